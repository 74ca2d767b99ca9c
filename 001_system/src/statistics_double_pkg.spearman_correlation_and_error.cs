/*
 * Computes Spearman rank correlations and error estimates for a Pearson or Spearman correlation of
 * paired samples. Each Spearman routine ranks both inputs with ranks or ranks__2 and passes the
 * two rank vectors to the matching Pearson routine, in some overloads together with a weight
 * vector. The error routines compute r once through a delegate chosen by ct. For the error they
 * then use one of three methods: they recompute the correlation on leave-one-out jackknife
 * subsets, or on bootstrap resamples drawn with the class-level bootstrap_g generator and
 * bootstrap_size count, or they pass r to fisher_transform_sigma. Overloads come in pairs: one
 * takes plain arrays with explicit first and last bounds, the other real_vector objects that it
 * allocates and releases through utils_pkg.
 */
using System;

public sealed partial class statistics_double_pkg   {
/// <summary>
/// Spearman correlation as the Pearson correlation of the two rank vectors. Each rank vector keeps
/// its own first and last bounds, which are handed to pearson_correlation unchanged. The lengths of
/// v1 and v2 are not compared here.
/// </summary>
public static double spearman_correlation(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last)   {
arrays_double.real_vector v1_ranks = ranks( v1, v1__first, v1__last, true);
double[] v1_ra = v1_ranks.all;
int v1_ra__first = v1_ranks.first;
int v1_ra__last = v1_ranks.last;
arrays_double.real_vector v2_ranks = ranks( v2, v2__first, v2__last, true);
return pearson_correlation( v1_ra, v1_ra__first, v1_ra__last, v2_ranks.all, v2_ranks.first, v2_ranks.last);
}
/// <summary>
/// Same calculation as spearman_correlation, for real_vector inputs. The result is stored before
/// both rank vectors are released, so nothing reads a released vector.
/// </summary>
public static double spearman_correlation__2(arrays_double.real_vector p1, arrays_double.real_vector p2)   {
arrays_double.real_vector v1_ra = null;
arrays_double.real_vector v2_ra = null;
double Result = 0.0;
v1_ra = ranks__2( p1, true);
v2_ra = ranks__2( p2, true);
Result = pearson_correlation__2( v1_ra, v2_ra);
// The release routine takes the vector through an Acc holder and may replace the reference it
// holds; copying acc.all back keeps the local in step with it.
mdrun.adalib.Acc acc1 = new mdrun.adalib.Acc();
acc1.all = v1_ra;
utils_pkg.freeGP17507_freeR( acc1);
v1_ra = (arrays_double.real_vector)acc1.all;
mdrun.adalib.Acc acc2 = new mdrun.adalib.Acc();
acc2.all = v2_ra;
utils_pkg.freeGP17507_freeR( acc2);
v2_ra = (arrays_double.real_vector)acc2.all;
return Result;
} // spearman_correlation__2
/// <summary>
/// Weighted form: wh and its bounds go unchanged to pearson_correlation__3, which applies them to
/// the ranks. The ranks themselves are computed without weights.
/// </summary>
public static double spearman_correlation__3(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last, double[] wh, int wh__first, int wh__last)   {
arrays_double.real_vector v1_ranks = ranks( v1, v1__first, v1__last, true);
double[] v1_ra = v1_ranks.all;
int v1_ra__first = v1_ranks.first;
int v1_ra__last = v1_ranks.last;
arrays_double.real_vector v2_ranks = ranks( v2, v2__first, v2__last, true);
return pearson_correlation__3( v1_ra, v1_ra__first, v1_ra__last, v2_ranks.all, v2_ranks.first, v2_ranks.last, wh, wh__first, wh__last);
}
/// <summary>
/// Weighted real_vector form, following spearman_correlation__2, including the release of both rank
/// vectors after the result is known.
/// </summary>
public static double spearman_correlation__4(arrays_double.real_vector p1, arrays_double.real_vector p2, arrays_double.real_vector wh)   {
arrays_double.real_vector v1_ra = null;
arrays_double.real_vector v2_ra = null;
double Result = 0.0;
v1_ra = ranks__2( p1, true);
v2_ra = ranks__2( p2, true);
Result = pearson_correlation__4( v1_ra, v2_ra, wh);
mdrun.adalib.Acc acc1 = new mdrun.adalib.Acc();
acc1.all = v1_ra;
utils_pkg.freeGP17507_freeR( acc1);
v1_ra = (arrays_double.real_vector)acc1.all;
mdrun.adalib.Acc acc2 = new mdrun.adalib.Acc();
acc2.all = v2_ra;
utils_pkg.freeGP17507_freeR( acc2);
v2_ra = (arrays_double.real_vector)acc2.all;
return Result;
} // spearman_correlation__4
/// <summary>
/// Returns an error estimate for the correlation of v1 and v2. ct picks the method (0 Pearson, 1
/// Spearman, anything else raises). cet picks the error type (0 jackknife, 1 bootstrap, 2 Fisher
/// transform, 3 chosen from the length). The sample count comes from v1's bounds only, so v2 must
/// span at least as many indices or the index checks below raise.
/// </summary>
public static double correlation_error(double[] v1, int v1__first, int v1__last, double[] v2, int v2__first, int v2__last, int ct, int cet)   {
statistics_double.correlation_error.calculation calculation = null;
int full_length = 0;
int error_type = 0;
double r = 0.0;
double e = 0.0;
// ct is checked before any work, so an invalid value raises before r is computed.
if ( ct <0 || ct >1)   {
ada.exceptions_pkg.__gnat_rcheck_06( "statistics.adb", 1519);
 }
// case ct
switch( ct)   {
case  0: 
  {
  calculation = new statistics_double.correlation_error.calculation(pearson_correlation);
  break;
}
default:  
  {
  calculation = new statistics_double.correlation_error.calculation(spearman_correlation);
  break;
}
}
if ( calculation == null)   {
ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1526);
}
r = calculation(v1, v1__first, v1__last, v2, v2__first, v2__last);
// Raises when the bounds span more than int.MaxValue items, so the length below cannot overflow.
// Example: first 0 and last 2147483647 would give 2147483648 items and fail this check.
if ( !(v1__first+2147483646L >= v1__last))   {
ada.exceptions_pkg.__gnat_rcheck_12( "statistics.adb", 1528);
 }
full_length = v1__last >= v1__first ? v1__last-v1__first+1 : 0;
// With two or fewer points every error estimate is left out and 0.0 is returned. r has still been
// computed above, so a failure inside calculation is raised even for short input.
if ( full_length <= 2 )   {
return 0.0;
 }
// case cet
switch( cet)   {
case  3: 
  {
  // cet 3 lets select_correlation_error_subtype pick the method from the length. Values above 3
  // raise below, and negative values fail the error_type range check.
  error_type = select_correlation_error_subtype(full_length);
  break;
}
default:  
  {
  if ( cet >3)   {
  ada.exceptions_pkg.__gnat_rcheck_12( "statistics.adb", 1536);
   }
  error_type = cet;
  break;
}
}
if ( error_type <0 || error_type >2)   {
ada.exceptions_pkg.__gnat_rcheck_06( "statistics.adb", 1539);
 }
// case error_type
switch( error_type)   {
case  0: 
  {
  // Leave-one-out buffers of n-1 items. They are filled with elements 2..n, which is the subset
  // without the first element, the one used when i is 0.
  double[] jack_v1 = new double[Math.Max(0, v1__last-(v1__first+1)+1)];
  double[] jack_v2 = new double[Math.Max(0, v2__last-(v2__first+1)+1)];
  double jack_corr = 0.0;
  int index_v1 = 0;
  int index_v2 = 0;
  if ( jack_v1.Length >0 && v1 != null)   {
  Array.Copy(v1, 1, jack_v1, 0, jack_v1.Length);
   }
  if ( jack_v2.Length >0 && v2 != null)   {
  Array.Copy(v2, 1, jack_v2, 0, jack_v2.Length);
   }
  e = 0.0;
  for( int i = 0; i <= full_length-1; i++)   {
  // Each later step puts element i-1 back into slot i-1, which leaves only element i out. Example
  // with [a,b,c,d]: [b,c,d], then [a,c,d], [a,b,d], [a,b,c]. One assignment per step replaces a
  // full copy of the vector.
  if ( i >0)   {
  index_v1 = v1__first+i;
  index_v2 = v2__first+i;
  if ( !( v1__first+1 <= index_v1 && index_v1 <= v1__last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1554);
   }
  if ( !( v1__first <= index_v1-1 && index_v1-1 <= v1__last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1554);
   }
  jack_v1[index_v1-(v1__first+1)] = v1[index_v1-1-v1__first];
  if ( !( v2__first+1 <= index_v2 && index_v2 <= v2__last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1555);
   }
  if ( !( v2__first <= index_v2-1 && index_v2-1 <= v2__last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1555);
   }
  jack_v2[index_v2-(v2__first+1)] = v2[index_v2-1-v2__first];
   }
  if ( calculation == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1557);
   }
  // The subsets keep the indices first+1..last, so calculation sees n-1 items with matching
  // bounds.
  jack_corr = calculation(jack_v1, v1__first+1, v1__last, jack_v2, v2__first+1, v2__last);
  // A sample equal to r adds zero to the sum, so skipping it leaves the sum unchanged.
  if ( jack_corr != r)   {
  e = e+(jack_corr-r)*(jack_corr-r);
   }
  }
  // Jackknife standard error: sqrt((n-1)/n * sum of (jack_corr - r)^2). If every sample equals r, e stays
  // at 0 and the square root is skipped.
  if ( e >0.0)   {
  // Example: n = 4 and squared deviations summing to 0.02 give sqrt(0.75 * 0.02), about 0.122.
  double length_minus_one = full_length-1;
  if ( full_length <0)   {
  ada.exceptions_pkg.__gnat_rcheck_12( "statistics.adb", 1563);
   }
  e = Math.Sqrt( (length_minus_one/full_length)*e);
   }
  break;
}
case  1: 
  {
  // Bootstrap: each of bootstrap_size resamples draws full_length indices with replacement, and
  // its correlation goes into sample_corrs.
  double[] sample_v1 = new double[Math.Max(0, v1__last-v1__first+1)];
  double[] sample_v2 = new double[Math.Max(0, v2__last-v2__first+1)];
  double[] sample_corrs = new double[Math.Max(0, bootstrap_size)];
  double[] pct = new double[100];
  int pick = 0;
  int drawn = 0;
  e = 0.0;
  for( int sample = 1; sample <= bootstrap_size; sample++)   {
  for( int k = 0; k <= full_length-1; k++)   {
  // The same drawn index is used for v1 and v2, so each resample keeps the pairs together. The
  // range checks below raise if the index falls outside 0..full_length-1.
  drawn = random_numbers_pkg.random_uniform__3(bootstrap_g, 0, full_length-1);
  if ( drawn < 0)   {
  ada.exceptions_pkg.__gnat_rcheck_12( "statistics.adb", 1579);
   }
  pick = drawn;
  if ( !( v1__first <= v1__first+k && v1__first+k <= v1__last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1584);
   }
  if ( !( v1__first <= v1__first+pick && v1__first+pick <= v1__last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1584);
   }
  sample_v1[v1__first+k-v1__first] = v1[v1__first+pick-v1__first];
  if ( !( v2__first <= v2__first+k && v2__first+k <= v2__last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1585);
   }
  if ( !( v2__first <= v2__first+pick && v2__first+pick <= v2__last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1585);
   }
  sample_v2[v2__first+k-v2__first] = v2[v2__first+pick-v2__first];
   }
  if ( calculation == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1587);
   }
  sample_corrs[sample-1] = calculation(sample_v1, v1__first, v1__last, sample_v2, v2__first, v2__last);
  }
  // percentiles must return exactly 100 values or this raises; pct holds them starting at zero.
  arrays_double.real_vector percentile_values = percentiles(sample_corrs, 1, bootstrap_size);
  if ( percentile_values.first+99L != percentile_values.last)   {
  ada.exceptions_pkg.__gnat_rcheck_07( "statistics.adb", 1589);
   }
  if ( percentile_values.all != null)   {
  Array.Copy( percentile_values.all, 0, pct, 0, pct.Length);
   }
  // pct[83] and pct[15] are the 84th and 16th of those values. For a normal distribution, half the
  // distance between them matches one standard deviation. Example: 0.62 and 0.38 give 0.12.
  e = (pct[83]-pct[15])*0.5;
  break;
}
default:
  {
  // Any error_type other than 0 or 1 reaching here is 2, which uses the transform formula on r and n.
  e = fisher_transform_sigma( r, full_length);
  break;
}
}
return e;
} // correlation_error
/// <summary>
/// Same algorithm as correlation_error, for real_vector inputs. Its jackknife and bootstrap working
/// vectors are allocated through utils_pkg and released inside their own case before the method
/// returns.
/// </summary>
public static double correlation_error__2(arrays_double.real_vector p1, arrays_double.real_vector p2, int ct, int cet)   {
statistics_double.correlation_error__2.calculation calculation = null;
int full_length = 0;
int error_type = 0;
double r = 0.0;
double e = 0.0;
if ( ct <0 || ct >1)   {
ada.exceptions_pkg.__gnat_rcheck_06( "statistics.adb", 1607);
 }
// case ct
switch( ct)   {
case  0: 
  {
  calculation = new statistics_double.correlation_error__2.calculation(pearson_correlation__2);
  break;
}
default:  
  {
  calculation = new statistics_double.correlation_error__2.calculation(spearman_correlation__2);
  break;
}
}
if ( calculation == null)   {
ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1614);
}
r = calculation(p1, p2);
// p1 is checked only after calculation has already used it. The length is taken from p1 alone, so p2 is
// expected to have at least as many items.
if ( p1 == null)   {
ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1616);
}
{
long length = p1.last >= p1.first ? p1.last-p1.first+1 : 0;
// The length is computed in long, so a span above int.MaxValue raises instead of wrapping.
if ( length >2147483647)   {
ada.exceptions_pkg.__gnat_rcheck_12( "statistics.adb", 1616);
 }
full_length = (int)length;
}
if ( full_length <= 2 )   {
return 0.0;
 }
// case cet
switch( cet)   {
case  3: 
  {
  error_type = select_correlation_error_subtype(full_length);
  break;
}
default:  
  {
  if ( cet >3)   {
  ada.exceptions_pkg.__gnat_rcheck_12( "statistics.adb", 1624);
   }
  error_type = cet;
  break;
}
}
if ( error_type <0 || error_type >2)   {
ada.exceptions_pkg.__gnat_rcheck_06( "statistics.adb", 1627);
 }
// case error_type
switch( error_type)   {
case  0: 
  {
  arrays_double.real_vector jack_v1 = null;
  arrays_double.real_vector jack_v2 = null;
  double jack_corr = 0.0;
  int index_v1 = 0;
  int index_v2 = 0;
  if ( p1 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1635);
   }
  // The jackknife vectors take the indices first+1..last. The copy below starts at offset
  // jack.first - p.first, which is 1, giving the subset without the first element.
  jack_v1 = utils_pkg.allocGP10074_allocR(p1.first+1, p1.last);
  if ( p2 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1636);
   }
  jack_v2 = utils_pkg.allocGP10074_allocR(p2.first+1, p2.last);
  if ( jack_v1 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1637);
   }
  if ( p1 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1637);
   }
  if ( jack_v1.last >= jack_v1.first)   {
  if ( jack_v1.first < p1.first || jack_v1.last > p1.last)   {
  ada.exceptions_pkg.__gnat_rcheck_12( "statistics.adb", 1637);
   }
  }
  if ( jack_v1.all != null && jack_v1.all.Length >0 && p1 != null)   {
  Array.Copy( p1.all, jack_v1.first-p1.first, jack_v1.all, 0, jack_v1.all.Length);
   }
  if ( jack_v2 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1638);
   }
  if ( p2 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1638);
   }
  if ( jack_v2.last >= jack_v2.first)   {
  if ( jack_v2.first < p2.first || jack_v2.last > p2.last)   {
  ada.exceptions_pkg.__gnat_rcheck_12( "statistics.adb", 1638);
   }
  }
  if ( jack_v2.all != null && jack_v2.all.Length >0 && p2 != null)   {
  Array.Copy( p2.all, jack_v2.first-p2.first, jack_v2.all, 0, jack_v2.all.Length);
   }
  e = 0.0;
  // Same incremental leave-one-out as in correlation_error, here indexed through each vector's own
  // first.
  for( int i = 0; i <= full_length-1; i++)   {
  if ( i >0)   {
  if ( p1 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1642);
   }
  index_v1 = p1.first+i;
  if ( p2 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1643);
   }
  index_v2 = p2.first+i;
  if ( jack_v1 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1644);
   }
  if ( !( jack_v1.first <= index_v1 && index_v1 <= jack_v1.last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1644);
   }
  if ( p1 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1644);
   }
  if ( !( p1.first <= index_v1-1 && index_v1-1 <= p1.last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1644);
   }
  jack_v1.all[index_v1-jack_v1.first] = p1.all[index_v1-1-p1.first];
  if ( jack_v2 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1645);
   }
  if ( !( jack_v2.first <= index_v2 && index_v2 <= jack_v2.last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1645);
   }
  if ( p2 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1645);
   }
  if ( !( p2.first <= index_v2-1 && index_v2-1 <= p2.last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1645);
   }
  jack_v2.all[index_v2-jack_v2.first] = p2.all[index_v2-1-p2.first];
   }
  if ( calculation == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1647);
   }
  jack_corr = calculation(jack_v1, jack_v2);
  if ( jack_corr != r)   {
  e = e+(jack_corr-r)*(jack_corr-r);
   }
  }
  if ( e >0.0)   {
  double length_minus_one = full_length-1;
  if ( full_length <0)   {
  ada.exceptions_pkg.__gnat_rcheck_12( "statistics.adb", 1653);
   }
  e = Math.Sqrt( (length_minus_one/full_length)*e);
   }
  {
  // Both jackknife vectors are released only after e is final.
  mdrun.adalib.Acc acc = new mdrun.adalib.Acc();
  acc.all = jack_v1;
  utils_pkg.freeGP17507_freeR( acc);
  jack_v1 = (arrays_double.real_vector)acc.all;
  }
  {
  mdrun.adalib.Acc acc = new mdrun.adalib.Acc();
  acc.all = jack_v2;
  utils_pkg.freeGP17507_freeR( acc);
  jack_v2 = (arrays_double.real_vector)acc.all;
  }
  break;
}
case  1: 
  {
  arrays_double.real_vector sample_v1 = null;
  arrays_double.real_vector sample_v2 = null;
  arrays_double.real_vector sample_corrs = null;
  arrays_double.real_vector percentile_values = null;
  int pick = 0;
  int target_v1 = 0;
  int target_v2 = 0;
  int source_v1 = 0;
  int source_v2 = 0;
  if ( p1 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1668);
   }
  sample_v1 = utils_pkg.allocGP10074_allocR(p1.first, p1.last);
  if ( p2 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1669);
   }
  sample_v2 = utils_pkg.allocGP10074_allocR(p2.first, p2.last);
  // sample_corrs is indexed 1..bootstrap_size and holds one correlation per resample.
  sample_corrs = utils_pkg.allocGP10074_allocR(1, bootstrap_size);
  if ( sample_corrs == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1671);
   }
  int last_sample = sample_corrs.last;
  for( int sample =sample_corrs.first; sample <= last_sample; sample++)   {
  for( int k = 0; k <= full_length-1; k++)   {
  // As in correlation_error, one pick indexes both p1 and p2, so the resampled pairs stay
  // together.
  pick = random_numbers_pkg.random_uniform__3(bootstrap_g, 0, full_length-1);
  if ( pick < 0)   {
  ada.exceptions_pkg.__gnat_rcheck_12( "statistics.adb", 1673);
   }
  if ( sample_v1 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1674);
   }
  target_v1 = sample_v1.first+k;
  if ( sample_v2 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1675);
   }
  target_v2 = sample_v2.first+k;
  if ( p1 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1676);
   }
  source_v1 = p1.first+pick;
  if ( p2 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1677);
   }
  source_v2 = p2.first+pick;
  if ( sample_v1 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1678);
   }
  if ( !( sample_v1.first <= target_v1 && target_v1 <= sample_v1.last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1678);
   }
  if ( p1 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1678);
   }
  if ( !( p1.first <= source_v1 && source_v1 <= p1.last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1678);
   }
  sample_v1.all[target_v1-sample_v1.first] = p1.all[source_v1-p1.first];
  if ( sample_v2 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1679);
   }
  if ( !( sample_v2.first <= target_v2 && target_v2 <= sample_v2.last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1679);
   }
  if ( p2 == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1679);
   }
  if ( !( p2.first <= source_v2 && source_v2 <= p2.last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1679);
   }
  sample_v2.all[target_v2-sample_v2.first] = p2.all[source_v2-p2.first];
  }
  if ( sample_corrs == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1681);
   }
  if ( !( sample_corrs.first <= sample && sample <= sample_corrs.last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1681);
   }
  if ( calculation == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1681);
   }
  sample_corrs.all[sample-sample_corrs.first] = calculation(sample_v1, sample_v2);
  // Stops explicitly at the last index so sample is never incremented past last_sample.
  if ( sample == last_sample) break;
  }
  // percentiles__2 must cover indices 16 and 84. Here they are read as absolute indices, whereas
  // the array form reads zero-based positions 15 and 83.
  percentile_values = percentiles__2(sample_corrs);
  if ( percentile_values == null)   {
  ada.exceptions_pkg.__gnat_rcheck_00( "statistics.adb", 1684);
   }
  if ( !( percentile_values.first <= 84 && 84 <= percentile_values.last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1684);
   }
  if ( !( percentile_values.first <= 16 && 16 <= percentile_values.last))   {
  ada.exceptions_pkg.__gnat_rcheck_05( "statistics.adb", 1684);
   }
  e = (percentile_values.all[84-percentile_values.first]-percentile_values.all[16-percentile_values.first])*0.5;
  {
  // percentile_values and sample_corrs are released only after e has been read from percentile_values.
  mdrun.adalib.Acc acc = new mdrun.adalib.Acc();
  acc.all = percentile_values;
  utils_pkg.freeGP17507_freeR( acc);
  percentile_values = (arrays_double.real_vector)acc.all;
  }
  {
  mdrun.adalib.Acc acc = new mdrun.adalib.Acc();
  acc.all = sample_corrs;
  utils_pkg.freeGP17507_freeR( acc);
  sample_corrs = (arrays_double.real_vector)acc.all;
  }
  {
  mdrun.adalib.Acc acc = new mdrun.adalib.Acc();
  acc.all = sample_v1;
  utils_pkg.freeGP17507_freeR( acc);
  sample_v1 = (arrays_double.real_vector)acc.all;
  }
  {
  mdrun.adalib.Acc acc = new mdrun.adalib.Acc();
  acc.all = sample_v2;
  utils_pkg.freeGP17507_freeR( acc);
  sample_v2 = (arrays_double.real_vector)acc.all;
  }
  break;
}
default:
  {
  e = fisher_transform_sigma( r, full_length);
  break;
}
}
return e;
} // correlation_error__2
}
