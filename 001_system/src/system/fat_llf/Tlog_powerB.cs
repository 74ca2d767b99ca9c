/*
 * Serializable holder that keeps an Int32 array in all, alongside the integer fields first and
 * last.
 */
using System;

namespace system.fat_llf
{
    namespace attr_long_long_float
    {
        [Serializable]
        public class Tlog_powerB
        {
            public Int32[] all;
            public int first;
            public int last;
        }
    }
}
