/*
 * Holds an array of select_specific_data_element in all, next to integer fields first and last.
 */
using System;
using mdrun.adalib;
using ada_streams = ada.streams;

namespace ada.tags
{
    [Serializable]
    public class select_specific_data_array
    {
        public select_specific_data_element[] all;
        public int first;
        public int last;
    }
}
