using System;

namespace arrays_float
{
    /// <summary>
    /// Matrix of float values held row by row in all (all[r - first][c - first_2]), with the bounds
    /// first..last and first_2..last_2 of its two dimensions.
    /// </summary>
    [Serializable]
    public class real_matrix
    {
        public float[][] all;
        public int first;
        public int last;
        public int first_2;
        public int last_2;
    }
}
