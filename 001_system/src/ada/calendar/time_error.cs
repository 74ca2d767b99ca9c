/*
 * Exception derived from SystemException. The message constructor passes its text to the base
 * class.
 */
using System;

namespace ada.calendar
{
    [Serializable]
    public class time_error: SystemException
    {
        public time_error()
        {
        }

        public time_error(string message)
          : base(message)
        {
        }
    }
}
