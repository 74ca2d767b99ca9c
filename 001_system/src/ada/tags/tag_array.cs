/*
 * Serializable holder of an object array in all, with integer fields first and last.
 */
using System;
using mdrun.adalib;

namespace ada.tags
{
    [Serializable]
    public class tag_array
    {
        public object[] all;
        public int first;
        public int last;
    }
}
