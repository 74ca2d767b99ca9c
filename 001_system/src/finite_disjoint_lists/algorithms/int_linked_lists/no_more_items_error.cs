using System;

namespace finite_disjoint_lists.algorithms.int_linked_lists
{
    /// <summary>
    /// Raised when the cursor is moved or read past the end of the list.
    /// </summary>
    [Serializable]
    public class no_more_items_error: SystemException
    {
        public no_more_items_error()
        {
        }

        public no_more_items_error(string message)
          : base(message)
        {
        }
    }
}
