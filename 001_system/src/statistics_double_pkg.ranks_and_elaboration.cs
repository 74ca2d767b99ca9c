using System;
using System.Text;

public sealed partial class statistics_double_pkg
{
    /// <summary>
    /// Ranks of the data in v__first..v__last, returned with the same bounds: the smallest value
    /// gets rank 1. The values go through a min-heap of (value, index) pairs and leave it in
    /// ascending order. With mean_ties, equal values share the mean of the ranks they span (1, 2,
    /// 2, 3 rank as 1, 2.5, 2.5, 4), as Spearman's correlation needs; otherwise they take
    /// consecutive ranks in the order the heap gives them. An empty range raises statistics_error.
    /// </summary>
    public static arrays_double.real_vector ranks(double[] v, int v__first, int v__last, bool mean_ties)
    {
        __AR_ranks3 frame = new __AR_ranks3();
        if (v__first > v__last) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), Encoding.ASCII.GetBytes("statistics.adb:ranks instantiated at statistics_double.ads:11"), 1, 61);
        }
        if (v__first + 2147483646L < v__last) {
            ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 2105);
        }
        int n = v__last - v__first + 1;
        mdrun.adalib.Acc acc = new mdrun.adalib.Acc();
        frame.ranks_minheaps_pair_initialize(acc, n);
        statistics_double.ranks.minheaps_pair.minheap_rec heap = (statistics_double.ranks.minheaps_pair.minheap_rec)acc.all;
        for (int i = v__first; i <= v__last; i++) {
            statistics_double.ranks.pair e = new statistics_double.ranks.pair(frame);
            e.val = v[i - v__first];
            e.index = i;
            frame.ranks_minheaps_pair_add(e, heap);
        }
        arrays_double.real_vector result = utils_pkg.allocGP10074_allocR(v__first, v__last);
        // run holds the indexes of the current group of equal values.
        int[] run = new int[n];
        int rank = 0;
        while (!frame.ranks_minheaps_pair_is_empty(heap)) {
            statistics_double.ranks.pair e = frame.ranks_minheaps_pair_delete_minimum__2(heap);
            int count = 0;
            run[count++] = e.index;
            while (mean_ties && !frame.ranks_minheaps_pair_is_empty(heap) && frame.ranks_minheaps_pair_minimum(heap).val == e.val) {
                run[count++] = frame.ranks_minheaps_pair_delete_minimum__2(heap).index;
            }
            // The group takes ranks rank+1 .. rank+count; each member gets their mean.
            double mean_rank = rank + (count + 1) / 2.0;
            for (int k = 0; k < count; k++) {
                result.all[run[k] - result.first] = mean_rank;
            }
            rank += count;
        }
        acc.all = heap;
        frame.ranks_minheaps_pair_free(acc);
        return result;
    }

    /// <summary>
    /// Vector form of ranks: the result has the bounds of p. A null or empty p raises
    /// statistics_error.
    /// </summary>
    public static arrays_double.real_vector ranks__2(arrays_double.real_vector p, bool mean_ties)
    {
        __AR_ranks__24 frame = new __AR_ranks__24();
        if (p == null || p.last < p.first) {
            ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), Encoding.ASCII.GetBytes("statistics.adb:ranks instantiated at statistics_double.ads:11"), 1, 61);
        }
        long length = (long)p.last - p.first + 1;
        if (length > 2147483647L) {
            ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 2186);
        }
        int n = (int)length;
        statistics_double.ranks__2.minheaps_pair.minheap_rec heap = new statistics_double.ranks__2.minheaps_pair.minheap_rec();
        frame.ranks__2_minheaps_pair_minheap_recIP(heap, n);
        for (int i = p.first; i <= p.last; i++) {
            statistics_double.ranks__2.pair e = new statistics_double.ranks__2.pair(frame);
            e.val = p.all[i - p.first];
            e.index = i;
            frame.ranks__2_minheaps_pair_add(e, heap);
        }
        arrays_double.real_vector result = utils_pkg.allocGP10074_allocR(p.first, p.last);
        int[] run = new int[n];
        int rank = 0;
        while (!frame.ranks__2_minheaps_pair_is_empty(heap)) {
            statistics_double.ranks__2.pair e = frame.ranks__2_minheaps_pair_delete_minimum__2(heap);
            int count = 0;
            run[count++] = e.index;
            while (mean_ties && !frame.ranks__2_minheaps_pair_is_empty(heap) && frame.ranks__2_minheaps_pair_minimum(heap).val == e.val) {
                run[count++] = frame.ranks__2_minheaps_pair_delete_minimum__2(heap).index;
            }
            double mean_rank = rank + (count + 1) / 2.0;
            for (int k = 0; k < count; k++) {
                result.all[run[k] - result.first] = mean_rank;
            }
            rank += count;
        }
        return result;
    }

    public sealed partial class __AR_ranks__24 : mdrun.adalib.Ada_AR
    {
        /// <summary>
        /// Heap order of the ranks__2 pairs: by value only.
        /// </summary>
        public bool ranks__2_Olt(statistics_double.ranks__2.pair e1, statistics_double.ranks__2.pair e2)
        {
            return e1.val < e2.val;
        }

        /// <summary>
        /// Inserts a copy of e, sifting the hole up from the new last slot (the parent of slot a
        /// is a / 2). Raises uninitialized_minheap_error on a null heap and
        /// overloaded_minheap_error when num equals size.
        /// </summary>
        public void ranks__2_minheaps_pair_add(statistics_double.ranks__2.pair e, statistics_double.ranks__2.minheaps_pair.minheap_rec m)
        {
            if (m == null) {
                ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.ranks__2.minheaps_pair.uninitialized_minheap_error), Encoding.ASCII.GetBytes("minheaps.adb:71 instantiated at statistics.adb:2192 instantiated at statistics_double.ads:11"), 1, 92);
            }
            if (m.num == m.size) {
                ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.ranks__2.minheaps_pair.overloaded_minheap_error), Encoding.ASCII.GetBytes("minheaps.adb:74 instantiated at statistics.adb:2192 instantiated at statistics_double.ads:11"), 1, 92);
            }
            m.num = m.num + 1;
            int a = m.num;
            while (a > 1 && ranks__2_Olt(e, m.elements[a / 2 - 1])) {
                statistics_double.ranks__2.pair._deep_copy(m.elements[a - 1], m.elements[a / 2 - 1]);
                a = a / 2;
            }
            statistics_double.ranks__2.pair._deep_copy(m.elements[a - 1], e);
        }
    }

    /// <summary>
    /// Copies count pairs from source[source_start..] into the existing pairs of
    /// target[target_start..], so the two heaps share no pair objects.
    /// </summary>
    public static void statistics_double_ranks_minheaps_pair_list_deep_copy(statistics_double.ranks.pair[] target, int target_start, statistics_double.ranks.pair[] source, int count, int source_start)
    {
        for (int k = 0; k < count; k++) {
            target[target_start + k] = statistics_double.ranks.pair._deep_copy(target[target_start + k], source[source_start + k]);
        }
    }

    /// <summary>
    /// The ranks__2 instance of the pair-list copy above.
    /// </summary>
    public static void statistics_double_ranks__2_minheaps_pair_list_deep_copy(statistics_double.ranks__2.pair[] target, int target_start, statistics_double.ranks__2.pair[] source, int count, int source_start)
    {
        for (int k = 0; k < count; k++) {
            target[target_start + k] = statistics_double.ranks__2.pair._deep_copy(target[target_start + k], source[source_start + k]);
        }
    }

    /// <summary>
    /// Error method for AUTO (cet 3), from the number of data n: JACKKNIFE (0) below 10, where
    /// bootstrap resamples repeat the same few points too often; BOOTSTRAP (1) below 30; and
    /// FISHER_TRANSFORM (2) from 30 on, where its normal approximation holds and it costs nothing.
    /// </summary>
    public static int select_correlation_error_subtype(int n)
    {
        if (n < 10) {
            return 0;
        }
        if (n < 30) {
            return 1;
        }
        return 2;
    }

    /// <summary>
    /// One-sigma error of a correlation r of n data through Fisher's transform: z = atanh(r) has
    /// standard error 1/sqrt(n - 3), and the result is half the width of tanh(z -+ that error),
    /// the same half 16-84 % width the bootstrap gives. A perfect correlation (r = +-1)
    /// gives 0.
    /// </summary>
    public static double fisher_transform_sigma(double r, int n)
    {
        if (Math.Abs(r) >= 1.0) {
            return 0.0;
        }
        double z = Math.Atanh(r);
        double sigma = 1.0 / num_elementary_functions_sqrt(n - 3.0);
        return (Math.Tanh(z + sigma) - Math.Tanh(z - sigma)) * 0.5;
    }

    /// <summary>
    /// Natural logarithm of the Num_Elementary_Functions instance.
    /// </summary>
    public static double num_elementary_functions_log(double x)
    {
        return Math.Log(x);
    }

    public static double num_elementary_functions_exp(double x)
    {
        return Math.Exp(x);
    }

    public static double num_elementary_functions_sqrt(double x)
    {
        return Math.Sqrt(x);
    }

    /// <summary>
    /// Real power left ** right.
    /// </summary>
    public static double num_elementary_functions_Oexpon(double left, double right)
    {
        return Math.Pow(left, right);
    }

    /// <summary>
    /// Body elaboration: sets the constants of the Num_Elementary_Functions instance, with
    /// epsilon the model epsilon of double, 2.0 ** (-52).
    /// </summary>
    public static void _elabb()
    {
        double epsilon = Math.Pow(2.0, -52);
        num_elementary_functions_two_pi = 2.0 * Math.PI;
        num_elementary_functions_half_pi = Math.PI / 2.0;
        num_elementary_functions_half_log_epsilon = Math.Log(epsilon) / 2.0;
        num_elementary_functions_log_inverse_epsilon = Math.Log(1.0 / epsilon);
        num_elementary_functions_sqrt_epsilon = Math.Sqrt(epsilon);
    }
}
