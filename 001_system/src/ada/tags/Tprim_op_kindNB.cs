/*
 * Serializable holder pairing an Int16 array, all, with integer fields first and last.
 */
using System;
using mdrun.adalib;

namespace ada.tags
{
    [Serializable]
    public class Tprim_op_kindNB
    {
        public Int16[] all;
        public int first;
        public int last;
    }
}
