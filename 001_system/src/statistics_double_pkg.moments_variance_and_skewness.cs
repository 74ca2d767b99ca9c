public sealed partial class statistics_double_pkg {
    /// <summary>
    /// Returns the degree-th central moment of the vector as the mean of (x - m1)^degree, where m1
    /// comes from arithmetic_mean__2. It divides by the element count, not by n-1. For 1,2,3 at
    /// degree 2: m1=2, the terms are 1, 0 and 1, their sum is 2, and the result is 2/3. The
    /// variance and skewness methods below build on this value.
    /// </summary>
    public static double central_moment__2(arrays_double.real_vector p, int degree) {
        int n = 0;
        double m1 = 0d;
        double m = 0d;
        // A null vector or an empty one (last below first) raises statistics_error before any
        // length or mean is computed.
        if (p == null || p.last < p.first) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:712 instantiated at statistics_double.ads:11"), 1, 59);
        }

        {
            if (p == null) {
                ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 715);
            }

            arrays_double.real_vector _l = p;
            int _u = _l.last;
            int _fst = _l.first;
            // The length is formed in a long because last - first + 1 can exceed int.MaxValue when
            // the bounds lie far apart; the next check rejects such a count before the cast.
            long _res = _u >= _fst ? _u - _fst + 1 : 0;
            if (!(_res <= 2147483647L)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 715);
            }

            n = (int)_res;
        }
        // The n == 1 test comes before the degree == 0 test. A single element at degree 0
        // therefore yields 0, not 1. Degree 1 is always 0, since deviations from the mean sum to
        // zero.
        if (n == 1 || degree == 1) {
            return 0d;
        }
        else {
            if (degree == 0) {
                return 1d;
            }
        }

        m1 = arithmetic_mean__2(p);
        m = 0d;
        {
            if (p == null) {
                ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 724);
            }

            int _first_1 = p.first;
            int _last_1 = p.last;
            for (int _i = _first_1, _last = _last_1; _i <= _last; _i++) {
                if (p == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 725);
                }

                if (!(p.first <= _i && _i <= p.last)) {
                    ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 725);
                }

                arrays_double.real_vector _r = p;
                // Elements exactly equal to the mean are skipped. For positive degrees their term
                // is zero anyway, so the sum is unchanged. The null and index checks are repeated
                // before each element read.
                if (_r.all[_i - _r.first] != m1) {
                    if (p == null) {
                        ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 726);
                    }

                    if (!(p.first <= _i && _i <= p.last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 726);
                    }

                    double _o = m;
                    arrays_double.real_vector _r_1 = p;
                    m = _o + system.exn_llf_pkg.exn_long_long_float(_r_1.all[_i - _r_1.first] - m1, degree);
                }
            }
        }
        if (m == 0d) {
            return 0d;
        }

        double _o_1 = m;
        int _r_2 = n;
        if (!(_r_2 >= 0 && _r_2 <= int.MaxValue)) {
            ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 732);
        }

        // The division is by the element count n, which is at least 2 here because n == 1 returned
        // earlier.
        return _o_1 / _r_2;
    }

    /// <summary>
    /// Weighted central moment over the slices v[v__first..v__last] and wh[wh__first..wh__last]. It
    /// returns sum(w*(x-m1)^degree)/sum(w), with m1 from arithmetic_mean__3. If m1 is 2.5 for v=1,3
    /// and w=1,3, degree 2 gives 1*2.25 + 3*0.25 = 3, and 3/4 = 0.75. Weights that total zero hand
    /// the call to the unweighted central_moment.
    /// </summary>
    public static double central_moment__3(double[] v, int v__first, int v__last, double[] wh, int wh__first, int wh__last, int degree) {
        int n = 0;
        double m1 = 0d;
        double m = 0d;
        double sum_w = 0d;
        int start_v = 0;
        int start_wh = 0;
        if (v__first > v__last) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:741 instantiated at statistics_double.ads:11"), 1, 59);
        }

        // The lengths are compared only after the empty check, so an empty v never reaches this
        // test. The slices may start at different indices as long as their lengths match.
        if (wh__last - wh__first + 1 != v__last - v__first + 1) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:741 instantiated at statistics_double.ads:11"), 1, 59);
        }

        if (has_negative(wh, wh__first, wh__last)) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.negative_value_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:745 instantiated at statistics_double.ads:11"), 1, 59);
        }

        sum_w = sum(wh, wh__first, wh__last, 1);
        // When every weight is zero the weighted form has no denominator, so the plain moment of v
        // is returned instead.
        if (sum_w == 0d) {
            return central_moment(v, v__first, v__last, degree);
        }

        // first + 2147483646 >= last is the same as last - first + 1 <= int.MaxValue, so the count
        // cast below cannot overflow.
        if (!(v__first + 2147483646L >= v__last)) {
            ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 753);
        }

        {
            int _u = v__last;
            int _fst = v__first;
            long _res = _u >= _fst ? _u - _fst + 1 : 0;
            n = (int)_res;
        }
        // Same order as the unweighted form: one element or degree 1 gives 0, and only then does
        // degree 0 give 1.
        if (n == 1 || degree == 1) {
            return 0d;
        }
        else {
            if (degree == 0) {
                return 1d;
            }
        }

        m1 = arithmetic_mean__3(v, v__first, v__last, wh, wh__first, wh__last);
        m = 0d;
        if (!(v__first + 2147483646L >= v__last)) {
            ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 762);
        }

        // The offset i walks both slices together from their own first index. With v over 5..7 and
        // wh over 0..2, v[5] pairs with wh[0], v[6] with wh[1], and so on.
        for (int i = 0; i <= (int)((long)(v__last >= v__first ? v__last - v__first + 1 : 0) - 1); i++) {
            start_v = (int)(v__first + i);
            start_wh = (int)(wh__first + i);
            if (!(v__first <= start_v && start_v <= v__last)) {
                ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 765);
            }

            if (!(wh__first <= start_wh && start_wh <= wh__last)) {
                ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 765);
            }

            // Both elements equal to the mean and zero-weight elements are skipped; neither can
            // change the weighted sum.
            if (v[start_v - v__first] != m1 && wh[start_wh - wh__first] != 0d) {
                m = m + wh[start_wh - wh__first] * system.exn_llf_pkg.exn_long_long_float(v[start_v - v__first] - m1, degree);
            }
        }

        if (m == 0d) {
            return 0d;
        }

        // The denominator is the total weight, not the element count; for weights that are all 1
        // the two agree.
        return m / sum_w;
    }

    /// <summary>
    /// Vector form of the weighted moment. It follows central_moment__3 step for step and falls
    /// back to central_moment__2 when the weights sum to zero.
    /// </summary>
    public static double central_moment__4(arrays_double.real_vector p, arrays_double.real_vector wh, int degree) {
        int n = 0;
        double m1 = 0d;
        double m = 0d;
        double sum_w = 0d;
        int n_p = 0;
        int n_wh = 0;
        // A null vector, an empty p, and vectors of unequal length all raise statistics_error
        // here. This comes before the negative-weight check.
        bool _bad = p == null || wh == null;
        if (!_bad) {
            int _len_p = p.last >= p.first ? p.last - p.first + 1 : 0;
            int _len_wh = wh.last >= wh.first ? wh.last - wh.first + 1 : 0;
            _bad = _len_p < 1 || _len_p != _len_wh;
        }

        if (_bad) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:781 instantiated at statistics_double.ads:11"), 1, 59);
        }

        if (has_negative__2(wh)) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.negative_value_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:785 instantiated at statistics_double.ads:11"), 1, 59);
        }

        sum_w = sum__2(wh, 1);
        if (sum_w == 0d) {
            return central_moment__2(p, degree);
        }

        {
            if (p == null) {
                ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 793);
            }

            arrays_double.real_vector _l = p;
            int _u = _l.last;
            int _fst = _l.first;
            long _res = _u >= _fst ? _u - _fst + 1 : 0;
            if (!(_res <= 2147483647L)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 793);
            }

            n = (int)_res;
        }
        if (n == 1 || degree == 1) {
            return 0d;
        }
        else {
            if (degree == 0) {
                return 1d;
            }
        }

        m1 = arithmetic_mean__4(p, wh);
        m = 0d;
        {
            if (p == null) {
                ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 802);
            }

            arrays_double.real_vector _l = p;
            int _u = _l.last;
            int _fst = _l.first;
            long _res = _u >= _fst ? _u - _fst + 1 : 0;
            if (!(_res <= 2147483647L)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 802);
            }

            // Elements are paired by offset from each vector's own first index, just as in the
            // array form.
            for (int i = 0; i <= (int)_res - 1; i++) {
                if (p == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 803);
                }

                n_p = p.first + i;
                if (wh == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 804);
                }

                n_wh = wh.first + i;
                if (p == null) {
                    ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 805);
                }

                if (!(p.first <= n_p && n_p <= p.last)) {
                    ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 805);
                }

                arrays_double.real_vector _r = p;
                // Unlike the array form, only the equal-to-mean test is made here. A zero weight
                // still enters the sum, where its product is zero.
                if (_r.all[n_p - _r.first] != m1) {
                    if (wh == null) {
                        ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 806);
                    }

                    if (!(wh.first <= n_wh && n_wh <= wh.last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 806);
                    }

                    if (p == null) {
                        ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 806);
                    }

                    if (!(p.first <= n_p && n_p <= p.last)) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 806);
                    }

                    double _o = m;
                    arrays_double.real_vector _r_1 = wh;
                    double _l_3 = _r_1.all[n_wh - _r_1.first];
                    arrays_double.real_vector _r_2 = p;
                    m = _o + _l_3 * system.exn_llf_pkg.exn_long_long_float(_r_2.all[n_p - _r_2.first] - m1, degree);
                }
            }
        }
        if (m == 0d) {
            return 0d;
        }

        return m / sum_w;
    }

    /// <summary>
    /// Sample variance: the population second moment scaled by n/(n-1). For 1,2,3, m2 = 2/3, and
    /// 3/2 * 2/3 = 1.
    /// </summary>
    public static double variance(double[] v, int v__first, int v__last) {
        int n = 0;
        double m2 = 0d;
        m2 = central_moment(v, v__first, v__last, 2);
        // A zero moment returns at once, before n is even counted.
        if (m2 == 0d) {
            return 0d;
        }

        if (!(v__first + 2147483646L >= v__last)) {
            ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 829);
        }

        {
            int _u = v__last;
            int _fst = v__first;
            long _res = _u >= _fst ? _u - _fst + 1 : 0;
            n = (int)_res;
        }
        {
            int _res = n;
            if (!(_res >= 0 && _res <= int.MaxValue)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 830);
            }

            // n/(n-1) is formed in double arithmetic, so no integer division truncates it.
            return (double)_res / (double)(n - 1) * m2;
        }
    }

    /// <summary>
    /// Vector form of the sample variance. Empty or null input raises statistics_error inside
    /// central_moment__2.
    /// </summary>
    public static double variance__2(arrays_double.real_vector p) {
        int n = 0;
        double m2 = 0d;
        m2 = central_moment__2(p, 2);
        // central_moment__2 returns 0 for a single element. This early return therefore keeps the
        // division below away from n - 1 = 0.
        if (m2 == 0d) {
            return 0d;
        }

        {
            if (p == null) {
                ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 843);
            }

            arrays_double.real_vector _l = p;
            int _u = _l.last;
            int _fst = _l.first;
            long _res = _u >= _fst ? _u - _fst + 1 : 0;
            if (!(_res <= 2147483647L)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 843);
            }

            n = (int)_res;
        }
        {
            int _res = n;
            if (!(_res >= 0 && _res <= int.MaxValue)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 844);
            }

            return (double)_res / (double)(n - 1) * m2;
        }
    }

    /// <summary>
    /// Weighted variance over array slices. The checks and the zero-weight fallback are the same as
    /// in central_moment__3; here the fallback goes to the unweighted sample variance.
    /// </summary>
    public static double variance__3(double[] v, int v__first, int v__last, double[] wh, int wh__first, int wh__last) {
        double m2 = 0d;
        double sum_w = 0d;
        double sum_squared_w = 0d;
        if (v__first > v__last) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:851 instantiated at statistics_double.ads:11"), 1, 59);
        }

        if (wh__last - wh__first + 1 != v__last - v__first + 1) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:851 instantiated at statistics_double.ads:11"), 1, 59);
        }

        if (has_negative(wh, wh__first, wh__last)) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.negative_value_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:855 instantiated at statistics_double.ads:11"), 1, 59);
        }

        sum_w = sum(wh, wh__first, wh__last, 1);
        if (sum_w == 0d) {
            return variance(v, v__first, v__last);
        }

        // The second sum of the weights feeds the bias correction below, next to the plain total
        // in sum_w.
        sum_squared_w = sum(wh, wh__first, wh__last, 2);
        m2 = central_moment__3(v, v__first, v__last, wh, wh__first, wh__last, 2);
        if (m2 == 0d) {
            return 0d;
        }

        // Bias correction for reliability weights: sum_w*sum_w/(sum_w*sum_w - sum_squared_w). With equal weights it
        // reduces to n/(n-1); for weights 1,1,1, sum_w=3 and sum_squared_w=3, so 9/(9-3)=1.5=3/2. A zero second
        // moment returns early above, so a single element never divides by sum_w*sum_w - sum_squared_w = 0.
        return sum_w * sum_w / (sum_w * sum_w - sum_squared_w) * m2;
    }

    /// <summary>
    /// Vector form of the weighted variance. The local named variance holds the weighted second
    /// central moment until the correction is applied.
    /// </summary>
    public static double variance__4(arrays_double.real_vector p, arrays_double.real_vector wh) {
        double variance = 0d;
        double sum_w = 0d;
        double sum_squared_w = 0d;
        bool _bad = p == null || wh == null;
        if (!_bad) {
            int _len_p = p.last >= p.first ? p.last - p.first + 1 : 0;
            int _len_wh = wh.last >= wh.first ? wh.last - wh.first + 1 : 0;
            _bad = _len_p < 1 || _len_p != _len_wh;
        }

        if (_bad) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:875 instantiated at statistics_double.ads:11"), 1, 59);
        }

        if (has_negative__2(wh)) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.negative_value_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:879 instantiated at statistics_double.ads:11"), 1, 59);
        }

        sum_w = sum__2(wh, 1);
        if (sum_w == 0d) {
            return variance__2(p);
        }

        sum_squared_w = sum__2(wh, 2);
        variance = central_moment__4(p, wh, 2);
        if (variance == 0d) {
            return 0d;
        }

        // Same correction as the array form: sum_w squared over (sum_w squared minus the sum of squared
        // weights), times the weighted second central moment. Weights 2,2 give 16/(16-8)=2, which
        // is n/(n-1) for n=2.
        return sum_w * sum_w / (sum_w * sum_w - sum_squared_w) * variance;
    }

    /// <summary>
    /// Standard deviation as the square root of the sample variance.
    /// </summary>
    public static double standard_deviation(double[] v, int v__first, int v__last) {
        double m2 = 0d;
        m2 = variance(v, v__first, v__last);
        // A zero or negative variance returns 0, so the square root is only ever taken of a
        // positive value.
        if (m2 <= 0d) {
            return 0d;
        }

        return num_elementary_functions_sqrt(m2);
    }

    /// <summary>
    /// Vector form, built on variance__2, with the same non-positive guard.
    /// </summary>
    public static double standard_deviation__2(arrays_double.real_vector p) {
        double m2 = 0d;
        m2 = variance__2(p);
        if (m2 <= 0d) {
            return 0d;
        }

        return num_elementary_functions_sqrt(m2);
    }

    /// <summary>
    /// Weighted array form, built on variance__3.
    /// </summary>
    public static double standard_deviation__3(double[] v, int v__first, int v__last, double[] wh, int wh__first, int wh__last) {
        double m2 = 0d;
        m2 = variance__3(v, v__first, v__last, wh, wh__first, wh__last);
        if (m2 <= 0d) {
            return 0d;
        }

        return num_elementary_functions_sqrt(m2);
    }

    /// <summary>
    /// Weighted vector form, built on variance__4.
    /// </summary>
    public static double standard_deviation__4(arrays_double.real_vector p, arrays_double.real_vector wh) {
        double m2 = 0d;
        m2 = variance__4(p, wh);
        if (m2 <= 0d) {
            return 0d;
        }

        return num_elementary_functions_sqrt(m2);
    }

    /// <summary>
    /// Adjusted sample skewness. The third moment, scaled by n/(n-1) * n/(n-2), is divided by the
    /// 1.5 power of the sample variance m22 = n/(n-1)*m2. Empty input raises statistics_error.
    /// </summary>
    public static double skewness(double[] v, int v__first, int v__last) {
        int n = 0;
        double m2 = 0d;
        double m22 = 0d;
        double m3 = 0d;
        double s = 0d;
        if (v__first > v__last) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:948 instantiated at statistics_double.ads:11"), 1, 59);
        }

        if (!(v__first + 2147483646L >= v__last)) {
            ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 951);
        }

        {
            int _u = v__last;
            int _fst = v__first;
            long _res = _u >= _fst ? _u - _fst + 1 : 0;
            n = (int)_res;
        }
        // Two or fewer elements give 0. This also keeps the n - 2 factor below from reaching zero.
        if (n <= 2) {
            return 0d;
        }

        m2 = central_moment(v, v__first, v__last, 2);
        m3 = central_moment(v, v__first, v__last, 3);
        // A zero third moment returns 0 before any division by the variance term.
        if (m3 == 0d) {
            return 0d;
        }

        {
            int _res = n;
            if (!(_res >= 0 && _res <= int.MaxValue)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 961);
            }

            m22 = (double)_res / (double)(n - 1) * m2;
        }
        {
            int _res = n;
            if (!(_res >= 0 && _res <= int.MaxValue)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 962);
            }
        }

        {
            int _res = n;
            if (!(_res >= 0 && _res <= int.MaxValue)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 962);
            }

            // Both ratios are taken in double: with n = 3 they are 3/2 and 3/1, so m3 is scaled by
            // 4.5.
            s = (double)_res / (double)(n - 1) * ((double)_res / (double)(n - 2)) * m3;
        }
        return s / num_elementary_functions_Oexpon(m22, 1.5);
    }

    /// <summary>
    /// Vector form of the adjusted skewness. For 1,2,6, m1=3 and the deviations are -2, -1 and 3,
    /// so m2=14/3 and m3=6. That gives m22 = 3/2 * 14/3 = 7 and s = 3/2 * 3 * 6 = 27.
    /// </summary>
    public static double skewness__2(arrays_double.real_vector p) {
        int n = 0;
        double m2 = 0d;
        double m22 = 0d;
        double m3 = 0d;
        double s = 0d;
        if (p == null || p.last < p.first) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), System.Text.Encoding.ASCII.GetBytes("statistics.adb:971 instantiated at statistics_double.ads:11"), 1, 59);
        }

        {
            if (p == null) {
                ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 974);
            }

            arrays_double.real_vector _l = p;
            int _u = _l.last;
            int _fst = _l.first;
            long _res = _u >= _fst ? _u - _fst + 1 : 0;
            if (!(_res <= 2147483647L)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 974);
            }

            n = (int)_res;
        }
        if (n <= 2) {
            return 0d;
        }

        m2 = central_moment__2(p, 2);
        m3 = central_moment__2(p, 3);
        // Constant data gives m3 = 0 through central_moment__2, so the result is 0 and there is no
        // division by a zero variance.
        if (m3 == 0d) {
            return 0d;
        }

        {
            int _res = n;
            if (!(_res >= 0 && _res <= int.MaxValue)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 984);
            }

            m22 = (double)_res / (double)(n - 1) * m2;
        }
        {
            int _res = n;
            if (!(_res >= 0 && _res <= int.MaxValue)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 985);
            }
        }

        {
            int _res = n;
            if (!(_res >= 0 && _res <= int.MaxValue)) {
                ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 985);
            }

            s = (double)_res / (double)(n - 1) * ((double)_res / (double)(n - 2)) * m3;
        }
        return s / num_elementary_functions_Oexpon(m22, 1.5);
    }

}
