/*
 * Serializable holder of a double array in all with integer first and last fields, placed in the
 * nested random__2.fGP17717.fR.B_1 namespaces.
 */
using System;

namespace system.random_numbers
{
    namespace random__2
    {
        namespace fGP17717
        {
            namespace fR
            {
                namespace B_1
                {
                    [Serializable]
                    public class Tpow_tabB
                    {
                        public double[] all;
                        public int first;
                        public int last;
                    }
                }
            }
        }
    }
}
