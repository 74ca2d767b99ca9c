/*
 * Holds an array of interface_data_element in all, with integer fields first and last.
 */
using System;

namespace ada.tags
{
    [Serializable]
    public class interfaces_array
    {
        public interface_data_element[] all;
        public int first;
        public int last;
    }
}
