/*
 * Holds an array of character_range objects in all, next to integer fields first and last.
 */
using System;
using maps = ada.strings.maps;

namespace ada.strings
{
    namespace maps
    {
        [Serializable]
        public class character_ranges
        {
            public maps.character_range[] all;
            public int first;
            public int last;
        }
    }
}
