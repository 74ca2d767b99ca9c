using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// Raised when an element number lies beyond the size of the list of lists.
    /// </summary>
    [Serializable]
    public class index_error: SystemException
    {
        public index_error()
        {
        }

        public index_error(string message)
          : base(message)
        {
        }
    }
}
