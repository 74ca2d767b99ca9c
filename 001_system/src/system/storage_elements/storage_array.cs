/*
 * Serializable holder of an mdrun.adalib.Int array in all, with first and last.
 */
using System;

namespace system.storage_elements
{
    [Serializable]
    public class storage_array
    {
        public mdrun.adalib.Int[] all;
        public int first;
        public int last;
    }
}
