using System.Text;

public sealed partial class statistics_double_pkg
{
    /// <summary>
    /// Returns the arithmetic mean of the data in the specified range.
    /// </summary>
    /// <param name="v">Data</param>
    /// <returns>Arithmetic mean</returns>

    /// <param name="v__first"><para>The index of the first element corresponding </para>
    /// <para>to the first datum in <c>v</c>.</para></param>
    /// <param name="v__last"><para>The index of the last element corresponding </para>
    /// <para>to the last datum in <c>v</c>.</para></param>
    /// <exception cref="statistics_double.statistics_error">
    /// <para>Raised when the input array is empty.</para></exception>
    public static double arithmetic_mean (double[] v, int v__first, int v__last)
    {
        {
            var Length = default(int);
            var Sum = default(double);
            var Value = default(double);
            var Is_Constant = default(bool);
            /// <summary>
            /// Check the size.
            /// </summary>
            if (v__first > v__last) {
                // An empty range is rejected before anything else, so every later step can read at
                // least one element.
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.statistics_error), Encoding.ASCII.GetBytes ("statistics.adb:253 instantiated at statistics_double.ads:11"), 1, 59);
            }
            // The count v__last - v__first + 1 is compared in long arithmetic so it cannot wrap.
            // The count must fit in an int before it is stored in Length.
            if (v__first + 2147483646L < v__last) {
                ada.exceptions_pkg.__gnat_rcheck_12 ("statistics.adb", 256);
            }
            Length = (int)(v__last-v__first+1);
            /// <summary>
            /// Check the constants.
            /// </summary>
            Is_Constant = true;
            // This repeats the emptiness test of the first check, so the read of the first element
            // below always has an element to read.
            if (v__first > v__last) {
                ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 258);
            }
            // The first datum is the reference value for the constant test.
            Value = v[v__first-v__first];
            Sum = 0.0;
            for (int I = v__first; I <= v__last; I++) {
                if (v[I-v__first] != Value) {
                    Is_Constant = false;
                }
                Sum = Sum+v[I-v__first];
            }
            // When every datum equals the first, that datum is returned exactly rather than
            // Sum/Length. Dividing a rounded sum can drift, for example three copies of 0.1
            // summing to a value whose third is not exactly 0.1.
            if (Is_Constant) {
                return Value;
            }
            /// <summary>
            /// Return the arithmetic mean.
            /// </summary>
            return Sum/(double) Length;
        }
    }

    /// <param name="p">Pointer to array</param>
    /// <returns>Arithmetic mean</returns>

    /// <exception cref="statistics_double.statistics_error">
    /// <para>Raised when the input vector is empty.</para></exception>
    public static double arithmetic_mean__2 (arrays_double.real_vector p)
    {
        {
            var Length = default(int);
            var Sum = default(double);
            var Value = default(double);
            var Is_Constant = default(bool);
            // A null vector and a vector with last < first both count as empty. Both raise
            // statistics_error before the first element is read.
            if ((p == null) || ((p.last-p.first+1) < 1)) {
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.statistics_error), Encoding.ASCII.GetBytes ("statistics.adb:278 instantiated at statistics_double.ads:11"), 1, 59);
            }
            if (p == null) {
                ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 281);
            }
            Length = (int)(p.last-p.first+1);
            Is_Constant = true;
            // The element for index p.first is at position 0 of p.all.
            Value = p.all[p.first-p.first];
            Sum = 0.0;
            for (int I = p.first; I <= p.last; I++) {
                if (p.all[I-p.first] != Value) {
                    Is_Constant = false;
                }
                Sum = Sum+p.all[I-p.first];
            }
            // Same exact-value rule for constant data as in the array form.
            if (Is_Constant) {
                return Value;
            }
            return Sum/(double) Length;
        }
    }

    /// <summary>
    /// WEIGHTED MEAN (AVERAGE)
    /// </summary>
    /// <param name="v">Data.</param>
    /// <param name="wh">Weights.</param>
    /// <returns>Weighted arithmetic mean.</returns>

    /// <param name="v__first"><para>The index of the first element corresponding </para>
    /// <para>to the first datum in <c>v</c>.</para></param>
    /// <param name="v__last"><para>The index of the last element corresponding </para>
    /// <para>to the last datum in <c>v</c>.</para></param>
    /// <param name="wh__first"><para>The index of the first element corresponding </para>
    /// <para>to the first weight in <c>wh</c>.</para></param>
    /// <param name="wh__last"><para>The index of the last element corresponding </para>
    /// <para>to the last weight in <c>wh</c>.</para></param>
    /// <exception cref="statistics_double.statistics_error">
    /// <para>Raised when either input array is empty.</para></exception>
    /// <exception cref="statistics_double.negative_value_error">
    /// <para>Raised when some weight is negative.</para></exception>
    public static double arithmetic_mean__3 (double[] v, int v__first, int v__last, double[] wh, int wh__first, int wh__last)
    {
        {
            var Total = default(double);
            var Total_Weight = default(double);
            var Value = default(double);
            var Is_Constant = default(bool);
            var V_Index = default(int);
            var WH_Index = default(int);
            /// <summary>
            /// Check the data.
            /// </summary>
            if (v__first > v__last || ((((long)(v__last-v__first+1) != (long)(wh__last-wh__first+1))))) {
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.statistics_error), Encoding.ASCII.GetBytes ("statistics.adb:303 instantiated at statistics_double.ads:11"), 1, 59);
            }
            // Negative weights are rejected before they are summed. A total of zero can then only
            // mean that every weight is zero.
            if (has_negative (wh, wh__first, wh__last)) {
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.negative_value_error), Encoding.ASCII.GetBytes ("statistics.adb:307 instantiated at statistics_double.ads:11"), 1, 59);
            }
            /// <summary>
            /// Return if the weights are zero.
            /// </summary>
            Total_Weight = sum (wh, wh__first, wh__last, 1);
            // When all weights are zero, the weighted mean would be 0/0, so the unweighted mean of
            // the data is returned instead.
            if (Total_Weight == 0.0) {
                return arithmetic_mean (v, v__first, v__last);
            }
            /// <summary>
            /// Check the constants.
            /// </summary>
            Is_Constant = true;
            if (v__first > v__last) {
                ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 316);
            }
            Value = v[v__first-v__first];
            Total = 0.0;
            if (v__first + 2147483646L < v__last) {
                ada.exceptions_pkg.__gnat_rcheck_12 ("statistics.adb", 318);
            }
            for (int I = 0; I <= (int)(v__last-v__first+1)-1; I++) {
                V_Index = v__first+I;
                WH_Index = wh__first+I;
                if ((v__first <= V_Index && V_Index <= v__last)==false) {
                    ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 321);
                }
                if (v[V_Index-v__first] != Value) {
                    Is_Constant = false;
                }
                if ((wh__first <= WH_Index && WH_Index <= wh__last)==false) {
                    ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 324);
                }
                // Each datum is scaled by its weight. For example, data 2, 8 with weights 1, 3
                // give (2 + 24) / 4 = 6.5.
                Total = Total+(wh[WH_Index-wh__first]*v[V_Index-v__first]);
            }
            // Constant data return the datum itself whatever the weights are, because any positive
            // weighting of equal values gives that value.
            if (Is_Constant) {
                return Value;
            }
            /// <summary>
            /// Return the weighted average.
            /// </summary>
            return Total/(double) Total_Weight;
        }
    }

    /// <param name="p">Pointer to array</param>
    /// <param name="wh">Weights.</param>
    /// <returns>Weighted arithmetic mean.</returns>

    /// <exception cref="statistics_double.statistics_error">
    /// <para>Raised when either input vector is empty.</para></exception>
    /// <exception cref="statistics_double.negative_value_error">
    /// <para>Raised when some weight is negative.</para></exception>
    public static double arithmetic_mean__4 (arrays_double.real_vector p, arrays_double.real_vector wh)
    {
        {
            var Total = default(double);
            var Total_Weight = default(double);
            var Value = default(double);
            var Is_Constant = default(bool);
            var V_Index = default(int);
            var WH_Index = default(int);
            // The vector is rejected when either vector is null, the data are empty, or the counts
            // differ. All of these raise statistics_error.
            if ((p == null) || (wh == null) || ((p.last-p.first+1) < 1) || ((long)(p.last-p.first+1) != (long)(wh.last-wh.first+1))) {
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.statistics_error), Encoding.ASCII.GetBytes ("statistics.adb:338 instantiated at statistics_double.ads:11"), 1, 59);
            }
            // Because negatives are excluded here, a zero from sum__2 means all the weights are
            // zero.
            if (has_negative__2 (wh)) {
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.negative_value_error), Encoding.ASCII.GetBytes ("statistics.adb:342 instantiated at statistics_double.ads:11"), 1, 59);
            }
            Total_Weight = sum__2 (wh, 1);
            // With all weights zero, this falls back to the unweighted mean of p.
            if (Total_Weight == 0.0) {
                return arithmetic_mean__2 (p);
            }
            Is_Constant = true;
            if (p == null) {
                ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 351);
            }
            Value = p.all[p.first-p.first];
            Total = 0.0;
            if (p == null) {
                ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 353);
            }
            // The loop runs over offsets 0 to count-1. Data and weights are matched by position,
            // not by index value.
            for (int I = 0; I <= (int)((p.last-p.first+1)-1L); I++) {
                if (p == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 354);
                }
                V_Index = p.first+I;
                if (wh == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 355);
                }
                WH_Index = wh.first+I;
                if (p == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 356);
                }
                if ((p.first <= V_Index && V_Index <= p.last)==false) {
                    ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 356);
                }
                if (p.all[V_Index-p.first] != Value) {
                    Is_Constant = false;
                }
                if (wh == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 359);
                }
                if ((wh.first <= WH_Index && WH_Index <= wh.last)==false) {
                    ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 359);
                }
                if (p == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 359);
                }
                if ((p.first <= V_Index && V_Index <= p.last)==false) {
                    ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 359);
                }
                // The weighted total is divided by Total_Weight, not by the element count.
                Total = Total+(wh.all[WH_Index-wh.first]*p.all[V_Index-p.first]);
            }
            if (Is_Constant) {
                return Value;
            }
            return Total/(double) Total_Weight;
        }
    }

    /// <summary>
    /// GEOMETRIC MEAN
    ///
    /// * Always between the minimum and the maximum.
    /// * When minimum is zero, it's also zero but this function always 
    ///   returns the minimum in this case.
    /// </summary>
    /// <param name="v">Data</param>
    /// <returns>Geometric mean</returns>

    /// <param name="v__first"><para>The index of the first element corresponding </para>
    /// <para>to the first datum in <c>v</c>.</para></param>
    /// <param name="v__last"><para>The index of the last element corresponding </para>
    /// <para>to the last datum in <c>v</c>.</para></param>
    /// <exception cref="statistics_double.statistics_error">
    /// <para>Raised when the input array is empty.</para></exception>
    /// <exception cref="statistics_double.negative_value_error">
    /// <para>Raised when the input array contain at least one negative datum.</para></exception>
    public static double geometric_mean (double[] v, int v__first, int v__last)
    {
        {
            var Length = default(int);
            var Minimum = default(double);
            var Maximum = default(double);
            var Sum_Of_Logarithms = default(double);
            if (v__first > v__last) {
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.statistics_error), Encoding.ASCII.GetBytes ("statistics.adb:376 instantiated at statistics_double.ads:11"), 1, 59);
            }
            // Negatives are rejected before any logarithm is taken, because the log of a negative
            // value is undefined.
            if (has_negative (v, v__first, v__last)) {
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.negative_value_error), Encoding.ASCII.GetBytes ("statistics.adb:380 instantiated at statistics_double.ads:11"), 1, 59);
            }
            Minimum = minimum (v, v__first, v__last);
            Maximum = maximum (v, v__first, v__last);
            // A zero minimum makes the product zero, so 0.0 is returned before log(0) could be
            // reached in the loop.
            if (Minimum == 0.0) {
                return 0.0;
            }
            // When every datum is equal, that value is returned exactly instead of exp(log(x)),
            // which can differ in the last bits.
            if (Minimum == Maximum) {
                return Minimum;
            }
            if (v__first + 2147483646L < v__last) {
                ada.exceptions_pkg.__gnat_rcheck_12 ("statistics.adb", 391);
            }
            Length = (int)(v__last-v__first+1);
            Sum_Of_Logarithms = 0.0;
            for (int I = v__first; I <= v__last; I++) {
                // The geometric mean is computed through logarithms so the running product cannot
                // overflow or underflow.
                Sum_Of_Logarithms = Sum_Of_Logarithms+num_elementary_functions_log (v[I-v__first]);
            }
            // exp of the mean logarithm, for example data 2, 8 give exp((ln 2 + ln 8) / 2) =
            // exp(ln 4) = 4.
            return num_elementary_functions_exp (Sum_Of_Logarithms/(double) Length);
        }
    }

    /// <param name="p">Pointer to array</param>
    /// <returns>Geometric mean</returns>

    /// <exception cref="statistics_double.statistics_error">
    /// <para>Raised when the input vector is empty.</para></exception>
    /// <exception cref="statistics_double.negative_value_error">
    /// <para>Raised when the input vector contain at least one negative datum.</para></exception>
    public static double geometric_mean__2 (arrays_double.real_vector p)
    {
        {
            var Length = default(int);
            var Minimum = default(double);
            var Maximum = default(double);
            var Sum_Of_Logarithms = default(double);
            // Null or empty vectors raise statistics_error, as in the array form.
            if ((p == null) || ((p.last-p.first+1) < 1)) {
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.statistics_error), Encoding.ASCII.GetBytes ("statistics.adb:404 instantiated at statistics_double.ads:11"), 1, 59);
            }
            if (has_negative__2 (p)) {
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.negative_value_error), Encoding.ASCII.GetBytes ("statistics.adb:408 instantiated at statistics_double.ads:11"), 1, 59);
            }
            Minimum = minimum__2 (p);
            Maximum = maximum__2 (p);
            // A zero minimum yields 0.0 before any logarithm is taken, and an equal minimum and
            // maximum yield that value exactly.
            if (Minimum == 0.0) {
                return 0.0;
            }
            if (Minimum == Maximum) {
                return Minimum;
            }
            if (p == null) {
                ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 419);
            }
            Length = (int)(p.last-p.first+1);
            Sum_Of_Logarithms = 0.0;
            if (p == null) {
                ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 421);
            }
            for (int I = p.first; I <= p.last; I++) {
                if (p == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 422);
                }
                if ((p.first <= I && I <= p.last)==false) {
                    ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 422);
                }
                // This sums the logarithms of the elements over p.first to p.last.
                Sum_Of_Logarithms = Sum_Of_Logarithms+num_elementary_functions_log (p.all[I-p.first]);
            }
            return num_elementary_functions_exp (Sum_Of_Logarithms/(double) Length);
        }
    }

    /// <summary>
    /// WEIGHTED GEOMETRIC MEAN
    ///
    /// * always between the minimum and the maximum;
    /// * when minimum is zero, it's also 0.0;
    /// * when the minimum and the maximum are equal, it's also equal 
    ///   to them.
    /// </summary>
    /// <param name="v">Data</param>
    /// <param name="wh">Weights</param>
    /// <returns>Weighted geometric mean</returns>

    /// <param name="v__first"><para>The index of the first element corresponding </para>
    /// <para>to the first datum in <c>v</c>.</para></param>
    /// <param name="v__last"><para>The index of the last element corresponding </para>
    /// <para>to the last datum in <c>v</c>.</para></param>
    /// <param name="wh__first"><para>The index of the first element corresponding </para>
    /// <para>to the first weight in <c>wh</c>.</para></param>
    /// <param name="wh__last"><para>The index of the last element corresponding </para>
    /// <para>to the last weight in <c>wh</c>.</para></param>
    /// <exception cref="statistics_double.statistics_error">
    /// <para>Raised when either input array is empty.</para></exception>
    /// <exception cref="statistics_double.negative_value_error">
    /// <para>Raised when some datum or weight is negative.</para></exception>
    public static double geometric_mean__3 (double[] v, int v__first, int v__last, double[] wh, int wh__first, int wh__last)
    {
        {
            var Minimum = default(double);
            var Maximum = default(double);
            var Total_Weight = default(double);
            var Sum_Of_Logarithms = default(double);
            var V_Index = default(int);
            var WH_Index = default(int);
            // This length check matches the one in the weighted arithmetic mean. Data and weights
            // must have equal counts.
            if (v__first > v__last || ((((long)(v__last-v__first+1) != (long)(wh__last-wh__first+1))))) {
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.statistics_error), Encoding.ASCII.GetBytes ("statistics.adb:432 instantiated at statistics_double.ads:11"), 1, 59);
            }
            // Data are checked for negatives before the weights, so negative data are reported
            // first when both are present. Both raise negative_value_error.
            if (has_negative (v, v__first, v__last)) {
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.negative_value_error), Encoding.ASCII.GetBytes ("statistics.adb:436 instantiated at statistics_double.ads:11"), 1, 59);
            }
            if (has_negative (wh, wh__first, wh__last)) {
                ada.exceptions_pkg.raise_exception_always (typeof(statistics_double.negative_value_error), Encoding.ASCII.GetBytes ("statistics.adb:439 instantiated at statistics_double.ads:11"), 1, 59);
            }
            Total_Weight = sum (wh, wh__first, wh__last, 1);
            // With all weights zero, this falls back to the unweighted geometric mean. That call
            // repeats its own checks on the data.
            if (Total_Weight == 0.0) {
                return geometric_mean (v, v__first, v__last);
            }
            // The zero and constant shortcuts come after the zero-weight fallback and before any
            // logarithm, so log(0) is never evaluated here.
            Minimum = minimum (v, v__first, v__last);
            Maximum = maximum (v, v__first, v__last);
            if (Minimum == 0.0) {
                return 0.0;
            }
            if (Minimum == Maximum) {
                return Minimum;
            }
            Sum_Of_Logarithms = 0.0;
            if (v__first + 2147483646L < v__last) {
                ada.exceptions_pkg.__gnat_rcheck_12 ("statistics.adb", 456);
            }
            for (int I = 0; I <= (int)(v__last-v__first+1)-1; I++) {
                V_Index = v__first+I;
                WH_Index = wh__first+I;
                if ((wh__first <= WH_Index && WH_Index <= wh__last)==false) {
                    ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 459);
                }
                if ((v__first <= V_Index && V_Index <= v__last)==false) {
                    ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 459);
                }
                // Each logarithm is scaled by its weight.
                Sum_Of_Logarithms = Sum_Of_Logarithms+(wh[WH_Index-wh__first]*num_elementary_functions_log (v[V_Index-v__first]));
            }
            // The sum of the weighted logarithms is divided by Total_Weight. For example, data 2,
            // 8 with weights 1, 3 give exp((ln 2 + 3 ln 8) / 4) = 2^2.5, about 5.66.
            return num_elementary_functions_exp (Sum_Of_Logarithms/(double) Total_Weight);
        }
    }
}
