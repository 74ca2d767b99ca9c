using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// Raised for a list handle whose slot no longer carries its id.
    /// </summary>
    [Serializable]
    public class not_a_list_error: SystemException
    {
        public not_a_list_error()
        {
        }

        public not_a_list_error(string message)
          : base(message)
        {
        }
    }
}
