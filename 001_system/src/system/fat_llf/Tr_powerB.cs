/*
 * Serializable holder that keeps a double array in all, alongside the integer fields first and
 * last.
 */
using System;

namespace system.fat_llf
{
    namespace attr_long_long_float
    {
        [Serializable]
        public class Tr_powerB
        {
            public double[] all;
            public int first;
            public int last;
        }
    }
}
