/*
 * Maps type names to small integer ids, and rounds float and double values to whole numbers or to
 * a given number of decimal places. to_type_id case-folds the slice and tests it against
 * one-letter codes and full names through same_text, returning 0 to 7 or raising
 * unknown_type_id_error. round and round__2 call round__3 and round__4 with zero decimals, then
 * range-check the result before casting it to int. round__3 scales by a power of ten and, when the
 * value falls outside int range, divides it down by a further power of ten. It then rounds with a
 * small upward nudge and undoes the scaling. Failed range checks go to __gnat_rcheck_10.
 */
using System;
using mdrun.adalib;

public sealed partial class utils_pkg {

        /// <summary>
        /// Compares a byte array with a literal one position at a time, casting each char to a
        /// byte. Lengths must match exactly, so there is no prefix matching.
        /// </summary>
        private static bool same_text(byte[] text, string literal)
        {
            // A null array counts as length zero, so it equals only an empty literal.
            int length = text == null ? 0 : text.Length;
            if (length != literal.Length)
            {
                return false;
            }
            for (int index = 0; index < length; index++)
            {
                if (text[index] != (byte)literal[index])
                {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Returns 0 for integer, 1 for long, 2 for float, 3 for double, 4 for boolean, 5 for
        /// character, 6 for string and 7 for ustring. Each id accepts a one-letter code or a full
        /// or short name.
        /// </summary>
        public static int to_type_id(byte[] s, int s__first, int s__last)
        {
            // The letter code is tested on the uppercased text and the names on the lowercased
            // text, so case is ignored. For example, "i", "INT" and "Integer" all give 0. Each
            // test builds a fresh case-converted copy of the slice.
            if (same_text(to_uppercase(s, s__first, s__last).all, "I") || same_text(to_lowercase(s, s__first, s__last).all, "integer") || same_text(to_lowercase(s, s__first, s__last).all, "int"))
            {
                return 0;
            }
            else
            {
                if (same_text(to_uppercase(s, s__first, s__last).all, "L") || same_text(to_lowercase(s, s__first, s__last).all, "longint") || same_text(to_lowercase(s, s__first, s__last).all, "long"))
                {
                    return 1;
                }
                else
                {
                    // Float and double accept only the letter and the full name. No short form is
                    // tested.
                    if (same_text(to_uppercase(s, s__first, s__last).all, "F") || same_text(to_lowercase(s, s__first, s__last).all, "float"))
                    {
                        return 2;
                    }
                    else
                    {
                        if (same_text(to_uppercase(s, s__first, s__last).all, "D") || same_text(to_lowercase(s, s__first, s__last).all, "double"))
                        {
                            return 3;
                        }
                        else
                        {
                            if (same_text(to_uppercase(s, s__first, s__last).all, "B") || same_text(to_lowercase(s, s__first, s__last).all, "boolean") || same_text(to_lowercase(s, s__first, s__last).all, "bool"))
                            {
                                return 4;
                            }
                            else
                            {
                                if (same_text(to_uppercase(s, s__first, s__last).all, "C") || same_text(to_lowercase(s, s__first, s__last).all, "character") || same_text(to_lowercase(s, s__first, s__last).all, "char"))
                                {
                                    return 5;
                                }
                                else
                                {
                                    // "S" and "U" are separate codes, so "str" gives 6 while
                                    // "ustr" gives 7.
                                    if (same_text(to_uppercase(s, s__first, s__last).all, "S") || same_text(to_lowercase(s, s__first, s__last).all, "string") || same_text(to_lowercase(s, s__first, s__last).all, "str"))
                                    {
                                        return 6;
                                    }
                                    else
                                    {
                                        if (same_text(to_uppercase(s, s__first, s__last).all, "U") || same_text(to_lowercase(s, s__first, s__last).all, "ustring") || same_text(to_lowercase(s, s__first, s__last).all, "ustr"))
                                        {
                                            return 7;
                                        }
                                        else
                                        {
                                            // Reached for any text matching none of the names
                                            // above, including an empty slice. The error carries a
                                            // location text with the bounds 1 and 12.
                                            ada.exceptions_pkg.raise_exception_always(typeof(utils.unknown_type_id_error), System.Text.Encoding.ASCII.GetBytes("utils.adb:41"), 1, 12);
                                            throw new mdrun.adalib.program_error();
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Rounds a float to the nearest int using the nudged rounding in round__3 with zero
        /// decimals.
        /// </summary>
        public static int round(float f)
        {
            float rounded = (float)0;
            rounded = utils_pkg.round__3(f, 0);
            // round__3 can return values of 2^31 or more for large inputs, so this check rejects
            // any result that an int cannot hold.
            if (!(-2147483648.0f <= rounded && rounded < 2147483648.0f))
            {
                ada.exceptions_pkg.__gnat_rcheck_10("utils.adb", 53);
            }
            // With zero decimals, round__3 already returns a whole value, so this call only
            // converts it. The check above keeps the cast in range.
            return (int)mdrun.adalib.GNAT_libc.round((double)rounded);
        }
        /// <summary>
        /// The double counterpart of round. It delegates to round__4 with zero decimals.
        /// </summary>
        public static int round__2(double d)
        {
            double rounded = (double)0;
            rounded = utils_pkg.round__4(d, 0);
            // The half-open margins accept any value that rounds into int range. For example,
            // 2147483647.4 passes and rounds to Int32.MaxValue, while 2147483647.5 is rejected.
            if (!(-2147483648.5d < rounded && rounded < 2147483647.5d))
            {
                ada.exceptions_pkg.__gnat_rcheck_10("utils.adb", 64);
            }
            return (int)mdrun.adalib.GNAT_libc.round(rounded);
        }
        /// <summary>
        /// Rounds f to the given number of decimal places. Every path rounds a value below 2^31 to
        /// a whole number, then checks whether it was rounded down. If adding 0.0001 would push it
        /// to the next integer, that integer is used instead.
        /// </summary>
        public static float round__3(float f, int decimals)
        {
            float result = (float)0;
            float exponent = (float)0, power = (float)0, reduced = (float)0, scale = (float)0, scaled = (float)0, rounded = (float)0, nudged = (float)0;
            int whole = 0, whole_nudged = 0;
            // Zero decimals skips scaling, so no multiply or divide by 1 touches f.
            if (decimals == 0)
            {
                // The direct path is taken only while f fits the int used to hold the rounded
                // value.
                if ((f < 0.0f ? -f : f) < 2147483648.0f)
                {
                    if (!(-2147483648.0f <= f && f < 2147483648.0f))
                    {
                        ada.exceptions_pkg.__gnat_rcheck_10("utils.adb", 77);
                    }
                    whole = (int)mdrun.adalib.GNAT_libc.round((double)f);
                    if (whole < System.Int32.MinValue || whole > System.Int32.MaxValue)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 77);
                    }
                    rounded = (float)whole;
                    // The nudge applies only when rounding went down. For example, f = 2.49995
                    // rounds to 2, but f + 0.0001 = 2.50005 rounds to 3. The difference of 1
                    // exceeds 0.5, so the result is 3.
                    if (rounded < f)
                    {
                        if (!(-2147483648.0f <= f + 0.0001f && f + 0.0001f < 2147483648.0f))
                        {
                            ada.exceptions_pkg.__gnat_rcheck_10("utils.adb", 79);
                        }
                        whole_nudged = (int)mdrun.adalib.GNAT_libc.round((double)(f + 0.0001f));
                        if (whole_nudged < System.Int32.MinValue || whole_nudged > System.Int32.MaxValue)
                        {
                            ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 79);
                        }
                        nudged = (float)whole_nudged;
                        // Both values are whole numbers, so a difference above 0.5 means the nudge
                        // moved to the next integer. A difference of 0 leaves the result
                        // unchanged.
                        if (nudged - rounded > 0.5f)
                        {
                            rounded = nudged;
                        }
                    }
                    result = rounded;
                }
                else
                {
                    // Chooses a power of ten that brings |f| under 2^31. floor(log10(2^31)) is 9,
                    // so for f = 3e10 the exponent is ceil(10.48) - 9 = 2. Then reduced = 3e8, which
                    // fits an int. Digits below that power are lost.
                    exponent = system.fat_flt_pkg.attr_float_ceiling(ada.numerics.elementary_functions_pkg.log__2((f < 0.0f ? -f : f), (float)10.0f)) - system.fat_flt_pkg.attr_float_floor(ada.numerics.elementary_functions_pkg.log__2(2147483648.0f, (float)10.0f));
                    // Every later division and multiplication uses this power of ten, so rounding
                    // takes place at that magnitude.
                    power = ada.numerics.elementary_functions_pkg.Oexpon((float)10.0f, exponent);
                    reduced = f / power;
                    if (!(-2147483648.0f <= reduced && reduced < 2147483648.0f))
                    {
                        ada.exceptions_pkg.__gnat_rcheck_10("utils.adb", 89);
                    }
                    whole = (int)mdrun.adalib.GNAT_libc.round((double)reduced);
                    if (whole < System.Int32.MinValue || whole > System.Int32.MaxValue)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 89);
                    }
                    rounded = (float)whole;
                    if (rounded < reduced)
                    {
                        if (!(-2147483648.0f <= reduced + 0.0001f && reduced + 0.0001f < 2147483648.0f))
                        {
                            ada.exceptions_pkg.__gnat_rcheck_10("utils.adb", 91);
                        }
                        whole_nudged = (int)mdrun.adalib.GNAT_libc.round((double)(reduced + 0.0001f));
                        if (whole_nudged < System.Int32.MinValue || whole_nudged > System.Int32.MaxValue)
                        {
                            ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 91);
                        }
                        nudged = (float)whole_nudged;
                        if (nudged - rounded > 0.5f)
                        {
                            rounded = nudged;
                        }
                    }
                    // Multiplying back restores the magnitude. The result is a multiple of power,
                    // not an exact rounding of f.
                    result = rounded * power;
                }
            }
            else
            {
                // The scale is computed in long long float and then narrowed to float. For
                // decimals = 2 it is 100.
                scale = (float)system.exn_llf_pkg.exn_long_long_float(10d, decimals);
                // For example, f = 1.23456 with 2 decimals gives 123.456. That rounds to 123, and
                // the nudged value 123.4561 also rounds to 123, so the result is 123 / 100 = 1.23.
                scaled = f * scale;
                if ((scaled < 0.0f ? -scaled : scaled) < 2147483648.0f)
                {
                    if (!(-2147483648.0f <= scaled && scaled < 2147483648.0f))
                    {
                        ada.exceptions_pkg.__gnat_rcheck_10("utils.adb", 102);
                    }
                    whole = (int)mdrun.adalib.GNAT_libc.round((double)scaled);
                    if (whole < System.Int32.MinValue || whole > System.Int32.MaxValue)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 102);
                    }
                    rounded = (float)whole;
                    if (rounded < scaled)
                    {
                        if (!(-2147483648.0f <= scaled + 0.0001f && scaled + 0.0001f < 2147483648.0f))
                        {
                            ada.exceptions_pkg.__gnat_rcheck_10("utils.adb", 104);
                        }
                        whole_nudged = (int)mdrun.adalib.GNAT_libc.round((double)(scaled + 0.0001f));
                        if (whole_nudged < System.Int32.MinValue || whole_nudged > System.Int32.MaxValue)
                        {
                            ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 104);
                        }
                        nudged = (float)whole_nudged;
                        if (nudged - rounded > 0.5f)
                        {
                            rounded = nudged;
                        }
                    }
                    result = rounded;
                }
                else
                {
                    // The same magnitude reduction as in the zero-decimals branch, applied to the
                    // scaled value instead of f.
                    exponent = (float)(system.fat_flt_pkg.attr_float_ceiling(ada.numerics.elementary_functions_pkg.log__2((scaled < 0.0f ? -scaled : scaled), (float)10.0f)) - system.fat_flt_pkg.attr_float_floor(ada.numerics.elementary_functions_pkg.log__2(2147483648.0f, (float)10.0f)));
                    power = ada.numerics.elementary_functions_pkg.Oexpon((float)10.0f, exponent);
                    reduced = scaled / power;
                    if (!(-2147483648.0f <= reduced && reduced < 2147483648.0f))
                    {
                        ada.exceptions_pkg.__gnat_rcheck_10("utils.adb", 114);
                    }
                    whole = (int)mdrun.adalib.GNAT_libc.round((double)reduced);
                    if (whole < System.Int32.MinValue || whole > System.Int32.MaxValue)
                    {
                        ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 114);
                    }
                    rounded = (float)whole;
                    if (rounded < reduced)
                    {
                        if (!(-2147483648.0f <= reduced + 0.0001f && reduced + 0.0001f < 2147483648.0f))
                        {
                            ada.exceptions_pkg.__gnat_rcheck_10("utils.adb", 116);
                        }
                        whole_nudged = (int)mdrun.adalib.GNAT_libc.round((double)(reduced + 0.0001f));
                        if (whole_nudged < System.Int32.MinValue || whole_nudged > System.Int32.MaxValue)
                        {
                            ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 116);
                        }
                        nudged = (float)whole_nudged;
                        if (nudged - rounded > 0.5f)
                        {
                            rounded = nudged;
                        }
                    }
                    // power brings back the magnitude removed from scaled. The division below then
                    // removes the decimal scale.
                    result = rounded * power;
                }
                // Both sub-branches leave a value that is still multiplied by scale, and this
                // division undoes that. The float division can leave a result that is not exactly
                // representable, such as 1.23.
                result = result / scale;
            }
            return result;
        }
}
