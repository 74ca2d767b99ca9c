/*
 * Serializable holder pairing an SByte array, all, with integer fields first and last.
 */
using System;

namespace interfaces.c_streams
{
    [Serializable]
    public class Tcontent_encodingNB
    {
        public SByte[] all;
        public int first;
        public int last;
    }
}
