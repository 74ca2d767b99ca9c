/*
 * Holds static settings for this statistics class and computes basic measures of double vectors:
 * element count, minimum, maximum, whether any value is negative, and power sums with or without
 * weights. Each measure has two forms: one takes a zero-based double[] with logical first/last
 * bounds, and one takes a real_vector whose all array holds the elements from first to last. Both
 * forms find an element by subtracting the lower bound from its logical index. Apart from the size
 * forms, each routine calls raise_exception_always with statistics_error before computing when its
 * input is empty, or null, or when the weights differ in length from the values. _elabs fills the
 * shared static fields, so it must run before anything reads them.
 */
using System;

[Serializable]
public sealed partial class statistics_double_pkg
{
    public static short statistics_double_E;

    /// <summary>
    /// Byte buffer that _elabs sets; it stays null until _elabs runs.
    /// </summary>
    public static byte[] correlation_error_typeS;
    
    /// <summary>
    /// Rising index table that _elabs pairs with correlation_error_typeS; null until _elabs runs.
    /// </summary>
    public static sbyte[] correlation_error_typeN;

    /// <summary>
    /// Zero until _elabs sets it to 1000.
    /// </summary>
    public static int bootstrap_size;
    
    /// <summary>
    /// Created by _elabs and passed to generatorIP there; null before that.
    /// </summary>
    public static system.random_numbers.generator bootstrap_g;

    /// <summary>
    /// Set by _elabs together with correlation_typeN, in the same way as the error-type pair above.
    /// </summary>
    public static byte[] correlation_typeS;
    
    public static sbyte[] correlation_typeN;

	public static double num_elementary_functions_two_pi;

    public static double num_elementary_functions_half_pi;

    public static double num_elementary_functions_half_log_epsilon;

    public static double num_elementary_functions_log_inverse_epsilon;

    public static double num_elementary_functions_sqrt_epsilon;

    /// <summary>
    /// Assigns the byte buffers, their index tables, the bootstrap size and the generator. Every
    /// field it sets is null or zero until it runs. It does not set the num_elementary_functions
    /// fields or statistics_double_E.
    /// </summary>
    public static void _elabs() {
      byte[] errorTypeImage = new byte[] { 74, 65, 67, 75, 75, 78, 73, 70, 69, 66, 79, 79, 84, 83, 84, 82, 65, 80, 70, 73, 83, 72, 69, 82, 95, 84, 82, 65, 78, 83, 70, 79, 82, 77, 65, 85, 84, 79 };
      int errorTypeLength = errorTypeImage.Length;
      byte[] errorTypeNames = new byte[errorTypeLength];
      Array.Copy(errorTypeImage, 0, errorTypeNames, 0, errorTypeNames.Length);
      correlation_error_typeS = errorTypeNames;
      // The values rise, and the last one, 39, is one more than the buffer's 38 bytes.
      sbyte[] errorTypeIndexes = new sbyte[5];
      errorTypeIndexes[0] = 1;
      errorTypeIndexes[1] = 10;
      errorTypeIndexes[2] = 19;
      errorTypeIndexes[3] = 35;
      errorTypeIndexes[4] = 39;
      correlation_error_typeN = errorTypeIndexes;
      bootstrap_size = 1000;
      // The generator is handed to generatorIP right after it is created and before it is stored
      // anywhere else.
      bootstrap_g = new system.random_numbers.generator();
      system.random_numbers_pkg.generatorIP(bootstrap_g);
      byte[] typeImage = new byte[] { 80, 69, 65, 82, 83, 79, 78, 83, 80, 69, 65, 82, 77, 65, 78 };
      int typeLength = typeImage.Length;
      byte[] typeNames = new byte[typeLength];
      Array.Copy(typeImage, 0, typeNames, 0, typeNames.Length);
      correlation_typeS = typeNames;
      // As with the error table, the last value, 16, is one more than the 15-byte buffer length.
      sbyte[] typeIndexes = new sbyte[3];
      typeIndexes[0] = 1;
      typeIndexes[1] = 8;
      typeIndexes[2] = 16;
      correlation_typeN = typeIndexes;
    }
    
    /// <summary>
    /// Returns the number of logical indexes from v__first through v__last, or 0 when the range is
    /// empty. Unlike the other routines here, it does not call raise_exception_always on an empty
    /// range.
    /// </summary>
    public static int size(double[] v, int v__first, int v__last) {
        // The comparison is done in long, so the addition cannot overflow. It is true exactly when
        // last - first + 1 would exceed int.MaxValue. For example, first = 0 and last =
        // int.MaxValue gives a count of 2147483648, which trips the check.
        if (v__first + 2147483646L < v__last) ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 25);
        int length;
        // For example, first = 3 and last = 5 gives 3, while first = 5 and last = 4 gives 0.
        if (v__last >= v__first) length = v__last - v__first + 1;
          else length = 0;
        return length;
    }
    
    /// <summary>
    /// Counts the elements of a real_vector. A null vector calls raise_exception_always with
    /// statistics_error, but an empty vector is allowed and gives 0.
    /// </summary>
    public static int size__2(arrays_double.real_vector p) {
        if (p == null) ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] { 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 51, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 58);
        if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 34);
        long length;
        if (p.last >= p.first) length = p.last - p.first + 1;
          else length = 0;
        // The count is compared with int.MaxValue before it is narrowed to int, so that the cast
        // below only receives values in range.
        if (length > 2147483647L) ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 34);
        return (int)length;
    }

    /// <summary>
    /// Scans every element and keeps the smallest. An empty range calls raise_exception_always with
    /// statistics_error first.
    /// </summary>
    public static double minimum(double[] v, int v__first, int v__last) {
        if (v__first > v__last) ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] { 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 52, 53, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 58);

        // The scan starts from the largest finite double, so the first real element replaces it. A
        // NaN element never compares less than anything, so it is never chosen.
        double x = double.MaxValue;
        if (v__first <= v__last) {
            int index = v__first;
            // The loop breaks before incrementing when the index reaches the last bound, so the
            // index never goes past that bound, even when last is int.MaxValue.
            while (true) {
                // The logical index is mapped to storage by subtracting v__first. For example,
                // with bounds 5..7, index 6 reads v[1]. With values {3, -1, 2}, x goes from the
                // start value to 3, then to -1, and stays at -1.
                if (v[index - v__first] < x) {
                    x = v[index - v__first];
                }
                if (index >= v__last) break;
                index++;
            }
        }

        return x;
    }

    /// <summary>
    /// Does the same as minimum, but for a real_vector. A null or empty vector calls
    /// raise_exception_always with statistics_error.
    /// </summary>
    public static double minimum__2(arrays_double.real_vector p) {
        if (p == null || p.last < p.first) ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] { 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 54, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 58);

        double x = double.MaxValue;
        if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 65);
        // The upper bound is read once into a local and reused for the loop's stop test.
        int last = p.last;
        if (p.first <= last) {
            int index = p.first;
            while (true) {
                if (p.all[index - p.first] < x) {
                    x = p.all[index - p.first];
                }
                if (index >= last) break;
                index++;
            }
        }

        return x;
    }

    /// <summary>
    /// Mirrors minimum with the comparison reversed. It starts from the most negative finite double
    /// and keeps any larger element, and an empty range calls raise_exception_always with
    /// statistics_error.
    /// </summary>
    public static double maximum(double[] v, int v__first, int v__last) {
        if (v__first > v__last) ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] { 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 56, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 58);

        double x = double.MinValue;
        if (v__first <= v__last) {
            int index = v__first;
            while (true) {
                if (v[index - v__first] > x) {
                    x = v[index - v__first];
                }
                if (index >= v__last) break;
                index++;
            }
        }

        return x;
    }

    /// <summary>
    /// The real_vector form of maximum. A null or empty vector calls raise_exception_always with
    /// statistics_error.
    /// </summary>
    public static double maximum__2(arrays_double.real_vector p) {
        if (p == null || p.last < p.first) ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] { 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 57, 55, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 58);

        double x = double.MinValue;
        if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 101);
        int last = p.last;
        if (p.first <= last) {
            int index = p.first;
            while (true) {
                if (p.all[index - p.first] > x) {
                    x = p.all[index - p.first];
                }
                if (index >= last) break;
                index++;
            }
        }

        return x;
    }
    
    /// <summary>
    /// Returns true at the first element below zero and stops scanning there, or false once the
    /// whole range has been checked. An empty range calls raise_exception_always with
    /// statistics_error instead of returning false.
    /// </summary>
    public static bool has_negative(double[] v, int v__first, int v__last) {
        if (v__first > v__last) ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] { 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 49, 49, 54, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 59);

        if (v__first <= v__last) {
            int index = v__first;
            while (true) {
                // Negative zero does not compare below 0, and neither does NaN, so neither one
                // counts as negative. For example, {2, -0.5, 7} returns true at the second
                // element.
                if (v[index - v__first] < 0d) {
                    return true;
                }
                if (index >= v__last) break;
                index++;
            }
        }
        return false;
    }

    /// <summary>
    /// The real_vector form of has_negative, with the same early return. A null or empty vector
    /// calls raise_exception_always with statistics_error.
    /// </summary>
    public static bool has_negative__2(arrays_double.real_vector p) {
        if (p == null || p.last < p.first) ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] { 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 49, 51, 48, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 59);

        if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 133);
        int last = p.last;
        if (p.first <= last) {
            int index = p.first;
            while (true) {
                if (p.all[index - p.first] < 0d) {
                    return true;
                }
                if (index >= last) break;
                index++;
            }
        }
        return false;
    }

    /// <summary>
    /// Sums the elements after passing each one, with degree, to exn_long_long_float. Degree 0 and
    /// degree 1 get their own branches.
    /// </summary>
    public static double sum(double[] v, int v__first, int v__last, int degree) {
        // The empty check runs before the degree test, so an empty range calls
        // raise_exception_always with statistics_error for every degree, including 0.
        if (v__first > v__last) ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] { 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 49, 52, 57, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 59);

        double x = 0d;
        // Degree 0 returns the element count as a double without reading any values. For example,
        // bounds 1..4 give 4.0.
        if (degree == 0) {
            int count;
            if (v__last >= v__first) count = v__last - v__first + 1;
              else count = 0;
            return count;
        }
        if (degree == 1) {
            if (v__first <= v__last) {
                int index = v__first;
                while (true) {
                    x += v[index - v__first];
                    if (index >= v__last) break;
                    index++;
                }
            }
        }
        else {
            if (v__first <= v__last) {
                int index = v__first;
                while (true) {
                    // Every degree other than 0 and 1, negative ones included, takes this branch.
                    // Each element is passed with degree to exn_long_long_float and the results
                    // are added up.
                    x += system.exn_llf_pkg.exn_long_long_float(v[index - v__first], degree);
                    if (index >= v__last) break;
                    index++;
                }
            }
        }

        return x;
    }

    /// <summary>
    /// The real_vector form of sum. It has the same three cases: count for degree 0, plain sum for
    /// degree 1, and exn_long_long_float terms otherwise.
    /// </summary>
    public static double sum__2(arrays_double.real_vector p, int degree) {
        if (p == null || p.last < p.first) ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] { 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 49, 55, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 59);

        double x = 0d;
        // Returns the number of elements, as in sum. For example, a vector with bounds 0..9 gives
        // 10.0.
        if (degree == 0) {
            if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 176);
            int count;
            if (p.last >= p.first) count = p.last - p.first + 1;
              else count = 0;
            return count;
        }
        if (degree == 1) {
            if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 178);
            int last = p.last;
            if (p.first <= last) {
                int index = p.first;
                while (true) {
                    x += p.all[index - p.first];
                    if (index >= last) break;
                    index++;
                }
            }
        }
        else {
            if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 182);
            int last = p.last;
            if (p.first <= last) {
                int index = p.first;
                while (true) {
                    x += system.exn_llf_pkg.exn_long_long_float(p.all[index - p.first], degree);
                    if (index >= last) break;
                    index++;
                }
            }
        }
        return x;
    }

    /// <summary>
    /// Weighted power sum. It pairs the values and the weights by their position from each array's
    /// own lower bound, so the two arrays may have different bounds but must have the same length.
    /// </summary>
    public static double sum__3(double[] v, int v__first, int v__last, double[] wh, int wh__first, int wh__last, int degree) {
        int vIndex = 0;
        int whIndex = 0;
        int vLength;
        if (v__last >= v__first) vLength = v__last - v__first + 1;
          else vLength = 0;
        int whLength;
        if (wh__last >= wh__first) whLength = wh__last - wh__first + 1;
          else whLength = 0;
        // Calls raise_exception_always with statistics_error when there are no values or when the
        // two lengths differ, for example 3 values with 4 weights.
        if (v__first > v__last || vLength != whLength) ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] { 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 49, 57, 52, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 59);

        double x = 0d;
        if (degree == 0) {
            // Degree 0 makes every term weight × 1, so the result is the plain sum of the weights,
            // computed by sum with degree 1.
            return sum(wh, wh__first, wh__last, 1);
        }
        if (degree == 1) {
            // This is the same overflow test as in size, done in long, for when the length of v
            // would not fit in an int.
            if (v__first + 2147483646L < v__last) ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 201);
            // The loop walks an offset from 0 to length - 1 rather than an index, so one counter
            // drives both arrays.
            int lastOffset = vLength - 1;
            int offset = 0;
            if (offset <= lastOffset) {
                while (true) {
                    // For example, with v bounded 1..3 and wh bounded 10..12, offset 0 pairs v
                    // index 1 with wh index 10.
                    vIndex = v__first + offset;
                    whIndex = wh__first + offset;
                    if (wh__first > whIndex || whIndex > wh__last) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 204);
                    }
                    if (v__first > vIndex || vIndex > v__last) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 204);
                    }
                    // With v = {1, 2, 3} and wh = {0.5, 0.5, 1}, x becomes 0.5, then 1.5, then
                    // 4.5.
                    x += wh[whIndex - wh__first] * v[vIndex - v__first];
                    if (offset >= lastOffset) break;
                    offset++;
                }
            }
        }
        else {
            if (v__first + 2147483646L < v__last) ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 207);
            int lastOffset = vLength - 1;
            int offset = 0;
            if (offset <= lastOffset) {
                while (true) {
                    vIndex = v__first + offset;
                    whIndex = wh__first + offset;
                    if (wh__first > whIndex || whIndex > wh__last) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 210);
                    }
                    if (v__first > vIndex || vIndex > v__last) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 210);
                    }
                    // Each term is the weight times exn_long_long_float(value, degree), and this
                    // branch takes every degree except 0 and 1.
                    x += wh[whIndex - wh__first] * system.exn_llf_pkg.exn_long_long_float(v[vIndex - v__first], degree);
                    if (offset >= lastOffset) break;
                    offset++;
                }
            }
        }
        return x;
    }

    /// <summary>
    /// The real_vector form of sum__3. Both vectors must be non-null and non-empty, and they must
    /// have the same number of elements.
    /// </summary>
    public static double sum__4(arrays_double.real_vector p, arrays_double.real_vector wh, int degree) {
        int pIndex = 0;
        int whIndex = 0;
        // Both lengths are computed only when neither vector is null. Then invalid also becomes
        // true when p has no elements or its length differs from wh's.
        bool invalid = p == null || wh == null;
        if (!invalid) {
            int pLength;
            if (p.last >= p.first) pLength = p.last - p.first + 1;
              else pLength = 0;
            int whLength;
            if (wh.last >= wh.first) whLength = wh.last - wh.first + 1;
              else whLength = 0;
            invalid = pLength < 1 || pLength != whLength;
        }
        if (invalid) ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] { 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 46, 97, 100, 98, 58, 50, 50, 49, 32, 105, 110, 115, 116, 97, 110, 116, 105, 97, 116, 101, 100, 32, 97, 116, 32, 115, 116, 97, 116, 105, 115, 116, 105, 99, 115, 95, 100, 111, 117, 98, 108, 101, 46, 97, 100, 115, 58, 49, 49 }, 1, 59);

        double x = 0d;
        if (degree == 0) {
            // Degree 0 returns the sum of the weights, through sum__2 with degree 1.
            return sum__2(wh, 1);
        }
        if (degree == 1) {
            if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 228);
            long count;
            if (p.last >= p.first) count = p.last - p.first + 1;
              else count = 0;
            if (count > 2147483647L) ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 228);
            // After the count check, the offset runs from 0 to count - 1 and indexes both vectors
            // from their own first bounds.
            int lastOffset = (int)count - 1;
            int offset = 0;
            if (offset <= lastOffset) {
                while (true) {
                    if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 229);
                    pIndex = p.first + offset;
                    if (wh == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 230);
                    whIndex = wh.first + offset;
                    if (wh == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 231);
                    if (wh.first > whIndex || whIndex > wh.last) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 231);
                    }
                    if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 231);
                    if (p.first > pIndex || pIndex > p.last) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 231);
                    }
                    // Adds weight × value for each offset. For example, p = {2, 4} and wh = {1, 3}
                    // give 2 + 12 = 14.
                    x += wh.all[whIndex - wh.first] * p.all[pIndex - p.first];
                    if (offset >= lastOffset) break;
                    offset++;
                }
            }
        }
        else {
            if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 234);
            long count;
            if (p.last >= p.first) count = p.last - p.first + 1;
              else count = 0;
            if (count > 2147483647L) ada.exceptions_pkg.__gnat_rcheck_12("statistics.adb", 234);
            int lastOffset = (int)count - 1;
            int offset = 0;
            if (offset <= lastOffset) {
                while (true) {
                    if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 235);
                    pIndex = p.first + offset;
                    if (wh == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 236);
                    whIndex = wh.first + offset;
                    if (wh == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 237);
                    if (wh.first > whIndex || whIndex > wh.last) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 237);
                    }
                    if (p == null) ada.exceptions_pkg.__gnat_rcheck_00("statistics.adb", 237);
                    if (p.first > pIndex || pIndex > p.last) {
                        ada.exceptions_pkg.__gnat_rcheck_05("statistics.adb", 237);
                    }
                    // Each term is the weight times exn_long_long_float(element, degree), for
                    // every degree except 0 and 1.
                    x += wh.all[whIndex - wh.first] * system.exn_llf_pkg.exn_long_long_float(p.all[pIndex - p.first], degree);
                    if (offset >= lastOffset) break;
                    offset++;
                }
            }
        }
        return x;
    }

} // end statistics_double_pkg
