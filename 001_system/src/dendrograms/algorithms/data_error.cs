using System;

namespace dendrograms.algorithms
{
    /// <summary>
    /// Raised by check_data when the matrix is not square or the names do not cover its rows.
    /// </summary>
    [Serializable]
    public class data_error: SystemException
    {
        public data_error()
        {
        }

        public data_error(string message)
          : base(message)
        {
        }
    }
}
