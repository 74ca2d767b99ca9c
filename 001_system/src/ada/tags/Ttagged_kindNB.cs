/*
 * Serializable holder pairing an SByte array, all, with integer fields first and last.
 */
using System;

namespace ada.tags
{
    [Serializable]
    public class Ttagged_kindNB
    {
        public SByte[] all;
        public int first;
        public int last;
    }
}
