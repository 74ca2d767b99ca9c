/*
 * Serializable holder that keeps a byte array in all, next to integer fields first and last.
 */
using System;

namespace ada.characters
{
    namespace handling
    {
        [Serializable]
        public class Tchar_mapB
        {
            public byte[] all;
            public int first;
            public int last;
        }
    }
}
