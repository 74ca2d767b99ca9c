/*
 * Serializable holder pairing an Int64 array, all, with integer fields first and last.
 */
using System;

namespace ada.calendar
{
    [Serializable]
    public class Tleap_second_timesB
    {
        public Int64[] all;
        public int first;
        public int last;
    }
}
