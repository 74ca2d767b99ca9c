/*
 * Serializable holder pairing an SByte array, all, with integer fields first and last.
 */
using System;

namespace system
{
    [Serializable]
    public class TnameNB
    {
        public SByte[] all;
        public int first;
        public int last;
    }
}
