using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// Raised when a list of lists is used before initialize.
    /// </summary>
    [Serializable]
    public class uninitialized_list_of_lists_error: SystemException
    {
        public uninitialized_list_of_lists_error()
        {
        }

        public uninitialized_list_of_lists_error(string message)
          : base(message)
        {
        }
    }
}
