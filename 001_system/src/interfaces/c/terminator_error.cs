/*
 * Exception derived from SystemException. The message constructor forwards its text to the base
 * class.
 */
using System;

namespace interfaces.c
{
    [Serializable]
    public class terminator_error: SystemException
    {
        public terminator_error()
        {
        }

        public terminator_error(string message)
          : base(message)
        {
        }
    }
}
