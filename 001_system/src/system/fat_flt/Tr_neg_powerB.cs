/*
 * Serializable holder that keeps a float array in all, next to integer fields first and last.
 */
using System;

namespace system.fat_flt
{
    namespace attr_float
    {
        [Serializable]
        public class Tr_neg_powerB
        {
            public float[] all;
            public int first;
            public int last;
        }
    }
}
