/*
 * Serializable holder that keeps a double array in all, with first and last.
 */
using System;

namespace system.powten_table
{
    [Serializable]
    public class TpowtenB
    {
        public double[] all;
        public int first;
        public int last;
    }
}
