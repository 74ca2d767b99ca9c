/*
 * Serializable holder that keeps a UInt32 array in all, next to integer fields first and last.
 */
using System;

namespace system
{
    namespace random_numbers
    {
        [Serializable]
        public class TstateB
        {
            public UInt32[] all;
            public int first;
            public int last;
        }
    }
}
