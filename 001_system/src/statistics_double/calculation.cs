using System;

namespace statistics_double
{
    namespace correlation_error
    {
        /// <summary>
        /// Correlation of two data ranges (Pearson or Spearman), used for the error estimates.
        /// </summary>
        public delegate double calculation(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last);
    }

    namespace correlation_error__2
    {
        /// <summary>
        /// Correlation of two data vectors.
        /// </summary>
        public delegate double calculation(arrays_double.real_vector p1, arrays_double.real_vector p2);
    }

    namespace correlation_error__3
    {
        /// <summary>
        /// Weighted correlation of two data ranges.
        /// </summary>
        public delegate double calculation(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last, double[] wh, int wh__first, int wh__last);
    }

    namespace correlation_error__4
    {
        /// <summary>
        /// Weighted correlation of two data vectors.
        /// </summary>
        public delegate double calculation(arrays_double.real_vector p1, arrays_double.real_vector p2, arrays_double.real_vector wh);
    }
}
