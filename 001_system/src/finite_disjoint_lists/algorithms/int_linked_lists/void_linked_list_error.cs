using System;

namespace finite_disjoint_lists.algorithms.int_linked_lists
{
    /// <summary>
    /// Raised when an operation needs a non-empty list.
    /// </summary>
    [Serializable]
    public class void_linked_list_error: SystemException
    {
        public void_linked_list_error()
        {
        }

        public void_linked_list_error(string message)
          : base(message)
        {
        }
    }
}
