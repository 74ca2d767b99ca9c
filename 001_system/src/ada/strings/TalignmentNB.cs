/*
 * Serializable holder pairing an SByte array, all, with integer fields first and last.
 */
using System;

namespace ada.strings
{
    [Serializable]
    public class TalignmentNB
    {
        public SByte[] all;
        public int first;
        public int last;
    }
}
