/*
 * Serializable holder pairing an Int32 array, all, with integer fields first and last.
 */
using System;

namespace ada.tags
{
    [Serializable]
    public class object_specific_data_array
    {
        public Int32[] all;
        public int first;
        public int last;
    }
}
