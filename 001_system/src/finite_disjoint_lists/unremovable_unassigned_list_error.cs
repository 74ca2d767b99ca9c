using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// Raised when the unassigned list is removed.
    /// </summary>
    [Serializable]
    public class unremovable_unassigned_list_error: SystemException
    {
        public unremovable_unassigned_list_error()
        {
        }

        public unremovable_unassigned_list_error(string message)
          : base(message)
        {
        }
    }
}
