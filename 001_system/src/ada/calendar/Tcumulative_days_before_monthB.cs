/*
 * Serializable holder pairing an Int32 array, all, with integer fields first and last.
 */
using System;

namespace ada.calendar
{
    [Serializable]
    public class Tcumulative_days_before_monthB
    {
        public Int32[] all;
        public int first;
        public int last;
    }
}
