/*
 * Computes the 1st through 100th percentiles of a sample of doubles, with one overload for a raw
 * array slice and one for a real_vector. Both overloads push every value into a min-heap, pop the
 * values back out into an ascending array, free the heap, and then give each sorted value a rank
 * of 100*(k-0.5)/n for its 1-based position k. A whole percent at or below the first rank takes
 * the smallest value, and one at or above the last rank takes the largest. Every other percent is
 * interpolated linearly between the two neighbouring sorted values whose ranks bracket it. Empty
 * input raises statistics_error.
 */
using System;

public sealed partial class
  statistics_double_pkg {
  /// <summary>
  /// Element i of the logical range v__first..v__last lives at v[i - v__first]. The returned
  /// real_vector wraps a fresh copy of the 100 results, bounded 1 to 100.
  /// </summary>
  public
    static arrays_double.real_vector percentiles(double[] v, int v__first, int v__last) {

 __AR_percentiles1 obj_AR_percentiles1 = new __AR_percentiles1 ();

      int n_v__length, i, percent;
      int __length_1;
      double[] sorted, ranks, copy;
      mdrun.adalib.Acc acc;
      statistics_double.percentiles.minheaps_num.minheap_rec minimums = null;

      double[] result = new double[100];

 double low = default(double), high = default(double), m = default(double);

      // Fails a range check when the bounds are so far apart that the length would not fit in an
      // int.
      if (v__first + 2147483646L < v__last) {
        ada.exceptions_pkg.__gnat_rcheck_12 ("statistics.adb", 1995);
      }
      // An inverted range such as first=5, last=4 gives a length of zero, and the clamp below
      // keeps the length non-negative.
      __length_1 = v__last >= v__first ? v__last - v__first + 1 : 0;
      if (__length_1 < 0) {
        __length_1 = 0;
      }
      sorted = new double[__length_1];
      ranks = new double[__length_1];

      // An empty sample has no percentiles, so it raises statistics_error before any heap work is
      // done.
      if (v__first > v__last) {
        ada.exceptions_pkg.raise_exception_always (
            new statistics_double.statistics_error ().GetType (), new byte[] {115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 48, 48, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 60);
      }

      if (__length_1 < 1) {
        ada.exceptions_pkg.__gnat_rcheck_12 ("statistics.adb", 2004);
      }
      n_v__length = __length_1;

      acc = new mdrun.adalib.Acc ();
      acc.all = minimums;
      // The heap is sized for n values, and initialize hands the new heap back through acc.all,
      // which is then read into minimums.
      obj_AR_percentiles1.percentiles_minheaps_num_initialize (acc, n_v__length);
      minimums = (statistics_double.percentiles.minheaps_num.minheap_rec) (object) acc.all;

      if (v__first <= v__last) {
        for (i = v__first; ; i++) {
          /* statistics.adb:2007 */
          obj_AR_percentiles1.percentiles_minheaps_num_add (v[i - v__first], minimums);
          if (i >= v__last) {
            break;
          }
        }
      }

      // Popping the minimum n times yields the values in ascending order, so sorted[0] is the
      // smallest.
      for (i = 1; i <= n_v__length; i++) {
        sorted[i - 1] = obj_AR_percentiles1.percentiles_minheaps_num_delete_minimum__2 (minimums);
      }

      // The heap is released once sorted is filled, and minimums takes whatever free leaves in
      // acc.all.
      acc = new mdrun.adalib.Acc ();
      acc.all = minimums;
      obj_AR_percentiles1.percentiles_minheaps_num_free (acc);
      minimums = (statistics_double.percentiles.minheaps_num.minheap_rec) (object) acc.all;

      // Ranks are spaced 100/n apart, each centred in its value's slot: for n=4 they are 12.5,
      // 37.5, 62.5 and 87.5.
      for (i = 1; i <= n_v__length; i++) {
        ranks[i - 1] = 100d * (i - 0.5) / n_v__length;
      }

      // Example with sorted values 10, 20, 30, 40: percent 10 is at or below 12.5, so it gives 10,
      // and percent 90 is at or above 87.5, so it gives 40. Percent 50 stops the search at
      // ranks[2]=62.5, so low=20, high=30 and m=37.5, giving 20 + 4*(50-37.5)*(30-20)/100 = 25.
      // Multiplying by n and dividing by 100 turns the distance past m into a fraction of the
      // 100/n rank spacing.
      for (percent = 1; percent <= 100; percent++) {
        /* statistics.adb:2020 */
        if (percent <= ranks[0]) {
          /* statistics.adb:2021 */
          result[percent - 1] = sorted[0];
        } else {
          /* statistics.adb:2022 */
          if (percent >= ranks[n_v__length - 1]) {
            /* statistics.adb:2023 */
            result[percent - 1] = sorted[n_v__length - 1];
          } else {
            // Scans for the first rank above percent. ranks[0] is already known to be below
            // percent, and a higher rank exists because the branch above excluded percent at or
            // above the last rank.
            i = 1;
            while (true) {
              if (i + 1 > n_v__length) {
                ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 2027);
              }
              if (percent < ranks[i]) {
                break;
              }
              i++;
            }
            /* statistics.adb:2032 */
            low = sorted[i - 1];
            /* statistics.adb:2033 */
            high = sorted[i];
            /* statistics.adb:2034 */
            m = ranks[i - 1];
            /* statistics.adb:2035 */
            result[percent - 1] = low + n_v__length * (percent - m) * (high - low) / 100d;
          }
        }
      }

      // The result is copied into a new array before it is wrapped with bounds 1 to 100.
      copy = new double[result.Length];
      Array.Copy (result, 0, copy, 0, copy.Length);
      return new arrays_double.real_vector {
             all = copy,
             first = 1,
             last = 100
           };
    }
    /// <summary>
    /// Runs the same computation on a real_vector whose values sit at p.all[i - p.first]. sorted
    /// and ranks are vectors bounded 1 to n, and result is bounded 1 to 100, so every access is
    /// offset by that vector's own first bound.
    /// </summary>
    public
    static arrays_double.real_vector percentiles__2 (arrays_double.real_vector p) {

 __AR_percentiles__22 obj_AR_percentiles__22 = new __AR_percentiles__22 ();

      int n_p__length, i, j;
      long __length_1;
      mdrun.adalib.Acc acc;
      arrays_double.real_vector sorted = null, ranks = null, result = null;
      statistics_double.percentiles__2.minheaps_num.minheap_rec minimums = null;
 double low = default(double), high = default(double), m = default(double);

      // A null vector, or one whose last bound is below its first, raises statistics_error.
      if (p == null || (p.last >= p.first ? p.last - p.first + 1 : 0) < 1) {
        ada.exceptions_pkg.raise_exception_always (
            new statistics_double.statistics_error ().GetType (), new byte[] {115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 48, 53, 48, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49}, 1, 60);
      }
      if (p == null) {
        ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 2053);
      }
      __length_1 = p.last >= p.first ? p.last - p.first + 1 : 0;
      // The length is computed as a long and must fit a positive int before it becomes n.
      if (__length_1 < 1L || __length_1 > 2147483647L) {
        ada.exceptions_pkg.__gnat_rcheck_12 ("statistics.adb", 2053);
      }
      n_p__length = (int) __length_1;
      sorted = utils_pkg.allocGP10074_allocR (1, n_p__length);
      ranks = utils_pkg.allocGP10074_allocR (1, n_p__length);

      acc = new mdrun.adalib.Acc ();
      acc.all = minimums;
      obj_AR_percentiles__22.percentiles__2_minheaps_num_initialize (acc, n_p__length);
      minimums = (statistics_double.percentiles__2.minheaps_num.minheap_rec) (object) acc.all;

      if (p.first <= p.last) {
        for (i = p.first; ; i++) {
          obj_AR_percentiles__22.percentiles__2_minheaps_num_add (p.all[i - p.first], minimums);
          if (i >= p.last) {
            break;
          }
        }
      }

      if (sorted == null) {
        ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 2061);
      }
      // Successive pops fill sorted from its first index to its last in ascending order.
      if (sorted.first <= sorted.last) {
        for (j = sorted.first; ; j++) {
          sorted.all[j - sorted.first] = obj_AR_percentiles__22.percentiles__2_minheaps_num_delete_minimum__2 (minimums);
          if (j >= sorted.last) {
            break;
          }
        }
      }

      acc = new mdrun.adalib.Acc ();
      acc.all = minimums;
      obj_AR_percentiles__22.percentiles__2_minheaps_num_free (acc);
      minimums = (statistics_double.percentiles__2.minheaps_num.minheap_rec) (object) acc.all;

      if (ranks == null) {
        ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 2066);
      }
      // Rank j is 100*(j-0.5)/n, the same spacing the array overload uses.
      if (ranks.first <= ranks.last) {
        for (j = ranks.first; ; j++) {
          ranks.all[j - ranks.first] = 100d * (j - 0.5) / n_p__length;
          if (j >= ranks.last) {
            break;
          }
        }
      }

      result = utils_pkg.allocGP10074_allocR (1, 100);
      if (result == null) {
        ada.exceptions_pkg.__gnat_rcheck_00 ("statistics.adb", 2071);
      }
      if (result.first <= result.last) {
        for (j = result.first; ; j++) {
          // Each percent j is compared first with rank 1 and then with rank n. The surrounding
          // checks raise an index-check failure if a vector does not cover the position about to
          // be read.
          if (ranks.first > 1 || 1 > ranks.last) {
            ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 2072);
          }
          if (j <= ranks.all[1 - ranks.first]) {
            if (sorted.first > 1 || 1 > sorted.last) {
              ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 2073);
            }
            result.all[j - result.first] = sorted.all[1 - sorted.first];
          } else {
            if (ranks.first > n_p__length || n_p__length > ranks.last) {
              ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 2074);
            }
            if (j >= ranks.all[n_p__length - ranks.first]) {
              if (sorted.first > n_p__length || n_p__length > sorted.last) {
                ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 2075);
              }
              result.all[j - result.first] = sorted.all[n_p__length - sorted.first];
            } else {
              // Walks i upward until rank i+1 exceeds j, which leaves ranks i and i+1 around j.
              // low, high and m then feed the same interpolation as the array overload.
              i = 1;
              while (true) {
                if (ranks.first > i || i > ranks.last) {
                  break;
                }
                if (ranks.first > i + 1 || i + 1 > ranks.last) {
                  ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 2079);
                }
                if (j < ranks.all[i + 1 - ranks.first]) {
                  break;
                }
                i++;
              }
              if (sorted.first > i || i > sorted.last) {
                ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 2084);
              }
              low = sorted.all[i - sorted.first];
              if (sorted.first > i + 1 || i + 1 > sorted.last) {
                ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 2085);
              }
              high = sorted.all[i + 1 - sorted.first];
              if (ranks.first > i || i > ranks.last) {
                ada.exceptions_pkg.__gnat_rcheck_05 ("statistics.adb", 2086);
              }
              m = ranks.all[i - ranks.first];
              result.all[j - result.first] = low + n_p__length * (j - m) * (high - low) / 100d;
            }
          }
          if (j >= result.last) {
            break;
          }
        }
      }

      // sorted and ranks are freed through the acc wrapper once result is filled, and result
      // itself is returned without being copied.
      acc = new mdrun.adalib.Acc ();
      acc.all = sorted;
      utils_pkg.freeGP17507_freeR (acc);
      sorted = (arrays_double.real_vector) (object) acc.all;

      acc = new mdrun.adalib.Acc ();
      acc.all = ranks;
      utils_pkg.freeGP17507_freeR (acc);
      ranks = (arrays_double.real_vector) (object) acc.all;

      return result;
    }
}
