using System;

namespace finite_disjoint_lists.algorithms.size_linked_lists
{
    /// <summary>
    /// Raised when a list is used before it was initialized.
    /// </summary>
    [Serializable]
    public class uninitialized_linked_list_error: SystemException
    {
        public uninitialized_linked_list_error()
        {
        }

        public uninitialized_linked_list_error(string message)
          : base(message)
        {
        }
    }
}
