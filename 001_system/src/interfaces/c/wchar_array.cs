/*
 * Serializable holder of an mdrun.adalib.Int array in all, with first and last fields.
 */
using System;
using mdrun.adalib;

namespace interfaces.c
{
    [Serializable]
    public class wchar_array
    {
        public Int[] all;
        public int first;
        public int last;
    }
}
