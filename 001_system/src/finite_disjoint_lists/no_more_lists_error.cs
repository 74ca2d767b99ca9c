using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// Raised when the list cursor is moved past the last list.
    /// </summary>
    [Serializable]
    public class no_more_lists_error: SystemException
    {
        public no_more_lists_error()
        {
        }

        public no_more_lists_error(string message)
          : base(message)
        {
        }
    }
}
