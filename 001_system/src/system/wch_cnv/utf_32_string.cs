/*
 * Serializable holder that keeps an Int32 array in all, next to integer fields first and last.
 */
using System;
using mdrun.adalib;
using mdrun.adalib.standard;

namespace system.wch_cnv
{
    [Serializable]
    public class utf_32_string
    {
        public Int32[] all;
        public int first;
        public int last;
    }
}
