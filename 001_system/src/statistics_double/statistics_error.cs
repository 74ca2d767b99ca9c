using System;

namespace statistics_double
{
    /// <summary>
    /// Raised on input the statistics cannot work on, such as an empty sample or samples of
    /// unequal length.
    /// </summary>
    [Serializable]
    public class statistics_error: SystemException
    {
        public statistics_error()
        {
        }

        public statistics_error(string message)
          : base(message)
        {
        }
    }

    /// <summary>
    /// Raised when data or weights that must not be negative hold a negative value.
    /// </summary>
    [Serializable]
    public class negative_value_error: SystemException
    {
        public negative_value_error()
        {
        }

        public negative_value_error(string message)
          : base(message)
        {
        }
    }
}
