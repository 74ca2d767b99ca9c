/*
 * Computes sample covariance and correlation for two equal-length data series, in unweighted and
 * weighted forms. Each form comes in two shapes: a raw array with explicit first and last indices,
 * or a real_vector whose all array is read at position index minus first. The correlation entry
 * points pick Pearson or Spearman by a 0 or 1 selector. The Pearson routines divide the matching
 * covariance by the product of the matching standard deviations. The weighted covariances fall
 * back to their unweighted twins when sum_w is zero, and otherwise scale a weighted sum of
 * deviation products. Invalid input is reported by raising through exceptions_pkg, mostly with
 * statistics_error.
 */
using System.Text;

using ada;

using arrays_double;

public sealed partial class statistics_double_pkg
{
  /// <summary>
  /// Sample covariance (divisor n − 1) of two data ranges of equal length, paired by offset from
  /// each first index. An empty range or unequal lengths raise statistics_error; one pair gives
  /// 0.0.
  /// </summary>
  public static double covariance(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last)
  {
    double covar = 0.0;
    // Spans are compared as long so that last minus first cannot overflow int at extreme bounds.
    // An empty first range and ranges of different length are both rejected here.
    if (v1__first > v1__last || v2__first > v2__last || (long)v1__last - v1__first != (long)v2__last - v2__first)
    {
      exceptions_pkg.raise_exception_always(new statistics_double.statistics_error().GetType(), Encoding.ASCII.GetBytes("statistics.adb:1205 instantiated at statistics_double.ads:11"), 1, 60);
    }
    // Rejects ranges holding more than int.MaxValue elements, since n below is an int; for example
    // first = 0 and last = int.MaxValue gives 2^31 elements and trips this check.
    if (v1__first + 2147483646L < v1__last)
    {
      exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1211);
    }
    int n = v1__last - v1__first + 1;
    // A single pair has no spread and n − 1 would be zero, so the method returns 0.0 before any
    // mean is computed.
    if (n == 1)
    {
      return 0.0;
    }
    double x_mean = arithmetic_mean(v1, v1__first, v1__last);
    double y_mean = arithmetic_mean(v2, v2__first, v2__last);
    // Offset indexes both arrays directly, so range element first + k is expected at array
    // position k; positions 0 through n − 1 of each array are read.
    for (int offset = 0; offset < n; offset++)
    {
      covar = covar + (v1[offset] - x_mean) * (v2[offset] - y_mean);
    }
    if (covar == 0.0)
    {
      return 0.0;
    }
    // Example: v1 = {1, 2, 3} and v2 = {2, 4, 6} give means 2 and 4, products 2, 0 and 2, covar =
    // 4, and a result of 4 / 2 = 2.0.
    return covar / (n - 1);
  }

  /// <summary>
  /// Same sample covariance as the array version, but over real_vector inputs. A null or empty
  /// vector on either side raises statistics_error before the lengths are compared.
  /// </summary>
  public static double covariance__2(real_vector p1, real_vector p2)
  {
    int n = new int();
    double x_mean = new double();
    double y_mean = new double();
    double covar = new double();
    long length1;
    long length2;

    if (p1 == null || (p1.last >= p1.first ? p1.last - p1.first + 1 : 0) < 1)
      exceptions_pkg.raise_exception_always(new statistics_double.statistics_error().GetType(), Encoding.ASCII.GetBytes("statistics.adb:1225 instantiated at statistics_double.ads:11"), 1, 60);

    if (p2 == null || (p2.last >= p2.first ? p2.last - p2.first + 1 : 0) < 1)
      exceptions_pkg.raise_exception_always(new statistics_double.statistics_error().GetType(), Encoding.ASCII.GetBytes("statistics.adb:1228 instantiated at statistics_double.ads:11"), 1, 60);

    if (p1 == null)
      exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1230);

    if (p2 == null)
      exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1230);

    length1 = (p1.last >= p1.first ? p1.last - p1.first + 1 : 0);
    length2 = (p2.last >= p2.first ? p2.last - p2.first + 1 : 0);

    // The lengths are compared only after both vectors have passed the null-and-empty test.
    if (length1 != length2)
      exceptions_pkg.raise_exception_always(new statistics_double.statistics_error().GetType(), Encoding.ASCII.GetBytes("statistics.adb:1231 instantiated at statistics_double.ads:11"), 1, 60);

    if (p1 == null)
      exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1234);

    length1 = (p1.last >= p1.first ? p1.last - p1.first + 1 : 0);

    // n is an int, so a length above int.MaxValue is rejected before the narrowing cast.
    if (length1 > 2147483647L)
      exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1234);

    n = ((int)(length1));

    if (n == 1)
      return 0.0;

    x_mean = statistics_double_pkg.arithmetic_mean__2(p1);
    y_mean = statistics_double_pkg.arithmetic_mean__2(p2);
    covar = 0.0;

    if (p1 == null)
      exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1242);

    length1 = (p1.last >= p1.first ? p1.last - p1.first + 1 : 0);

    if (length1 > 2147483647L)
      exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1242);

    int last_offset = ((int)(length1)) - 1;

    for (int offset = 0; offset <= last_offset; offset++)
    {
      if (p1 == null)
        exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1243);

      // i and j walk the two vectors in step, each from its own first index. Vectors with
      // different bounds but equal length are therefore paired element by element.
      int i = p1.first + offset;

      if (p2 == null)
        exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1244);

      int j = p2.first + offset;

      if (p1 == null)
        exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1245);

      if (i < p1.first || i > p1.last)
        exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1245);

      if (p2 == null)
        exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1245);

      if (j < p2.first || j > p2.last)
        exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1245);

      // A term where either value equals its mean would contribute zero, so skipping it leaves a
      // finite sum unchanged.
      if (p1.all[i - p1.first] != x_mean && p2.all[j - p2.first] != y_mean)
      {
        if (p1 == null)
          exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1246);

        if (i < p1.first || i > p1.last)
          exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1246);

        if (p2 == null)
          exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1246);

        if (j < p2.first || j > p2.last)
          exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1246);

        covar = covar + (p1.all[i - p1.first] - x_mean) * (p2.all[j - p2.first] - y_mean);
      }
    }

    if (covar == 0.0)
      return 0.0;

    return covar / (n - 1);
  }

  /// <summary>
  /// Weighted covariance of v1 and v2 with weights wh. All three ranges must have the same length,
  /// so requiring v1 to be non-empty makes all three non-empty.
  /// </summary>
  public static double covariance__3(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last, double[] wh, int wh__first, int wh__last)
  {
    int n = new int();
    double x_mean = new double();
    double y_mean = new double();
    double covar = new double();
    double sum_w = new double();
    double sum_squared_w = new double();
    int length1 = (v1__last >= v1__first ? v1__last - v1__first + 1 : 0);
    int length2 = (v2__last >= v2__first ? v2__last - v2__first + 1 : 0);
    int length3 = (wh__last >= wh__first ? wh__last - wh__first + 1 : 0);

    if (v1__first > v1__last || length1 != length2 || length1 != length3)
      exceptions_pkg.raise_exception_always(new statistics_double.statistics_error().GetType(), Encoding.ASCII.GetBytes("statistics.adb:1261 instantiated at statistics_double.ads:11"), 1, 60);

    // Negative weights raise negative_value_error before any sums are taken.
    if (statistics_double_pkg.has_negative(wh, wh__first, wh__last))
      exceptions_pkg.raise_exception_always(new statistics_double.negative_value_error().GetType(), Encoding.ASCII.GetBytes("statistics.adb:1265 instantiated at statistics_double.ads:11"), 1, 60);

    // These two sums feed the scale factor sum_w / (sum_w² − sum_squared_w) that is applied at the
    // end.
    sum_w = statistics_double_pkg.sum(wh, wh__first, wh__last, 1);
    sum_squared_w = statistics_double_pkg.sum(wh, wh__first, wh__last, 2);

    // A zero sum_w hands the same two ranges to the unweighted covariance, which skips the weights
    // entirely.
    if (sum_w == 0.0)
      return statistics_double_pkg.covariance(v1, v1__first, v1__last, v2, v2__first, v2__last);

    if (v1__first + 2147483646L < v1__last)
      exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1274);

    n = (v1__last >= v1__first ? v1__last - v1__first + 1 : 0);

    if (n == 1)
      return 0.0;

    // Both means are weighted by the same wh range, so each deviation below is measured from a
    // weighted centre.
    x_mean = statistics_double_pkg.arithmetic_mean__3(v1, v1__first, v1__last, wh, wh__first, wh__last);
    y_mean = statistics_double_pkg.arithmetic_mean__3(v2, v2__first, v2__last, wh, wh__first, wh__last);
    covar = 0.0;

    if (v1__first + 2147483646L < v1__last)
      exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1282);

    int last_offset = (v1__last >= v1__first ? v1__last - v1__first + 1 : 0) - 1;

    for (int offset = 0; offset <= last_offset; offset++)
    {
      int j = v1__first + offset;
      int k = v2__first + offset;
      int i = wh__first + offset;

      if (i < wh__first || i > wh__last)
        exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1286);

      if (j < v1__first || j > v1__last)
        exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1286);

      if (k < v2__first || k > v2__last)
        exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1286);

      // Entries with zero weight, and entries sitting at their weighted mean, add nothing to the
      // sum, so they are skipped.
      if (wh[i - wh__first] != 0.0 && v1[j - v1__first] != x_mean && v2[k - v2__first] != y_mean)
        covar = covar + wh[i - wh__first] * (v1[j - v1__first] - x_mean) * (v2[k - v2__first] - y_mean);
    }

    // Example: with sum_w = 3 and sum_squared_w = 3 the factor is 3 / (9 − 3) = 0.5, which is 1 /
    // (n − 1) for n = 3. When sum_w² equals sum_squared_w the factor divides by zero, and this
    // early return keeps a zero covar from becoming NaN.
    if (covar == 0.0)
      return 0.0;
    else
      return sum_w / (sum_w * sum_w - sum_squared_w) * covar;
  }

  /// <summary>
  /// real_vector form of the weighted covariance. A null or empty p1, p2 or wh raises
  /// statistics_error, and then all three lengths must match.
  /// </summary>
  public static double covariance__4(real_vector p1, real_vector p2, real_vector wh)
  {
    int n = new int();
    double x_mean = new double();
    double y_mean = new double();
    double covar = new double();
    double sum_w = new double();
    double sum_squared_w = new double();
    long length1;
    long length2;
    long length3;

    if (p1 == null || (p1.last >= p1.first ? p1.last - p1.first + 1 : 0) < 1)
      exceptions_pkg.raise_exception_always(new statistics_double.statistics_error().GetType(), Encoding.ASCII.GetBytes("statistics.adb:1302 instantiated at statistics_double.ads:11"), 1, 60);

    if (p2 == null || (p2.last >= p2.first ? p2.last - p2.first + 1 : 0) < 1)
      exceptions_pkg.raise_exception_always(new statistics_double.statistics_error().GetType(), Encoding.ASCII.GetBytes("statistics.adb:1305 instantiated at statistics_double.ads:11"), 1, 60);

    if (wh == null || (wh.last >= wh.first ? wh.last - wh.first + 1 : 0) < 1)
      exceptions_pkg.raise_exception_always(new statistics_double.statistics_error().GetType(), Encoding.ASCII.GetBytes("statistics.adb:1308 instantiated at statistics_double.ads:11"), 1, 60);

    if (p1 == null)
      exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1310);

    if (p2 == null)
      exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1310);

    if (p1 == null)
      exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1310);

    if (wh == null)
      exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1310);

    length1 = (p1.last >= p1.first ? p1.last - p1.first + 1 : 0);
    length2 = (p2.last >= p2.first ? p2.last - p2.first + 1 : 0);
    length3 = (wh.last >= wh.first ? wh.last - wh.first + 1 : 0);

    if (length1 != length2 || length1 != length3)
      exceptions_pkg.raise_exception_always(new statistics_double.statistics_error().GetType(), Encoding.ASCII.GetBytes("statistics.adb:1311 instantiated at statistics_double.ads:11"), 1, 60);

    sum_w = statistics_double_pkg.sum__2(wh, 1);
    sum_squared_w = statistics_double_pkg.sum__2(wh, 2);

    // A zero sum_w falls back to covariance__2 on p1 and p2.
    if (sum_w == 0.0)
      return statistics_double_pkg.covariance__2(p1, p2);

    if (p1 == null)
      exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1320);

    length1 = (p1.last >= p1.first ? p1.last - p1.first + 1 : 0);

    if (length1 > 2147483647L)
      exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1320);

    n = ((int)(length1));

    if (n == 1)
      return 0.0;

    // Both weighted means use the same wh, matching the weights applied in the loop.
    x_mean = statistics_double_pkg.arithmetic_mean__4(p1, wh);
    y_mean = statistics_double_pkg.arithmetic_mean__4(p2, wh);
    covar = 0.0;

    if (p1 == null)
      exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1328);

    length1 = (p1.last >= p1.first ? p1.last - p1.first + 1 : 0);

    if (length1 > 2147483647L)
      exceptions_pkg.__gnat_rcheck_12("statistics.adb", 1328);

    // Offsets run from 0 to length − 1, so j, k and i index p1, p2 and wh in lockstep, each from
    // its own first bound.
    int last_offset = ((int)(length1)) - 1;

    for (int offset = 0; offset <= last_offset; offset++)
    {
      if (p1 == null)
        exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1329);

      int j = p1.first + offset;

      if (p2 == null)
        exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1330);

      int k = p2.first + offset;

      if (wh == null)
        exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1331);

      int i = wh.first + offset;

      if (wh == null)
        exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1332);

      if (i < wh.first || i > wh.last)
        exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1332);

      if (p1 == null)
        exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1332);

      if (j < p1.first || j > p1.last)
        exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1332);

      if (p2 == null)
        exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1332);

      if (k < p2.first || k > p2.last)
        exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1332);

      if (wh.all[i - wh.first] != 0.0 && p1.all[j - p1.first] != x_mean && p2.all[k - p2.first] != y_mean)
      {
        if (wh == null)
          exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1333);

        if (i < wh.first || i > wh.last)
          exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1333);

        if (p1 == null)
          exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1333);

        if (j < p1.first || j > p1.last)
          exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1333);

        if (p2 == null)
          exceptions_pkg.__gnat_rcheck_00("statistics.adb", 1333);

        if (k < p2.first || k > p2.last)
          exceptions_pkg.__gnat_rcheck_05("statistics.adb", 1333);

        covar = covar + wh.all[i - wh.first] * (p1.all[j - p1.first] - x_mean) * (p2.all[k - p2.first] - y_mean);
      }
    }

    if (covar == 0.0)
      return 0.0;

    // Same scale factor as covariance__3, applied to the weighted deviation sum; the zero check
    // above guards the divide-by-zero case.
    return sum_w / (sum_w * sum_w - sum_squared_w) * covar;
  }

  /// <summary>
  /// ct selects the method: 0 gives Pearson and 1 gives Spearman. Any other value raises through
  /// exceptions_pkg before either routine runs.
  /// </summary>
  public static double correlation(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last, int ct)
  {
    if (ct < 0 || ct > 1)
      exceptions_pkg.__gnat_rcheck_06("statistics.adb", 1348);

    if (ct == 0)
      return statistics_double_pkg.pearson_correlation(v1, v1__first, v1__last, v2, v2__first, v2__last);
    else
      return statistics_double_pkg.spearman_correlation(v1, v1__first, v1__last, v2, v2__first, v2__last);
  }

  /// <summary>
  /// real_vector counterpart of correlation, with the same rule for the 0/1 selector.
  /// </summary>
  public static double correlation__2(real_vector p1, real_vector p2, int ct)
  {
    if (ct < 0 || ct > 1)
      exceptions_pkg.__gnat_rcheck_06("statistics.adb", 1358);

    if (ct == 0)
      return statistics_double_pkg.pearson_correlation__2(p1, p2);
    else
      return statistics_double_pkg.spearman_correlation__2(p1, p2);
  }

  /// <summary>
  /// Weighted array form. Both branches receive the same wh range, so weight validation happens
  /// inside the chosen routine.
  /// </summary>
  public static double correlation__3(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last, double[] wh, int wh__first, int wh__last, int ct)
  {
    if (ct < 0 || ct > 1)
      exceptions_pkg.__gnat_rcheck_06("statistics.adb", 1368);

    if (ct == 0)
      return statistics_double_pkg.pearson_correlation__3(v1, v1__first, v1__last, v2, v2__first, v2__last, wh, wh__first, wh__last);
    else
      return statistics_double_pkg.spearman_correlation__3(v1, v1__first, v1__last, v2, v2__first, v2__last, wh, wh__first, wh__last);
  }

  /// <summary>
  /// Weighted real_vector form, following the same selector rule as the other correlation entry
  /// points.
  /// </summary>
  public static double correlation__4(real_vector p1, real_vector p2, real_vector wh, int ct)
  {
    if (ct < 0 || ct > 1)
      exceptions_pkg.__gnat_rcheck_06("statistics.adb", 1378);

    if (ct == 0)
      return statistics_double_pkg.pearson_correlation__4(p1, p2, wh);
    else
      return statistics_double_pkg.spearman_correlation__4(p1, p2, wh);
  }

  /// <summary>
  /// Pearson coefficient: covariance divided by the product of the two standard deviations, clamped
  /// to [−1, 1].
  /// </summary>
  public static double pearson_correlation(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last)
  {
    double result = new double();
    double sxy = 0.0;
    double sx = 0.0;
    double sy = 0.0;

    // The covariance is computed first, so its length and emptiness checks raise before either
    // standard deviation is taken.
    sxy = covariance(v1, v1__first, v1__last, v2, v2__first, v2__last);
    sx = standard_deviation(v1, v1__first, v1__last);
    sy = standard_deviation(v2, v2__first, v2__last);

    // If either standard deviation is zero the method returns 1.0. This test runs before the
    // zero-covariance test, so a constant range yields 1.0 rather than 0.0.
    if (((sx == 0.0 ? 1 : 0) | ((sy == 0.0 ? 1 : 0))) != 0)
      return 1.0;

    if (sxy == 0.0)
      return 0.0;

    result = sxy / (sx * sy);

    // The ratio is clamped to [−1, 1], so a value rounded just past either bound is returned as
    // exactly 1.0 or −1.0.
    if (result >= 1.0)
      return 1.0;

    if (result <= -1.0)
      return -1.0;
    else
      return result;
  }

  /// <summary>
  /// real_vector Pearson form, built from covariance__2 and standard_deviation__2 with the same
  /// zero-deviation, zero-covariance and clamping steps.
  /// </summary>
  public static double pearson_correlation__2(real_vector p1, real_vector p2)
  {
    double result = new double();
    double sxy = 0.0;
    double sx = 0.0;
    double sy = 0.0;

    sxy = statistics_double_pkg.covariance__2(p1, p2);
    sx = statistics_double_pkg.standard_deviation__2(p1);
    sy = statistics_double_pkg.standard_deviation__2(p2);

    if (((sx == 0.0 ? 1 : 0) | ((sy == 0.0 ? 1 : 0))) != 0)
      return 1.0;

    if (sxy == 0.0)
      return 0.0;

    result = sxy / (sx * sy);

    if (result >= 1.0)
      return 1.0;

    if (result <= -1.0)
      return -1.0;
    else
      return result;
  }

  /// <summary>
  /// Weighted Pearson form. covariance__3 runs first, so its length and negative-weight errors
  /// surface before the deviations are computed.
  /// </summary>
  public static double pearson_correlation__3(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last, double[] wh, int wh__first, int wh__last)
  {
    double result = 0.0;
    double sxy = 0.0;
    double sx = 0.0;
    double sy = 0.0;

    sxy = statistics_double_pkg.covariance__3(v1, v1__first, v1__last, v2, v2__first, v2__last, wh, wh__first, wh__last);
    sx = statistics_double_pkg.standard_deviation__3(v1, v1__first, v1__last, wh, wh__first, wh__last);
    sy = statistics_double_pkg.standard_deviation__3(v2, v2__first, v2__last, wh, wh__first, wh__last);

    // As in the unweighted form, a zero weighted deviation on either side returns 1.0 ahead of the
    // covariance test.
    if (((sx == 0.0 ? 1 : 0) | ((sy == 0.0 ? 1 : 0))) != 0)
      return 1.0;

    if (sxy == 0.0)
      return 0.0;

    result = sxy / (sx * sy);

    if (result >= 1.0)
      return 1.0;

    if (result <= -1.0)
      return -1.0;
    else
      return result;
  }

  /// <summary>
  /// Weighted real_vector Pearson form, combining covariance__4 with standard_deviation__4 under
  /// the same wh.
  /// </summary>
  public static double pearson_correlation__4(real_vector p1, real_vector p2, real_vector wh)
  {
    double result = new double();
    double sxy = 0.0;
    double sx = 0.0;
    double sy = 0.0;

    sxy = statistics_double_pkg.covariance__4(p1, p2, wh);
    sx = statistics_double_pkg.standard_deviation__4(p1, wh);
    sy = statistics_double_pkg.standard_deviation__4(p2, wh);

    if (((sx == 0.0 ? 1 : 0) | ((sy == 0.0 ? 1 : 0))) != 0)
      return 1.0;

    if (sxy == 0.0)
      return 0.0;

    result = sxy / (sx * sy);

    // Clamps the weighted ratio to [−1, 1], the same way as the other Pearson forms.
    if (result >= 1.0)
      return 1.0;

    if (result <= -1.0)
      return -1.0;
    else
      return result;
  }
}
