/*
 * Provides rounding, floor, ceiling, min and max helpers, and allocation and element lifecycle
 * routines for Ada-style bounded arrays. round__4 rounds a double to a given number of decimals,
 * and each rounding step passes through an int. floor__3 and ceiling__3 build on round__4, the
 * float forms do the same through round__3, and the int-returning forms add a range check before
 * converting. The allocGP…_allocR methods compute a length from first and last, check a byte-size
 * limit, and return a wrapper whose all field holds zero-based storage while first and last keep
 * the bounds as passed. For unbounded_string arrays, the IP, DI, DA, DF and SA routines do
 * per-element setup, initialize, adjust, finalize and slice assignment, and the ustrings allocator
 * runs IP and then DI.
 */
using System;
using mdrun.adalib;
using ada;

public sealed partial class utils_pkg
{
  /// <summary>
  /// Rounds d to decimals places and returns a double. Because every rounding goes through an int,
  /// a value whose magnitude (after scaling) reaches 2147483646 is first divided by a power of ten.
  /// Digits beyond those that fit an int are lost and come back as zeros. A value outside the int
  /// conversion range leads to a call of exceptions_pkg.__gnat_rcheck_10 before the cast.
  /// </summary>
  public static double round__4(double d, int decimals)
  {
    double Result = 0.0;
    // A value lying within nudge below a rounding boundary is treated as if it lay on the
    // boundary; the step-up checks below use it.
    double nudge = 0.0001;
    double rounded_value = 0.0;
    double exponent = 0.0;
    double power = 0.0;
    double reduced = 0.0;
    double scale = 0.0;
    double rounded = 0.0;
    double nudged = 0.0;
    double scaled = 0.0;
    if (decimals == 0)
    {
      double magnitude = d;
      if (d < 0.0) magnitude = -magnitude;
      // Below this bound d converts to int directly. The bound sits just under int.MaxValue, so d
      // + nudge also stays inside the conversion guard.
      if (magnitude < 2147483646.0)
      {
        if (!(d > -2147483648.5 && d < 2147483647.5)) exceptions_pkg.__gnat_rcheck_10("utils.adb", 138);
        int tmp = (int) GNAT_libc.round(d);
        if (tmp < int.MinValue || tmp > int.MaxValue) exceptions_pkg.__gnat_rcheck_12("utils.adb", 138);
        rounded = (double) tmp;
        // If rounding landed below d, d is raised by nudge (0.0001). The higher integer is taken
        // when the nudge reaches it. For example, 2.49995 rounds to 2, but 2.50005 rounds to 3,
        // and since 3 - 2 > 0.5 the result is 3. The comparison nudged - rounded > 0.5 only accepts a whole
        // step up.
        if (rounded < d)
        {
          if (!(d + nudge > -2147483648.5 && d + nudge < 2147483647.5)) exceptions_pkg.__gnat_rcheck_10("utils.adb", 140);
          // Negative values take this path as well. For d = -2.50005, rounded is -3, which is
          // below d. d + nudge = -2.49995 rounds to -2, and the step of 1 makes the result -2.
          int tmp_0 = (int) GNAT_libc.round(d + nudge);
          if (tmp_0 < int.MinValue || tmp_0 > int.MaxValue) exceptions_pkg.__gnat_rcheck_12("utils.adb", 140);
          nudged = (double) tmp_0;
          if (nudged - rounded > 0.5)
            rounded = nudged;
        }
        rounded_value = rounded;
      }
      else
      {
        // Reached for |d| >= 2147483646. The value is brought down to at most about 10^9 in
        // magnitude so that the same int rounding applies.
        double magnitude_0 = d;
        if (d < 0.0) magnitude_0 = -magnitude_0;
        // exponent is the number of decimal digits that must be dropped for the value to fit an int. It
        // is ceil(log10|d|) - floor(log10(2147483647)), which is ceil(log10|d|) - 9. For d =
        // 5.0e12 that is 13 - 9 = 4, so power = 10^4 and reduced = 5.0e8.
        exponent = system.fat_lflt_pkg.attr_long_float_ceiling(ada.numerics.long_elementary_functions_pkg.log__2(magnitude_0, 10.0)) - system.fat_lflt_pkg.attr_long_float_floor(ada.numerics.long_elementary_functions_pkg.log__2(2147483647.0, 10.0));
        power = ada.numerics.long_elementary_functions_pkg.Oexpon(10.0, exponent);
        reduced = d / power;
        if (!(reduced > -2147483648.5 && reduced < 2147483647.5)) exceptions_pkg.__gnat_rcheck_10("utils.adb", 150);
        int tmp_1 = (int) GNAT_libc.round(reduced);
        if (tmp_1 < int.MinValue || tmp_1 > int.MaxValue) exceptions_pkg.__gnat_rcheck_12("utils.adb", 150);
        rounded = (double) tmp_1;
        // The nudge here acts on reduced, so in units of d the tolerance is nudge * power. For
        // example, it is 1.0 when power is 10^4.
        if (rounded < reduced)
        {
          if (!(reduced + nudge > -2147483648.5 && reduced + nudge < 2147483647.5)) exceptions_pkg.__gnat_rcheck_10("utils.adb", 152);
          int tmp_2 = (int) GNAT_libc.round(reduced + nudge);
          if (tmp_2 < int.MinValue || tmp_2 > int.MaxValue) exceptions_pkg.__gnat_rcheck_12("utils.adb", 152);
          nudged = (double) tmp_2;
          if (nudged - rounded > 0.5)
            rounded = nudged;
        }
        // Scaling back by power leaves zeros in the dropped digits.
        rounded_value = rounded * power;
      }
    }
    else
    {
      // scale = 10^decimals. For d = 3.14159 and decimals 2, scaled = 314.159, which rounds to
      // 314, and 314 / scale gives 3.14.
      scale = system.exn_llf_pkg.exn_long_long_float(10.0, decimals);
      scaled = d * scale;
      double magnitude_1 = scaled;
      if (scaled < 0.0) magnitude_1 = -magnitude_1;
      // The same int-range split as above, applied to scaled rather than to d.
      if (magnitude_1 < 2147483646.0)
      {
        if (!(scaled > -2147483648.5 && scaled < 2147483647.5)) exceptions_pkg.__gnat_rcheck_10("utils.adb", 163);
        int tmp_3 = (int) GNAT_libc.round(scaled);
        if (tmp_3 < int.MinValue || tmp_3 > int.MaxValue) exceptions_pkg.__gnat_rcheck_12("utils.adb", 163);
        rounded = (double) tmp_3;
        // For d = 0.1249995 and decimals 2, scaled is about 12.49995 and rounds to 12. scaled +
        // nudge is about 12.50005 and rounds to 13, so the result becomes 13 / 100 = 0.13.
        if (rounded < scaled)
        {
          if (!(scaled + nudge > -2147483648.5 && scaled + nudge < 2147483647.5)) exceptions_pkg.__gnat_rcheck_10("utils.adb", 165);
          int tmp_4 = (int) GNAT_libc.round(scaled + nudge);
          if (tmp_4 < int.MinValue || tmp_4 > int.MaxValue) exceptions_pkg.__gnat_rcheck_12("utils.adb", 165);
          nudged = (double) tmp_4;
          if (nudged - rounded > 0.5)
            rounded = nudged;
        }
        rounded_value = rounded;
      }
      else
      {
        double magnitude_2 = scaled;
        if (scaled < 0.0) magnitude_2 = -magnitude_2;
        // For d = 123456.789 and decimals 5, scaled is about 1.23e10. The exponent is 11 - 9 = 2,
        // so reduced is about 123456789. Rounding and multiplying by 100 give back about 1.23e10,
        // and the division by scale below returns about 123456.789.
        exponent = system.fat_lflt_pkg.attr_long_float_ceiling(ada.numerics.long_elementary_functions_pkg.log__2(magnitude_2, 10.0)) - system.fat_lflt_pkg.attr_long_float_floor(ada.numerics.long_elementary_functions_pkg.log__2(2147483647.0, 10.0));
        power = ada.numerics.long_elementary_functions_pkg.Oexpon(10.0, exponent);
        reduced = scaled / power;
        if (!(reduced > -2147483648.5 && reduced < 2147483647.5)) exceptions_pkg.__gnat_rcheck_10("utils.adb", 175);
        int tmp_5 = (int) GNAT_libc.round(reduced);
        if (tmp_5 < int.MinValue || tmp_5 > int.MaxValue) exceptions_pkg.__gnat_rcheck_12("utils.adb", 175);
        rounded = (double) tmp_5;
        if (rounded < reduced)
        {
          if (!(reduced + nudge > -2147483648.5 && reduced + nudge < 2147483647.5)) exceptions_pkg.__gnat_rcheck_10("utils.adb", 177);
          int tmp_6 = (int) GNAT_libc.round(reduced + nudge);
          if (tmp_6 < int.MinValue || tmp_6 > int.MaxValue) exceptions_pkg.__gnat_rcheck_12("utils.adb", 177);
          nudged = (double) tmp_6;
          if (nudged - rounded > 0.5)
            rounded = nudged;
        }
        rounded_value = rounded * power;
      }
      // The division by scale serves both branches and undoes the shift made when scaled was
      // computed.
      rounded_value = rounded_value / scale;
    }
    Result = rounded_value;
    return Result;
  }

  /// <summary>
  /// Rounds f to 0 decimals through round__3. If that result lies above f, it rounds f - 0.5
  /// instead. For f = 2.7, rounding gives 3 &gt; 2.7, so 2.2 is rounded, which gives 2.
  /// </summary>
  public static float floor(float f)
  {
    float result = 0.0f;
    result = utils_pkg.round__3(f, 0);
    if ((double) result <= (double) f)
      return result;
    else
      return utils_pkg.round__3((float) ((double) f - 0.5), 0);
  }

  public static int floor__2(float f)
  {
    float fr = 0.0f;
    fr = utils_pkg.floor(f);
    // fr must lie in [-2147483648, 2147483648); otherwise __gnat_rcheck_10 is called before the
    // conversion.
    if (!((double) fr >= -2147483648.0 && (double) fr < 2147483648.0)) exceptions_pkg.__gnat_rcheck_10("utils.adb", 212);
    return (int) GNAT_libc.round((double) fr);
  }

  /// <summary>
  /// Same scheme as floor, for doubles through round__4. For d = -2.3, round__4 gives -2, which is
  /// above d, so d - 0.5 = -2.8 is rounded, which gives -3.
  /// </summary>
  public static double floor__3(double d)
  {
    double result = 0.0;
    result = utils_pkg.round__4(d, 0);
    if (result <= d)
      return result;
    else
      return utils_pkg.round__4(d - 0.5, 0);
  }

  public static int floor__4(double d)
  {
    double fr = 0.0;
    fr = utils_pkg.floor__3(d);
    // The guard accepts -2147483648.5 < fr < 2147483647.5, the range whose values round into an
    // int.
    if (!(fr > -2147483648.5 && fr < 2147483647.5)) exceptions_pkg.__gnat_rcheck_10("utils.adb", 238);
    return (int) GNAT_libc.round(fr);
  }

  /// <summary>
  /// Mirror of floor: if rounding landed below f, it rounds f + 0.5 instead. For f = 2.3, rounding
  /// gives 2 &lt; 2.3, so 2.8 is rounded, which gives 3.
  /// </summary>
  public static float ceiling(float f)
  {
    float result = 0.0f;
    result = utils_pkg.round__3(f, 0);
    if ((double) result >= (double) f)
      return result;
    else
      return utils_pkg.round__3((float) ((double) f + 0.5), 0);
  }

  public static int ceiling__2(float f)
  {
    float cei = 0.0f;
    cei = utils_pkg.ceiling(f);
    // Same range rule as floor__2: cei must lie in [-2147483648, 2147483648) before conversion.
    if (!((double) cei >= -2147483648.0 && (double) cei < 2147483648.0)) exceptions_pkg.__gnat_rcheck_10("utils.adb", 264);
    return (int) GNAT_libc.round((double) cei);
  }

  /// <summary>
  /// For d = -2.7, round__4 gives -3, which is below d, so d + 0.5 = -2.2 is rounded, which gives
  /// -2.
  /// </summary>
  public static double ceiling__3(double d)
  {
    double result = 0.0;
    result = utils_pkg.round__4(d, 0);
    if (result >= d)
      return result;
    else
      return utils_pkg.round__4(d + 0.5, 0);
  }

  public static int ceiling__4(double d)
  {
    double cei = 0.0;
    cei = utils_pkg.ceiling__3(d);
    // Same guard as floor__4, applied to the ceiling result.
    if (!(cei > -2147483648.5 && cei < 2147483647.5)) exceptions_pkg.__gnat_rcheck_10("utils.adb", 290);
    return (int) GNAT_libc.round(cei);
  }

  /// <summary>
  /// On a tie, left is returned. The same holds for every min and max overload here. For float and
  /// double, a NaN in either argument makes the comparison false, so right is returned.
  /// </summary>
  public static int min(int left, int right)
  {
    if (left <= right)
      return left;
    else
      return right;
  }

  public static long min__2(long left, long right)
  {
    if (left <= right)
      return left;
    else
      return right;
  }

  public static float min__3(float left, float right)
  {
    // Widening a float to double is exact, so comparing the doubles picks the same argument as
    // comparing the floats would.
    if ((double) left <= (double) right)
      return left;
    else
      return right;
  }

  public static double min__4(double left, double right)
  {
    if (left <= right)
      return left;
    else
      return right;
  }

  /// <summary>
  /// On a tie, left is returned, as in min.
  /// </summary>
  public static int max(int left, int right)
  {
    if (left >= right)
      return left;
    else
      return right;
  }

  public static long max__2(long left, long right)
  {
    if (left >= right)
      return left;
    else
      return right;
  }

  public static float max__3(float left, float right)
  {
    if ((double) left >= (double) right)
      return left;
    else
      return right;
  }

  public static double max__4(double left, double right)
  {
    if (left >= right)
      return left;
    else
      return right;
  }

  /// <summary>
  /// The body is empty, so calling it leaves the bool array as it was created.
  /// </summary>
  public static void booleansIP(bool[] _init, int _init__first, int _init__last)
  {
  }

  /// <summary>
  /// Allocates max(0, last - first + 1) elements and stores first and last exactly as passed. For
  /// example, first 5 and last 3 give length 0 but keep 5 and 3. Ada index i maps to all[i -
  /// first].
  /// </summary>
  public static utils.booleans allocGP9699_allocR(int first, int last)
  {
    // Inside checked, last - first + 1 throws OverflowException when it leaves the int range, for
    // example with last = int.MaxValue and first = 0.
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      // Byte-size limit: length times the element size must not exceed 3758096384, or
      // __gnat_rcheck_35 is called. For bool the element size counts as 1.
      if (length > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
    }
    utils.booleans result = new utils.booleans();
    // The length is computed again for the actual allocation, with the same clamp to zero.
    int length_1 = checked(last - first + 1);
    if (length_1 < 0)
      length_1 = 0;
    result.all = new bool[length_1];
    result.first = first;
    result.last = last;
    return result;
  }

  public static mdrun.adalib.standard.ada_string allocGP9774_allocR(int first, int last)
  {
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      if (length > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
    }
    mdrun.adalib.standard.ada_string result = new mdrun.adalib.standard.ada_string();
    int length_1 = checked(last - first + 1);
    if (length_1 < 0)
      length_1 = 0;
    result.all = new byte[length_1];
    result.first = first;
    result.last = last;
    return result;
  }

  public static void integersIP(int[] _init, int _init__first, int _init__last)
  {
  }

  public static utils.integers allocGP9851_allocR(int first, int last)
  {
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      // For 4-byte ints the limit is crossed above 939524096 elements, since 939524096 * 4 =
      // 3758096384.
      if ((long) length * 4L > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
    }
    utils.integers result = new utils.integers();
    int length_1 = checked(last - first + 1);
    if (length_1 < 0)
      length_1 = 0;
    result.all = new int[length_1];
    result.first = first;
    result.last = last;
    return result;
  }

  public static void longintsIP(long[] _init, int _init__first, int _init__last)
  {
  }

  public static utils.longints allocGP9926_allocR(int first, int last)
  {
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      // For 8-byte longs the limit is 469762048 elements, since 469762048 * 8 = 3758096384.
      if ((long) length * 8L > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
    }
    utils.longints result = new utils.longints();
    int length_1 = checked(last - first + 1);
    if (length_1 < 0)
      length_1 = 0;
    result.all = new long[length_1];
    result.first = first;
    result.last = last;
    return result;
  }

  public static arrays_float.real_vector allocGP10001_allocR(int first, int last)
  {
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      // Same 4-byte limit as for int arrays.
      if ((long) length * 4L > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
    }
    arrays_float.real_vector result = new arrays_float.real_vector();
    int length_1 = checked(last - first + 1);
    if (length_1 < 0)
      length_1 = 0;
    result.all = new float[length_1];
    result.first = first;
    result.last = last;
    return result;
  }

  public static arrays_double.real_vector allocGP10074_allocR(int first, int last)
  {
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      // Same 8-byte limit as for long arrays.
      if ((long) length * 8L > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
    }
    arrays_double.real_vector result = new arrays_double.real_vector();
    int length_1 = checked(last - first + 1);
    if (length_1 < 0)
      length_1 = 0;
    result.all = new double[length_1];
    result.first = first;
    result.last = last;
    return result;
  }

  /// <summary>
  /// Puts a new unbounded_string with a fresh Acc _tag into every slot of _init. It then runs
  /// unbounded_stringIP with true on the elements at offsets 0 through _init__last - _init__first,
  /// so _init must hold at least that many elements. When last &lt; first, the second loop does
  /// nothing.
  /// </summary>
  public static void ustringsIP(ada.strings.unbounded.unbounded_string[] _init, int _init__first, int _init__last)
  {
    ada.strings.unbounded.unbounded_string[] items = _init;
    if (items != null)
    {
      int index = 0;
      int length = items.Length;
      while (index != length)
      {
        ada.strings.unbounded.unbounded_string item = new ada.strings.unbounded.unbounded_string();
        item._tag = new Acc();
        items[index] = item;
        checked { ++index; }
      }
    }
    int offset;
    int high;
    // Offsets start at 0 because the storage is zero-based, while the parameters carry the Ada
    // bounds.
    for (offset = _init__first - _init__first, high = _init__last - _init__first; offset <= high; ++offset)
      ada.strings.unbounded_pkg.unbounded_stringIP(_init[offset], true);
  }

  /// <summary>
  /// Calls initialize on each element from first to last and counts each success in done. If one
  /// call fails, the elements already initialized are finalized in reverse order and the original
  /// exception is raised again.
  /// </summary>
  public static void ustringsDI(ada.strings.unbounded.unbounded_string[] v, int v__first, int v__last)
  {
    int done = 0;
    int index = v__first - v__first;
    int high = v__last - v__first;
    if (index <= high)
    {
      do
      {
        checked
        {
          try
          {
            ada.strings.unbounded.unbounded_string.initialize(v[index]);
            ++done;
          }
          catch (SystemException ex1)
          {
            system.soft_links_pkg.update_exception(ex1);
            object occurrence = null;
            Acc saved = new Acc();
            // The failing occurrence is saved before the rollback, because the finalize handlers
            // below call update_exception again.
            exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep().all);
            occurrence = saved.all;
            bool failed = false;
            int count = v__last < v__first ? 0 : v__last - v__first + 1;
            // Walking backward from the last element, the first skip positions are the ones never
            // initialized, including the one that failed. With 5 elements and a failure at offset
            // 3, done is 3 and skip is 2. Offsets 4 and 3 are passed over, and 2, 1 and 0 are
            // finalized.
            int skip = count - done;
            int low = v__first - v__first;
            int back = v__last - v__first;
            if (low <= back)
            {
              do
              {
                if (skip > 0)
                  --skip;
                else
                {
                  try
                  {
                    ada.strings.unbounded.unbounded_string.finalize(v[back]);
                  }
                  catch (SystemException ex2)
                  {
                    system.soft_links_pkg.update_exception(ex2);
                    failed = true;
                  }
                }
                if (low < back)
                  back += -1;
                else
                  break;
              }
              while (true);
            }
            // If any rollback finalize failed, __gnat_rcheck_23 is called first. Then the saved
            // occurrence, not a later one, is re-raised.
            if (failed)
              exceptions_pkg.__gnat_rcheck_23("utils.ads", 57);
            exceptions_pkg.reraise_occurrence_always(occurrence);
          }
          if (index < high)
            ++index;
          else
            break;
        }
      }
      while (true);
    }
  }

  /// <summary>
  /// Applies adjust to every element. A failure does not stop the loop; it is recorded and raised once
  /// at the end.
  /// </summary>
  public static void ustringsDA(ada.strings.unbounded.unbounded_string[] v, int v__first, int v__last, bool f)
  {
    bool flag = false;
    checked
    {
      int index = v__first - v__first;
      int num = v__last - v__first;
      if (index <= num)
      {
        do
        {
          try
          {
            // Elements are adjusted in ascending order, starting at offset 0, which is Ada index
            // v__first.
            ada.strings.unbounded.unbounded_string.adjust(v[index]);
          }
          catch (SystemException ex)
          {
            system.soft_links_pkg.update_exception(ex);
            flag = true;
          }
          if (index < num)
            ++index;
          else
            break;
        }
        while (true);
      }
    }
    if (!flag)
      return;
    exceptions_pkg.__gnat_rcheck_23("utils.ads", 57);
  }

  /// <summary>
  /// Finalizes elements from last down to first, the reverse of the order in which DI initializes
  /// them. A failing finalize does not stop the walk; the flag leads to a single __gnat_rcheck_23
  /// call after every element has been handled. An empty range (v__last &lt; v__first) returns at
  /// once.
  /// </summary>
  public static void ustringsDF(ada.strings.unbounded.unbounded_string[] v, int v__first, int v__last, bool f)
  {
    bool flag = false;
    // num starts at the highest offset and counts down to index, which stays 0.
    int index = v__first - v__first;
    int num = v__last - v__first;
    if (index <= num)
    {
      do
      {
        try
        {
          ada.strings.unbounded.unbounded_string.finalize(v[num]);
        }
        catch (SystemException ex)
        {
          system.soft_links_pkg.update_exception(ex);
          flag = true;
        }
        if (index < num)
          num += -1;
        else
          break;
      }
      while (true);
    }
    if (!flag)
      return;
    exceptions_pkg.__gnat_rcheck_23("utils.ads", 57);
  }

  /// <summary>
  /// Pairs A38s indexes L40s..L41s with R39s indexes starting at R42s, or ending at R43s when
  /// walking down, and passes each pair to _assign. Ada indexes become storage offsets by
  /// subtracting each array's own first bound. The method returns at once when L41s &lt; L40s.
  /// </summary>
  public static void ustringsSA(ada.strings.unbounded.unbounded_string[] A38s, int A38s__first, int A38s__last, ada.strings.unbounded.unbounded_string[] R39s, int R39s__first, int R39s__last, int L40s, int L41s, int R42s, int R43s, bool D44s)
  {
    int source = 0;
    int target = 0;
    if (L41s < L40s)
      return;
    // D44s sets the direction: true walks both slices from their high ends downward, false from
    // their low ends upward. When A38s and R39s are the same array and the ranges overlap, this
    // choice decides whether an element is read before or after it is written.
    if (D44s)
    {
      source = L41s;
      target = R43s;
    }
    else
    {
      source = L40s;
      target = R42s;
    }
    do
    {
      try
      {
        // Each assignment runs with abort deferred. Both the normal path and the handler undefer
        // it, the handler before re-raising the saved occurrence.
        system.soft_links_pkg.abort_defer();
        ada.strings.unbounded.unbounded_string._assign(A38s[source - A38s__first], R39s[target - R39s__first]);
      }
      catch (Exception ex)
      {
        system.soft_links_pkg.update_exception(ex);
        system.soft_links_pkg.update_exception(ex);
        object occurrence = null;
        Acc saved = new Acc();
        exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep().all);
        occurrence = saved.all;
        system.standard_library_pkg.abort_undefer_direct();
        GNAT_libc.reraise_occurrence_no_defer(occurrence);
      }
      system.standard_library_pkg.abort_undefer_direct();
      // Only source is tested against the L40s..L41s range, and target just moves in step. The
      // R39s range must therefore hold as many elements, or indexing R39s runs past its storage.
      if (D44s)
      {
        if (source == L40s)
          break;
        source += -1;
        target += -1;
      }
      else
      {
        if (source == L41s)
          break;
        source += 1;
        target += 1;
      }
    }
    while (true);
  }

  /// <summary>
  /// Allocates a ustrings array with the same length rules as the other allocators. It then
  /// prepares the elements in order: it fills each slot with a new object, runs ustringsIP, and
  /// then runs ustringsDI, which initializes each element and rolls back if one fails.
  /// </summary>
  public static utils.ustrings allocGP10148_allocR(int first, int last)
  {
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      if ((long) length * (0L / 8L) > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 18);
    }
    utils.ustrings ustrings = new utils.ustrings();
    int length_1 = checked(last - first + 1);
    if (length_1 < 0)
      length_1 = 0;
    ustrings.all = new ada.strings.unbounded.unbounded_string[length_1];
    ustrings.first = first;
    ustrings.last = last;
    ada.strings.unbounded.unbounded_string[] items = ustrings.all;
    if (items != null)
    {
      int index = 0;
      int length = items.Length;
      while (index != length)
      {
        ada.strings.unbounded.unbounded_string item = new ada.strings.unbounded.unbounded_string();
        item._tag = new Acc();
        items[index] = item;
        checked { ++index; }
      }
    }
    // IP runs before DI because DI calls initialize on the objects that IP has set up.
    ustringsIP(ustrings.all, ustrings.first, ustrings.last);
    ustringsDI(ustrings.all, ustrings.first, ustrings.last);
    return ustrings;
  }

  public static void booleanssIP(bool[][] _init, int _init__first, int _init__last, int _init__first_2, int _init__last_2)
  {
  }

  /// <summary>
  /// Builds a jagged two-dimensional array in which both dimensions use first..last, so the result
  /// is square. first_2 and last_2 are set to first and last.
  /// </summary>
  public static utils.booleanss allocGP10390_allocR(int first, int last)
  {
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      if (length > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 27);
    }
    utils.booleanss result = new utils.booleanss();
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      int length_1 = 0;
      // The column count is computed only when there are rows. If either count is 0, make_array is
      // called with (0, 0).
      if (length != 0)
      {
        length_1 = last - first + 1;
        if (length_1 < 0)
          length_1 = 0;
      }
      if (length != 0 && length_1 != 0)
      {
        // type_name is set on array_constructor right before make_array. The cast to bool[][]
        // throws InvalidCastException unless make_array returns an array of that type.
        array_constructor.type_name = "System.Boolean";
        result.all = (bool[][]) array_constructor.make_array(length, length_1);
      }
      else
      {
        array_constructor.type_name = "System.Boolean";
        result.all = (bool[][]) array_constructor.make_array(0, 0);
      }
    }
    result.first = first;
    result.last = last;
    result.first_2 = first;
    result.last_2 = last;
    return result;
  }

  public static void characterssIP(byte[][] _init, int _init__first, int _init__last, int _init__first_2, int _init__last_2)
  {
  }

  /// <summary>
  /// Same as the booleanss allocator, with System.Byte elements.
  /// </summary>
  public static utils.characterss allocGP10475_allocR(int first, int last)
  {
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      if (length > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 27);
    }
    utils.characterss result = new utils.characterss();
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      int length_1 = 0;
      if (length != 0)
      {
        length_1 = last - first + 1;
        if (length_1 < 0)
          length_1 = 0;
      }
      if (length != 0 && length_1 != 0)
      {
        array_constructor.type_name = "System.Byte";
        result.all = (byte[][]) array_constructor.make_array(length, length_1);
      }
      else
      {
        array_constructor.type_name = "System.Byte";
        result.all = (byte[][]) array_constructor.make_array(0, 0);
      }
    }
    result.first = first;
    result.last = last;
    result.first_2 = first;
    result.last_2 = last;
    return result;
  }

  public static void integerssIP(int[][] _init, int _init__first, int _init__last, int _init__first_2, int _init__last_2)
  {
  }

  public static utils.integerss allocGP10562_allocR(int first, int last)
  {
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      // With 4-byte ints the limit is crossed above 939524096 rows.
      if ((long) length * 4L > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 27);
    }
    utils.integerss result = new utils.integerss();
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      int length_1 = 0;
      if (length != 0)
      {
        length_1 = last - first + 1;
        if (length_1 < 0)
          length_1 = 0;
      }
      if (length != 0 && length_1 != 0)
      {
        array_constructor.type_name = "System.Int32";
        result.all = (int[][]) array_constructor.make_array(length, length_1);
      }
      else
      {
        array_constructor.type_name = "System.Int32";
        result.all = (int[][]) array_constructor.make_array(0, 0);
      }
    }
    result.first = first;
    result.last = last;
    result.first_2 = first;
    result.last_2 = last;
    return result;
  }

  public static void longintssIP(long[][] _init, int _init__first, int _init__last, int _init__first_2, int _init__last_2)
  {
  }

  /// <summary>
  /// Same square layout as the other two-dimensional allocators, with System.Int64 elements.
  /// </summary>
  public static utils.longintss allocGP10647_allocR(int first, int last)
  {
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      // With 8-byte longs the limit is crossed above 469762048 rows.
      if ((long) length * 8L > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 27);
    }
    utils.longintss result = new utils.longintss();
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      int length_1 = 0;
      if (length != 0)
      {
        length_1 = last - first + 1;
        if (length_1 < 0)
          length_1 = 0;
      }
      if (length != 0 && length_1 != 0)
      {
        array_constructor.type_name = "System.Int64";
        result.all = (long[][]) array_constructor.make_array(length, length_1);
      }
      else
      {
        array_constructor.type_name = "System.Int64";
        result.all = (long[][]) array_constructor.make_array(0, 0);
      }
    }
    result.first = first;
    result.last = last;
    result.first_2 = first;
    result.last_2 = last;
    return result;
  }

  /// <summary>
  /// Same square layout, with System.Single elements.
  /// </summary>
  public static arrays_float.real_matrix allocGP10732_allocR(int first, int last)
  {
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      if ((long) length * 4L > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 27);
    }
    arrays_float.real_matrix result = new arrays_float.real_matrix();
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      int length_1 = 0;
      if (length != 0)
      {
        length_1 = last - first + 1;
        if (length_1 < 0)
          length_1 = 0;
      }
      if (length != 0 && length_1 != 0)
      {
        array_constructor.type_name = "System.Single";
        result.all = (float[][]) array_constructor.make_array(length, length_1);
      }
      else
      {
        array_constructor.type_name = "System.Single";
        result.all = (float[][]) array_constructor.make_array(0, 0);
      }
    }
    result.first = first;
    result.last = last;
    result.first_2 = first;
    result.last_2 = last;
    return result;
  }

  /// <summary>
  /// Same square layout, with System.Double elements.
  /// </summary>
  public static arrays_double.real_matrix allocGP10815_allocR(int first, int last)
  {
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      if ((long) length * 8L > 3758096384L)
        exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 27);
    }
    arrays_double.real_matrix result = new arrays_double.real_matrix();
    checked
    {
      int length = last - first + 1;
      if (length < 0)
        length = 0;
      int length_1 = 0;
      if (length != 0)
      {
        length_1 = last - first + 1;
        if (length_1 < 0)
          length_1 = 0;
      }
      if (length != 0 && length_1 != 0)
      {
        array_constructor.type_name = "System.Double";
        result.all = (double[][]) array_constructor.make_array(length, length_1);
      }
      else
      {
        array_constructor.type_name = "System.Double";
        result.all = (double[][]) array_constructor.make_array(0, 0);
      }
    }
    result.first = first;
    result.last = last;
    result.first_2 = first;
    result.last_2 = last;
    return result;
  }

  /// <summary>
  /// Fills every row with new unbounded_string objects that carry a fresh Acc _tag. This happens
  /// only when there is at least one row and the first row is non-empty, and a null row is skipped.
  /// Afterwards unbounded_stringIP runs on each element over both offset ranges.
  /// </summary>
  public static void ustringssIP(ada.strings.unbounded.unbounded_string[][] _init, int _init__first, int _init__last, int _init__first_2, int _init__last_2)
  {
    ada.strings.unbounded.unbounded_string[][] rows = _init;
    if (rows != null && rows.Length != 0 && rows[0].Length != 0)
    {
      int rowIndex = 0;
      int rowCount = rows.Length;
      while (rowIndex != rowCount)
      {
        ada.strings.unbounded.unbounded_string[] row = rows[rowIndex];
        if (row != null)
        {
          int columnIndex = 0;
          int columnCount = row.Length;
          while (columnIndex != columnCount)
          {
            ada.strings.unbounded.unbounded_string item = new ada.strings.unbounded.unbounded_string();
            item._tag = new Acc();
            row[columnIndex] = item;
            checked { ++columnIndex; }
          }
        }
        checked { ++rowIndex; }
      }
    }
    int offset1;
    for (offset1 = _init__first - _init__first; offset1 <= _init__last - _init__first; ++offset1)
    {
      int offset2;
      for (offset2 = _init__first_2 - _init__first_2; offset2 <= _init__last_2 - _init__first_2; ++offset2)
        ada.strings.unbounded_pkg.unbounded_stringIP(_init[offset1][offset2], true);
    }
  }

  /// <summary>
  /// Two-dimensional form of ustringsDI: initialize runs row by row, each success is counted in
  /// done, and a failure rolls back what was initialized.
  /// </summary>
  public static void ustringssDI(ada.strings.unbounded.unbounded_string[][] v, int v__first, int v__last, int v__first_2, int v__last_2)
  {
    int done = 0;
    checked
    {
      int index1 = v__first - v__first;
      int high1 = v__last - v__first;
      if (index1 <= high1)
      {
        do
        {
          int index2 = v__first_2 - v__first_2;
          int high2 = v__last_2 - v__first_2;
          if (index2 <= high2)
          {
            do
            {
              try
              {
                ada.strings.unbounded.unbounded_string.initialize(v[index1][index2]);
                ++done;
              }
              catch (SystemException ex1)
              {
                system.soft_links_pkg.update_exception(ex1);
                object occurrence = null;
                Acc saved = new Acc();
                exceptions_pkg.save_occurrence(saved, system.soft_links_pkg.get_current_excep().all);
                occurrence = saved.all;
                bool failed = false;
                int rows = v__last < v__first ? 0 : v__last - v__first + 1;
                int columns = v__last_2 < v__first_2 ? 0 : v__last_2 - v__first_2 + 1;
                // The rollback visits elements backward in row-major order, so the first skip
                // visits are the elements not yet initialized. For 2 rows of 3 and a failure at
                // [1][1], done is 4 and skip is 2. [1][2] and [1][1] are passed over, and [1][0],
                // [0][2], [0][1] and [0][0] are finalized.
                int skip = rows * columns - done;
                int low1 = v__first - v__first;
                int back1 = v__last - v__first;
                if (low1 <= back1)
                {
                  do
                  {
                    int low2 = v__first_2 - v__first_2;
                    int back2 = v__last_2 - v__first_2;
                    if (low2 <= back2)
                    {
                      do
                      {
                        if (skip > 0)
                          --skip;
                        else
                        {
                          try
                          {
                            ada.strings.unbounded.unbounded_string.finalize(v[back1][back2]);
                          }
                          catch (SystemException ex2)
                          {
                            system.soft_links_pkg.update_exception(ex2);
                            failed = true;
                          }
                        }
                        if (low2 < back2)
                          back2 += -1;
                        else
                          break;
                      }
                      while (true);
                    }
                    if (low1 < back1)
                      back1 += -1;
                    else
                      break;
                  }
                  while (true);
                }
                // As in ustringsDI, a failed finalize leads to __gnat_rcheck_23 before the saved
                // occurrence is re-raised.
                if (failed)
                  exceptions_pkg.__gnat_rcheck_23("utils.ads", 83);
                exceptions_pkg.reraise_occurrence_always(occurrence);
              }
              if (index2 < high2)
                ++index2;
              else
                break;
            }
            while (true);
          }
          // The outer index moves to the next row only after the inner loop has covered every
          // column of the current row.
          if (index1 < high1)
            ++index1;
          else
            break;
        }
        while (true);
      }
    }
  }
}
