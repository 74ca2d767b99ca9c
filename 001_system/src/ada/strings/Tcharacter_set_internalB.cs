/*
 * Serializable holder of a bool array in all, with integer fields first and last.
 */
using System;

namespace ada.strings
{
    namespace maps
    {
        [Serializable]
        public class Tcharacter_set_internalB
        {
            public bool[] all;
            public int first;
            public int last;
        }
    }
}
