/*
 * Serializable holder pairing an SByte array, all, with integer fields first and last.
 */
using System;

namespace system.crtl
{
    [Serializable]
    public class Tfilename_encodingNB
    {
        public SByte[] all;
        public int first;
        public int last;
    }
}
