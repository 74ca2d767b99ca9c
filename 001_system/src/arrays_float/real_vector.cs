using System;

namespace arrays_float
{
    /// <summary>
    /// Vector of float values held in all, with the index bounds kept in first and last: element i
    /// lives at all[i - first].
    /// </summary>
    [Serializable]
    public class real_vector
    {
        public float[] all;
        public int first;
        public int last;
    }
}
