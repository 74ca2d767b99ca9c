/*
 * Serializable holder that keeps a byte array in all, next to integer fields first and last.
 */
using System;
using mdrun.adalib;

namespace system.wch_con
{
    [Serializable]
    public class Twc_encoding_lettersB
    {
        public byte[] all;
        public int first;
        public int last;
    }
}
