/*
 * Serializable holder pairing an Int32 array, all, with integer fields first and last.
 */
using System;
using mdrun.adalib;

namespace system.wch_con
{
    [Serializable]
    public class Twc_longest_sequencesB
    {
        public Int32[] all;
        public int first;
        public int last;
    }
}
