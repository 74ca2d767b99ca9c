/*
 * Serializable holder pairing an SByte array, all, with integer fields first and last.
 */
using System;

namespace system.standard_library
{
    [Serializable]
    public class Texception_trace_kindNB
    {
        public SByte[] all;
        public int first;
        public int last;
    }
}
