using System;

namespace finite_disjoint_lists.algorithms.size_linked_lists
{
    /// <summary>
    /// Raised for a position beyond the end of the list.
    /// </summary>
    [Serializable]
    public class index_out_of_bounds_error: SystemException
    {
        public index_out_of_bounds_error()
        {
        }

        public index_out_of_bounds_error(string message)
          : base(message)
        {
        }
    }
}
