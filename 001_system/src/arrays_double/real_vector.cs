using System;

namespace arrays_double
{
    /// <summary>
    /// Vector of double values held in all, with the index bounds kept in first and last: element i
    /// lives at all[i - first].
    /// </summary>
    [Serializable]
    public class real_vector
    {
        public double[] all;
        public int first;
        public int last;
    }
}
