using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// Raised when an element cursor is moved past the end of its list.
    /// </summary>
    [Serializable]
    public class no_more_elements_error: SystemException
    {
        public no_more_elements_error()
        {
        }

        public no_more_elements_error(string message)
          : base(message)
        {
        }
    }
}
