/*
 * Exception derived from SystemException, created either empty or with a message.
 */
using System;

namespace ada.tags
{
    [Serializable]
    public class tag_error: SystemException
    {
        public tag_error()
        {
        }

        public tag_error(string message)
          : base(message)
        {
        }
    }
}
