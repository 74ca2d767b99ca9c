/*
 * Builds triangular tables and releases tables held through mdrun.adalib.Acc references. Each
 * alloc routine sizes an outer array for rows first..last, checks its byte size against a fixed
 * limit, then creates one row per index: the upper routine's rows span index..last and the lower
 * routines' rows span first..index, so the rows form a triangle. Unbounded-string rows are filled
 * with tagged objects and passed through ustringsIP and ustringsDI, while numeric, boolean and
 * byte rows keep their default values. The free routines set the all field of an Acc to null,
 * finalizing string tables first under deferred abort and, for psbooleans and pscharacters,
 * clearing each row slot before the outer reference.
 */
using System;

public sealed partial class utils_pkg
{
    /// <summary>
    /// Upper-triangular table of unbounded strings where row index holds positions index..last; for
    /// first=1, last=3 the rows have 3, 2 and 1 elements with bounds 1..3, 2..3 and 3..3.
    /// </summary>
    public static utils.psustrings alloc_upperGP15869_alloc_upperR(int first, int last)
    {
        // checked throws OverflowException when last - first + 1 does not fit in an int; Math.Max
        // turns an empty range such as first=5, last=4 into length 0, and the row loop then never
        // runs.
        int length = Math.Max(checked(last - first + 1), 0);
        // The product is taken in long so it cannot overflow; when it exceeds the limit,
        // __gnat_rcheck_35 is called with a source name and position, and this check runs before
        // the arrays are allocated.
        if (length * 8L > 3758096384L)
        {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 74);
        }
        utils.psustrings result = new utils.psustrings();
        result.all = new utils.ustrings[length];
        result.first = first;
        result.last = last;
        // psustringsIP runs on the outer array after its bounds are stored and before any row is
        // placed in it.
        psustringsIP(result.all, result.first, result.last);
        for (int index = first; index <= last; index++)
        {
            utils.ustrings row = new utils.ustrings();
            // The row width shrinks as index grows; inside the loop index never exceeds last, so
            // every width is at least 1.
            row.all = new ada.strings.unbounded.unbounded_string[Math.Max(checked(last - index + 1), 0)];
            row.first = index;
            row.last = last;
            for (int position = 0; position < row.all.Length; position++)
            {
                ada.strings.unbounded.unbounded_string text = new ada.strings.unbounded.unbounded_string();
                // Each slot gets its own new unbounded_string with a fresh Acc as _tag, so no two
                // positions share an object.
                text._tag = new mdrun.adalib.Acc();
                row.all[position] = text;
            }
            // ustringsIP and then ustringsDI run on the fully filled row, using the row's own
            // bounds, before the row is stored.
            ustringsIP(row.all, row.first, row.last);
            ustringsDI(row.all, row.first, row.last);
            // The row for index lands at offset index - first, matching the all[i - first] layout
            // of the tables.
            result.all[index - result.first] = row;
            // Leaving at index == last keeps index++ from overflowing when last is int.MaxValue,
            // which would otherwise wrap and keep index <= last true forever.
            if (index == last)
            {
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Lower-triangular table of booleans: row index holds first..index, so for first=1, last=3 the
    /// widths are 1, 2 and 3. Rows stay at false and get no per-row size check.
    /// </summary>
    public static utils.psbooleans alloc_lowerGP16153_alloc_lowerR(int first, int last)
    {
        int length = Math.Max(checked(last - first + 1), 0);
        if (length * 8L > 3758096384L)
        {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 88);
        }
        utils.psbooleans result = new utils.psbooleans();
        result.all = new utils.booleans[length];
        result.first = first;
        result.last = last;
        psbooleansIP(result.all, result.first, result.last);
        for (int index = first; index <= last; index++)
        {
            utils.booleans row = new utils.booleans();
            // index starts at first, so the width index - first + 1 is at least 1.
            row.all = new bool[checked(index - first + 1)];
            row.first = first;
            row.last = index;
            result.all[index - result.first] = row;
            if (index == last)
            {
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Same lower-triangular shape as the booleans version, with ada_string rows of bytes left at
    /// zero.
    /// </summary>
    public static utils.pscharacters alloc_lowerGP16277_alloc_lowerR(int first, int last)
    {
        int length = Math.Max(checked(last - first + 1), 0);
        if (length * 8L > 3758096384L)
        {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 88);
        }
        utils.pscharacters result = new utils.pscharacters();
        result.all = new mdrun.adalib.standard.ada_string[length];
        result.first = first;
        result.last = last;
        pscharactersIP(result.all, result.first, result.last);
        for (int index = first; index <= last; index++)
        {
            mdrun.adalib.standard.ada_string row = new mdrun.adalib.standard.ada_string();
            row.all = new byte[checked(index - first + 1)];
            row.first = first;
            row.last = index;
            result.all[index - result.first] = row;
            if (index == last)
            {
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Lower-triangular integer table; unlike the boolean and byte versions it also checks each
    /// row's byte size.
    /// </summary>
    public static utils.psintegers alloc_lowerGP16403_alloc_lowerR(int first, int last)
    {
        int length = Math.Max(checked(last - first + 1), 0);
        if (length * 8L > 3758096384L)
        {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 88);
        }
        utils.psintegers result = new utils.psintegers();
        result.all = new utils.integers[length];
        result.first = first;
        result.last = last;
        psintegersIP(result.all, result.first, result.last);
        for (int index = first; index <= last; index++)
        {
            int width = checked(index - first + 1);
            // Each row's size, width times 4 bytes per int, is checked against the same limit as
            // the outer array but reported with its own position.
            if (width * 4L > 3758096384L)
            {
                ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 90);
            }
            utils.integers row = new utils.integers();
            row.all = new int[width];
            row.first = first;
            row.last = index;
            result.all[index - result.first] = row;
            if (index == last)
            {
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Same as the integer version, with 8 bytes per long in the row check.
    /// </summary>
    public static utils.pslongints alloc_lowerGP16527_alloc_lowerR(int first, int last)
    {
        int length = Math.Max(checked(last - first + 1), 0);
        if (length * 8L > 3758096384L)
        {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 88);
        }
        utils.pslongints result = new utils.pslongints();
        result.all = new utils.longints[length];
        result.first = first;
        result.last = last;
        pslongintsIP(result.all, result.first, result.last);
        for (int index = first; index <= last; index++)
        {
            int width = checked(index - first + 1);
            if (width * 8L > 3758096384L)
            {
                ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 90);
            }
            utils.longints row = new utils.longints();
            row.all = new long[width];
            row.first = first;
            row.last = index;
            result.all[index - result.first] = row;
            if (index == last)
            {
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Float rows use 4 bytes per element in the row check; arrays_float.real_vector carries the
    /// same first, last and all fields.
    /// </summary>
    public static utils.psfloats alloc_lowerGP16651_alloc_lowerR(int first, int last)
    {
        int length = Math.Max(checked(last - first + 1), 0);
        if (length * 8L > 3758096384L)
        {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 88);
        }
        utils.psfloats result = new utils.psfloats();
        result.all = new arrays_float.real_vector[length];
        result.first = first;
        result.last = last;
        psfloatsIP(result.all, result.first, result.last);
        for (int index = first; index <= last; index++)
        {
            int width = checked(index - first + 1);
            if (width * 4L > 3758096384L)
            {
                ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 90);
            }
            arrays_float.real_vector row = new arrays_float.real_vector();
            row.all = new float[width];
            row.first = first;
            row.last = index;
            result.all[index - result.first] = row;
            if (index == last)
            {
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Double rows use 8 bytes per element in the row check.
    /// </summary>
    public static utils.psdoubles alloc_lowerGP16773_alloc_lowerR(int first, int last)
    {
        int length = Math.Max(checked(last - first + 1), 0);
        if (length * 8L > 3758096384L)
        {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 88);
        }
        utils.psdoubles result = new utils.psdoubles();
        result.all = new arrays_double.real_vector[length];
        result.first = first;
        result.last = last;
        psdoublesIP(result.all, result.first, result.last);
        for (int index = first; index <= last; index++)
        {
            int width = checked(index - first + 1);
            if (width * 8L > 3758096384L)
            {
                ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 90);
            }
            arrays_double.real_vector row = new arrays_double.real_vector();
            row.all = new double[width];
            row.first = first;
            row.last = index;
            result.all[index - result.first] = row;
            if (index == last)
            {
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Lower-triangular counterpart of alloc_upperGP15869: row index spans first..index, so widths
    /// grow 1, 2, ... instead of shrinking, and each row is filled, initialized and stored the same
    /// way.
    /// </summary>
    public static utils.psustrings alloc_lowerGP16896_alloc_lowerR(int first, int last)
    {
        int length = Math.Max(checked(last - first + 1), 0);
        if (length * 8L > 3758096384L)
        {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 88);
        }
        utils.psustrings result = new utils.psustrings();
        result.all = new utils.ustrings[length];
        result.first = first;
        result.last = last;
        psustringsIP(result.all, result.first, result.last);
        for (int index = first; index <= last; index++)
        {
            utils.ustrings row = new utils.ustrings();
            row.all = new ada.strings.unbounded.unbounded_string[checked(index - first + 1)];
            row.first = first;
            row.last = index;
            for (int position = 0; position < row.all.Length; position++)
            {
                ada.strings.unbounded.unbounded_string text = new ada.strings.unbounded.unbounded_string();
                text._tag = new mdrun.adalib.Acc();
                row.all[position] = text;
            }
            ustringsIP(row.all, row.first, row.last);
            ustringsDI(row.all, row.first, row.last);
            result.all[index - result.first] = row;
            if (index == last)
            {
                break;
            }
        }
        return result;
    }

    /// <summary>
    /// Releases a booleans row by clearing p.all; a null p.all is left as it is, and the row's
    /// contents are not visited.
    /// </summary>
    public static void freeGP17137_freeR(mdrun.adalib.Acc p)
    {
        if ((utils.booleans)p.all != null)
        {
            p.all = null;
        }
    }

    /// <summary>
    /// Same as the booleans case for an ada_string, with the null test made through
    /// ReferenceEquals.
    /// </summary>
    public static void freeGP17211_freeR(mdrun.adalib.Acc p)
    {
        mdrun.adalib.standard.ada_string text = (mdrun.adalib.standard.ada_string)p.all;
        if (!object.ReferenceEquals(text, null))
        {
            p.all = null;
        }
    }

    /// <summary>
    /// This routine and the longints, float vector and double vector routines after it differ only
    /// in the type p.all is cast to.
    /// </summary>
    public static void freeGP17287_freeR(mdrun.adalib.Acc p)
    {
        if ((utils.integers)p.all != null)
        {
            p.all = null;
        }
    }

    public static void freeGP17361_freeR(mdrun.adalib.Acc p)
    {
        if ((utils.longints)p.all != null)
        {
            p.all = null;
        }
    }

    public static void freeGP17435_freeR(mdrun.adalib.Acc p)
    {
        if ((arrays_float.real_vector)p.all != null)
        {
            p.all = null;
        }
    }

    public static void freeGP17507_freeR(mdrun.adalib.Acc p)
    {
        if ((arrays_double.real_vector)p.all != null)
        {
            p.all = null;
        }
    }

    /// <summary>
    /// Finalizes a ustrings row before dropping it: abort_defer is invoked first, then ustringsDF
    /// runs over the elements, and a SystemException from it is recorded with update_exception and
    /// remembered rather than propagated, so the reference can still be cleared.
    /// </summary>
    public static void freeGP17580_freeR(mdrun.adalib.Acc p)
    {
        utils.ustrings strings = (utils.ustrings)p.all;
        if (strings != null)
        {
            bool finalizationFailed = false;
            try
            {
                system.soft_links_pkg.abort_defer.Invoke();
                try
                {
                    ustringsDF(strings.all, strings.first, strings.last, true);
                }
                catch (System.SystemException error)
                {
                    system.soft_links_pkg.update_exception.Invoke(error);
                    finalizationFailed = true;
                }
            }
            catch (System.Exception error)
            {
                // Any other exception, including one from abort_defer, is saved as the current
                // occurrence, and abort_undefer_direct is called before
                // reraise_occurrence_no_defer so the deferral is not left in force; this path does
                // not clear p.all before the reraise call.
                system.soft_links_pkg.update_exception.Invoke(error);
                mdrun.adalib.Acc occurrence = new mdrun.adalib.Acc();
                ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
                system.standard_library_pkg.abort_undefer_direct();
                mdrun.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
            }
            // On the normal path the method undefers, drops the reference, and only then reports a
            // failed finalization through __gnat_rcheck_23, so p.all is already null when that
            // failure is reported.
            system.standard_library_pkg.abort_undefer_direct();
            p.all = null;
            if (finalizationFailed)
            {
                ada.exceptions_pkg.__gnat_rcheck_23("utils_generics.adb", 103);
            }
        }
    }

    /// <summary>
    /// This routine and the characterss, integerss, longintss and float and double matrix routines
    /// after it only clear a non-null p.all, without visiting rows.
    /// </summary>
    public static void freeGP17770_freeR(mdrun.adalib.Acc p)
    {
        if ((utils.booleanss)p.all != null)
        {
            p.all = null;
        }
    }

    public static void freeGP17846_freeR(mdrun.adalib.Acc p)
    {
        if ((utils.characterss)p.all != null)
        {
            p.all = null;
        }
    }

    public static void freeGP17924_freeR(mdrun.adalib.Acc p)
    {
        if ((utils.integerss)p.all != null)
        {
            p.all = null;
        }
    }

    public static void freeGP18000_freeR(mdrun.adalib.Acc p)
    {
        if ((utils.longintss)p.all != null)
        {
            p.all = null;
        }
    }

    public static void freeGP18076_freeR(mdrun.adalib.Acc p)
    {
        if ((arrays_float.real_matrix)p.all != null)
        {
            p.all = null;
        }
    }

    public static void freeGP18150_freeR(mdrun.adalib.Acc p)
    {
        if ((arrays_double.real_matrix)p.all != null)
        {
            p.all = null;
        }
    }

    /// <summary>
    /// Two-dimensional counterpart of freeGP17580: ustringssDF gets both the row bounds and the
    /// first_2..last_2 column bounds, with the same abort deferral and the same order of recording,
    /// clearing and reporting.
    /// </summary>
    public static void freeGP18225_freeR(mdrun.adalib.Acc p)
    {
        utils.ustringss strings = (utils.ustringss)p.all;
        if (strings != null)
        {
            bool finalizationFailed = false;
            try
            {
                system.soft_links_pkg.abort_defer.Invoke();
                try
                {
                    ustringssDF(strings.all, strings.first, strings.last, strings.first_2, strings.last_2, true);
                }
                catch (System.SystemException error)
                {
                    system.soft_links_pkg.update_exception.Invoke(error);
                    finalizationFailed = true;
                }
            }
            catch (System.Exception error)
            {
                system.soft_links_pkg.update_exception.Invoke(error);
                mdrun.adalib.Acc occurrence = new mdrun.adalib.Acc();
                ada.exceptions_pkg.save_occurrence(occurrence, system.soft_links_pkg.get_current_excep.Invoke().all);
                system.standard_library_pkg.abort_undefer_direct();
                mdrun.adalib.GNAT_libc.reraise_occurrence_no_defer(occurrence.all);
            }
            system.standard_library_pkg.abort_undefer_direct();
            p.all = null;
            if (finalizationFailed)
            {
                ada.exceptions_pkg.__gnat_rcheck_23("utils_generics.adb", 116);
            }
        }
    }

    /// <summary>
    /// Clears each row slot of a psbooleans table and then p.all; for first=1, last=3 offsets 0, 1
    /// and 2 are set to null, while an empty range (last &lt; first) skips the loop and only p.all
    /// is cleared.
    /// </summary>
    public static void freeGP18427_freeR(mdrun.adalib.Acc p)
    {
        utils.psbooleans rows = (utils.psbooleans)p.all;
        if (rows != null)
        {
            // last is read once before the loop, and the break at index == last again avoids
            // index++ overflow at int.MaxValue.
            int last = rows.last;
            for (int index = rows.first; index <= last; index++)
            {
                if (rows.all[index - rows.first] != null)
                {
                    rows.all[index - rows.first] = null;
                }
                if (index == last)
                {
                    break;
                }
            }
            p.all = null;
        }
    }

    /// <summary>
    /// Same per-row clearing for pscharacters, testing each ada_string row with ReferenceEquals.
    /// </summary>
    public static void freeGP18540_freeR(mdrun.adalib.Acc p)
    {
        utils.pscharacters rows = (utils.pscharacters)p.all;
        if (rows != null)
        {
            int last = rows.last;
            for (int index = rows.first; index <= last; index++)
            {
                if (!object.ReferenceEquals(rows.all[index - rows.first], null))
                {
                    rows.all[index - rows.first] = null;
                }
                if (index == last)
                {
                    break;
                }
            }
            p.all = null;
        }
    }
}
