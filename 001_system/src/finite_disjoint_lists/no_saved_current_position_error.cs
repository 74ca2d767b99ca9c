using System;

namespace finite_disjoint_lists
{
    /// <summary>
    /// Raised by restore when no cursor position was saved.
    /// </summary>
    [Serializable]
    public class no_saved_current_position_error: SystemException
    {
        public no_saved_current_position_error()
        {
        }

        public no_saved_current_position_error(string message)
          : base(message)
        {
        }
    }
}
