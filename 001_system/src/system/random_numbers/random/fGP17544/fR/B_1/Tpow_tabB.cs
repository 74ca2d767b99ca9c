/*
 * Serializable holder of a float array in all with integer first and last fields, placed in the
 * nested random.fGP17544.fR.B_1 namespaces.
 */
using System;

namespace system.random_numbers
{
    namespace random
    {
        namespace fGP17544
        {
            namespace fR
            {
                namespace B_1
                {
                    [Serializable]
                    public class Tpow_tabB
                    {
                        public float[] all;
                        public int first;
                        public int last;
                    }
                }
            }
        }
    }
}
