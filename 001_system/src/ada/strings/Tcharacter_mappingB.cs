/*
 * Serializable holder of a byte array in all, with integer fields first and last.
 */
using System;

namespace ada.strings
{
    namespace maps
    {
        [Serializable]
        public class Tcharacter_mappingB
        {
            public byte[] all;
            public int first;
            public int last;
        }
    }
}
