public sealed partial class statistics_double_pkg
{
/// <summary>
/// Computes a weighted geometric mean as exp(sum of w times log p, divided by sum of w). Values and
/// weights are paired by offset from each vector's own first index. Example: p = 2, 8 with weights
/// 1, 1 gives log sum 4·ln 2, divided by 2 is 2·ln 2, and exp gives 4.
/// </summary>
public static double geometric_mean__4(arrays_double.real_vector p, arrays_double.real_vector wh)
{
double minimum_result = 0.0;
double maximum_result = 0.0;
double result = 0.0;
double sum_wh = 0.0;
int j__ = 0;
int i__ = 0;
// Both vectors must be non-null, non-empty and of equal length before any value is read. Only
// after that are negative values and negative weights rejected with negative_value_error.
if (((p == null || wh == null) || ((((p.last-p.first+1L) < 1) || ((wh.last-wh.first+1L) < 1)) || ((p.last-p.first+1L) != (wh.last-wh.first+1L)))))
{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,52,54,57,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if (has_negative__2(((arrays_double.real_vector)(p))))

{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.negative_value_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,52,55,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if (has_negative__2(((arrays_double.real_vector)(wh))))

{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.negative_value_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,52,55,54,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}sum_wh = ((double)(sum__2(((arrays_double.real_vector)(wh)), 1)));
// Negative weights are rejected above, so a zero total means there is nothing to weight by. The
// call then falls back to the unweighted geometric mean of p.
if (sum_wh == ((double)0.0))

{
return geometric_mean__2(((arrays_double.real_vector)(p)));
}minimum_result = ((double)(minimum__2(((arrays_double.real_vector)(p)))));
maximum_result = ((double)(maximum__2(((arrays_double.real_vector)(p)))));
// A zero minimum returns 0 before the loop runs, so log is never called on zero. Negatives were
// rejected earlier, so every log argument in the loop is positive.
if (minimum_result == ((double)0.0))

{
return ((double)0.0);
}else
if (minimum_result == maximum_result)

{
// When the minimum equals the maximum, every value is the same. That value is returned directly,
// skipping the log and exp round trip and its rounding.
return minimum_result;
}else

{
result = ((double)(0.0));
long loop_range;
if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)493));
}loop_range = ((long)((p.last-p.first+1L)));
// The element count is taken as a long and must fit in an int, because the loop counter below is
// an int offset.
if ((loop_range > 2147483647L))
{
ada.exceptions_pkg.__gnat_rcheck_12(("statistics.adb"),((int)493));
}for( int loop_index = ((int)(((long)(0)))); loop_index <= ((int)((loop_range-1L))); loop_index += 1)

{
// Each pass reads p at p.first + offset and wh at wh.first + offset. The two vectors may start at
// different indices but are walked in step.
if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)494));
}j__ = ((int)((p.first+loop_index)));
if ((wh == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)495));
}i__ = ((int)((wh.first+loop_index)));
if ((wh == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)496));
}
if ((((i__<wh.first) || (i__>wh.last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)496));
}if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)496));
}
if ((((j__<p.first) || (j__>p.last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)496));
}
{
double previous_result = result;
// Each term is the weight times the log of the paired value. After the loop, the total divided by
// sum_wh is passed to exp to undo the log.
result = ((double)(previous_result+((double)(((arrays_double.real_vector)(wh)).all[i__-((arrays_double.real_vector)(wh)).first])*num_elementary_functions_log(((double)(((arrays_double.real_vector)(p)).all[j__-((arrays_double.real_vector)(p)).first]))))));
}
}return ((double)(num_elementary_functions_exp(((double)(result/sum_wh)))));
}}public static double harmonic_mean(double[] v, int v__first, int v__last)
{
// Computes the plain harmonic mean n / sum(1/v) over v__first..v__last. The slice is stored from
// array position 0, so index i reads v[i - v__first]. Example: 1, 2, 4 gives 1 + 0.5 + 0.25 =
// 1.75, and 3 / 1.75 ≈ 1.714.
int n = 0;
double sum = 0.0;
double first_value = 0.0;
bool equal = false;
if ((v__first > v__last))
{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,53,49,49,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if (((minimum(((double[])(v)), ((int)(v__first)), ((int)(v__last)))) < ((double)0.0)))

{
// A negative minimum raises statistics_error here, not negative_value_error as the weighted
// versions do.
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,53,49,53,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if ((v__first+2147483646L < v__last))
{
ada.exceptions_pkg.__gnat_rcheck_12(("statistics.adb"),((int)518));
}n = ((int)((v__last >= v__first) ? (v__last-v__first+1) : 0));
// equal stays true only if every element read before any zero matches first_value, which is the
// element at v__first.
equal = true;
if ((v__first > v__last))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)520));
}first_value = ((double)(v[v__first-v__first]));
sum = ((double)(0.0));
int last_index = ((int)(v__last));
// The index runs over the logical bounds v__first..v__last. Each read subtracts v__first to reach
// the zero-based storage.
for( int index = ((int)(v__first)); index <= last_index; index += 1)

{
// A zero value makes 1/v infinite, so sum is set to double.MaxValue as a marker and the loop stops
// early. The check after the loop turns that marker into a result of 0.
if ((v[index-v__first] == ((double)0.0)))

{
sum = ((double)(double.MaxValue));
break;
}if ((v[index-v__first] != first_value))

{
equal = false;
}sum = ((double)(sum+((double)(1.0/v[index-v__first]))));
}
// This zero-value case is checked before the equal case. An input of all zeros therefore returns 0
// through the marker, not through first_value.
if ((sum == ((double)(double.MaxValue))))

{
return ((double)(0.0));
}if (equal)

{
// When every value is the same x, n / (n/x) would just give back x. Returning first_value directly
// avoids the rounding.
return first_value;
}else
if ((sum<=((double)0.0)))

{
// With no zeros or negatives present the sum is positive. This guard raises statistics_error if it
// somehow is not, which keeps the division below away from zero or a negative divisor.
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,53,51,56,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if ((n<0L) || (n>int.MaxValue))
{
ada.exceptions_pkg.__gnat_rcheck_12(("statistics.adb"),((int)540));
}return n/sum;
}public static double harmonic_mean__2(arrays_double.real_vector p)
{
// Does the same job as harmonic_mean, but reads a real_vector whose elements sit in all[] at
// offset index - p.first. The order of checks and the results for zero, equal and mixed values
// match the array version.
int n = 0;
double sum = 0.0;
double first_value = 0.0;
bool equal = false;
long loop_range;
// A null or empty vector is rejected first. A negative minimum is then rejected as
// statistics_error.
if (((p == null) || (((p.last-p.first+1L) < 1))))
{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,53,52,57,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if ((minimum__2(((arrays_double.real_vector)(p))) < ((double)0.0)))

{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,53,53,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)556));
}loop_range = ((long)((p.last-p.first+1L)));
if ((loop_range > 2147483647L))
{
ada.exceptions_pkg.__gnat_rcheck_12(("statistics.adb"),((int)556));
}n = ((int)(loop_range));
// n is the vector length, which was confirmed above to fit in an int.
equal = true;
if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)558));
}
// first_value is the element at p.first. It is the reference that every later element is compared
// against to decide the equal shortcut.
if ((((p.first<p.first) || (p.first>p.last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)558));
}first_value = ((double)(((arrays_double.real_vector)(p)).all[p.first-((arrays_double.real_vector)(p)).first]));
sum = ((double)((0.0)));
if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)560));
}int last_index = ((int)(p.last));
// Each pass first tests for zero, then compares against first_value, then adds the reciprocal, all
// at the same index.
for( int index = ((int)(p.first)); index <= last_index; index += 1)

{
if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)561));
}
if ((((index<p.first) || (index>p.last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)561));
}
// A zero element sets the double.MaxValue marker and leaves the loop. After the loop the marker is
// turned into a result of 0.
if ((((arrays_double.real_vector)(p)).all[index-((arrays_double.real_vector)(p)).first] == ((double)(0.0))))

{
sum = ((double)(double.MaxValue));
break;
}if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)565));
}
if ((((index<p.first) || (index>p.last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)565));
}
if ((((arrays_double.real_vector)(p)).all[index-((arrays_double.real_vector)(p)).first] != first_value))

{
equal = false;
}if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)568));
}
if ((((index<p.first) || (index>p.last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)568));
}
sum = ((double)(sum+(1.0/((arrays_double.real_vector)(p)).all[index-((arrays_double.real_vector)(p)).first])));
}
// The marker is tested before equal, so a zero anywhere yields 0 even if the earlier elements were
// all equal.
if ((sum == ((double)(double.MaxValue))))

{
return ((double)(0.0));
}if (equal)

{
return first_value;
}else
if ((sum<=((double)0.0)))

{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,53,55,54,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if ((n<0L) || (n>int.MaxValue))
{
ada.exceptions_pkg.__gnat_rcheck_12(("statistics.adb"),((int)578));
}return n/sum;
}public static double harmonic_mean__3(double[] v, int v__first, int v__last, double[] wh, int wh__first, int wh__last)
{
// Computes the weighted harmonic mean sum(w) / sum(w/v), pairing v and wh by offset from their own
// first indices. Example: v = 1, 2 with weights 1, 3 gives sum(w) = 4 and sum(w/v) = 1 + 1.5 =
// 2.5, so the result is 1.6.
double sum = 0.0;
double sum_wh = 0.0;
double first_value = 0.0;
bool equal = false;
int index_v = 0;
int index_wh = 0;
// Both ranges must be non-empty and of equal length. Negative values and negative weights then
// raise negative_value_error.
if ((((v__first>v__last) || (wh__first>wh__last)) || (((int)(v__last-v__first+1)) != ((int)(wh__last-wh__first+1)))))

{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,53,56,55,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if (has_negative(((double[])(v)), ((int)(v__first)), ((int)(v__last))))

{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.negative_value_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,53,57,49,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if (has_negative(((double[])(wh)), ((int)(wh__first)), ((int)(wh__last))))

{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.negative_value_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,53,57,52,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}sum_wh = ((double)(statistics_double_pkg.sum(((double[])(wh)), ((int)(wh__first)), ((int)(wh__last)), 1)));
// If the weights add to zero, the unweighted harmonic_mean of the same slice is returned instead.
if (sum_wh == ((double)(0.0)))

{
return harmonic_mean(((double[])(v)), ((int)(v__first)), ((int)(v__last)));
}equal = true;
if ((v__first > v__last))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)603));
}first_value = ((double)(v[v__first-v__first]));
sum = ((double)(0.0));
if ((v__first+2147483646L < v__last))
{
ada.exceptions_pkg.__gnat_rcheck_12(("statistics.adb"),((int)605));
}int last_offset = ((int)((v__last-v__first+1)-1));
// The offset runs from 0 to length − 1. index_v and index_wh are rebuilt from it each pass, so the
// two ranges may have different first indices.
for( int offset = ((int)(0)); offset <= last_offset; offset += 1)

{
index_v = ((int)(((int)(v__first+offset))));
index_wh = ((int)(((int)(wh__first+offset))));
if ((((index_v<v__first) || (index_v>v__last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)608));
}
// Any zero value sets the double.MaxValue marker and makes the result 0, whatever weight is paired
// with it.
if ((v[index_v-v__first] == ((double)(0.0))))

{
sum = ((double)(double.MaxValue));
break;
}if ((v[index_v-v__first] != first_value))

{
equal = false;
}if ((((index_wh<wh__first) || (index_wh>wh__last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)615));
}
// The value and weight at the same offset are paired. index_v and index_wh count from each range's own
// first index.
sum = ((double)(sum+(((double)(wh[index_wh-wh__first]))/((double)(v[index_v-v__first])))));
}
// The zero-value marker, then the all-equal shortcut, are checked in that order. The all-equal
// shortcut returns first_value without using the weights.
if ((sum == ((double)(double.MaxValue))))

{
return ((double)(0.0));
}if (equal)

{
return first_value;
}else
if ((sum<=((double)(0.0))))

{
// After this guard the divisor is positive, so sum_wh / sum is finite.
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,54,50,51,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}return sum_wh/sum;
}public static double harmonic_mean__4(arrays_double.real_vector p, arrays_double.real_vector wh)
{
// Does the same job as harmonic_mean__3 for real_vector inputs, reading each element at all[index
// - first]. If the weights add to zero, it falls back to harmonic_mean__2.
double sum = 0.0;
double sum_wh = 0.0;
double first_value = 0.0;
bool equal = false;
int index_p = 0;
int index_wh = 0;
// Null, empty or mismatched-length vectors raise statistics_error. Negative values or weights
// raise negative_value_error.
if (((p == null || wh == null) || ((((p.last-p.first+1L) < 1) || ((wh.last-wh.first+1L) < 1)) || ((p.last-p.first+1L) != (wh.last-wh.first+1L)))))
{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,54,51,52,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if (has_negative__2(((arrays_double.real_vector)(p))))

{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.negative_value_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,54,51,56,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if (has_negative__2(((arrays_double.real_vector)(wh))))

{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.negative_value_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,54,52,49,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}sum_wh = ((double)(sum__2(((arrays_double.real_vector)(wh)), 1)));
// With negative weights already ruled out, a zero weight total falls back to the unweighted
// harmonic_mean__2 of p.
if (sum_wh == ((double)0.0))

{
return harmonic_mean__2(((arrays_double.real_vector)(p)));
}equal = true;
if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)650));
}
if ((((p.first<p.first) || (p.first>p.last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)650));
}first_value = ((double)(((arrays_double.real_vector)(p)).all[p.first-((arrays_double.real_vector)(p)).first]));
sum = ((double)((0.0)));
long loop_range;
if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)652));
}loop_range = ((long)((p.last-p.first+1L)));
if ((loop_range > 2147483647L))
{
ada.exceptions_pkg.__gnat_rcheck_12(("statistics.adb"),((int)652));
}for( int loop_index = ((int)(((long)(0)))); loop_index <= ((int)((loop_range-1L))); loop_index += 1)

{
// index_p and index_wh advance together from p.first and wh.first. The weight paired with a value
// is the one at the same offset, not the same index.
if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)653));
}index_p = ((int)((p.first+loop_index)));
if ((wh == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)654));
}index_wh = ((int)((wh.first+loop_index)));
if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)655));
}
if ((((index_p<p.first) || (index_p>p.last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)655));
}
// A zero in p sets the double.MaxValue marker and stops the loop, whatever its weight. The result
// is then 0.
if ((((arrays_double.real_vector)(p)).all[index_p-((arrays_double.real_vector)(p)).first] == ((double)(0.0))))

{
sum = ((double)(double.MaxValue));
break;
}if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)659));
}
if ((((index_p<p.first) || (index_p>p.last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)659));
}
if ((((arrays_double.real_vector)(p)).all[index_p-((arrays_double.real_vector)(p)).first] != first_value))

{
equal = false;
}if ((wh == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)662));
}
if ((((index_wh<wh.first) || (index_wh>wh.last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)662));
}
if ((p == null))
{
ada.exceptions_pkg.__gnat_rcheck_00(("statistics.adb"),((int)662));
}
if ((((index_p<p.first) || (index_p>p.last))))
{
ada.exceptions_pkg.__gnat_rcheck_05(("statistics.adb"),((int)662));
}
// Each weight is divided by its paired value. The final result is sum_wh / sum.
sum = ((double)(sum+(((arrays_double.real_vector)(wh)).all[index_wh-((arrays_double.real_vector)(wh)).first]/((arrays_double.real_vector)(p)).all[index_p-((arrays_double.real_vector)(p)).first])));
}
// The marker is tested before equal, and equal before the guard on the sum's sign. This order
// matches the other harmonic mean methods.
if ((sum == ((double)(double.MaxValue))))

{
return ((double)(0.0));
}if (equal)

{
return first_value;
}else
if ((sum<=((double)0.0)))

{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,54,55,48,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}return sum_wh/sum;
}public static double central_moment(double[] v, int v__first, int v__last, int degree)
{
// Computes the central moment of the given degree, the sum over elements of exn_long_long_float(v
// − mean, degree), divided by n. The mean comes from arithmetic_mean over the same slice. Example:
// for 1, 2, 3 the mean is 2, and only 1 and 3 add terms.
int n = 0;
double mean = 0.0;
double sum = 0.0;
if ((v__first>v__last))
{
ada.exceptions_pkg.raise_exception_always(typeof(statistics_double.statistics_error), new byte[] {115,116,97,116,105,115,116,105,99,115,46,97,100,98,58,54,56,52,32,105,110,115,116,97,110,116,105,97,116,101,100,32,97,116,32,115,116,97,116,105,115,116,105,99,115,95,100,111,117,98,108,101,46,97,100,115,58,49,49}, 1, 59);
}if ((v__first+2147483646L < v__last))
{
ada.exceptions_pkg.__gnat_rcheck_12(("statistics.adb"),((int)687));
}n = ((int)((v__last >= v__first) ? (v__last-v__first+1) : 0));
// A single element, or degree 1, returns 0 without computing the mean. degree 0 returns 1. Both
// results are fixed before the loop.
if ((((n == 1) || (degree == 1))))

{
return ((double)(0.0));
}if ((degree == 0))

{
return ((double)(1.0));
}mean = ((double)(arithmetic_mean(((double[])(v)), ((int)(v__first)), ((int)(v__last)))));
// Only elements that differ from the mean are passed to exn_long_long_float. Elements exactly
// equal to the mean add nothing.
sum = ((double)(0.0));
int last_index = ((int)(v__last));
for( int index = ((int)(v__first)); index <= last_index; index += 1)

{
if ((v[index-v__first] != mean))

{
sum = ((double)(sum+system.exn_llf_pkg.exn_long_long_float(((double)(v[index-v__first]-mean)), degree)));
}
}
// A zero sum returns 0 directly, for example when every element equals the mean. Otherwise the
// result is sum divided by the count n.
if ((sum == ((double)(0.0))))

{
return ((double)(0.0));
}if ((n<0L) || (n>int.MaxValue))
{
ada.exceptions_pkg.__gnat_rcheck_12(("statistics.adb"),((int)704));
}return sum/n;
}}
