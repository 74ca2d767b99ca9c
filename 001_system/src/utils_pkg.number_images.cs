/*
 * Turns numbers into byte-array strings that carry Ada-style first and last bounds. A nanosecond
 * duration becomes hours, minutes and seconds text, a calendar time becomes day/month/year
 * hour:minute:second text, and float or double values become fixed-point text with a chosen number
 * of digits after the point. The duration and date builders measure each piece from its bounds,
 * add the lengths into running end offsets, and copy pieces and separator bytes into one buffer.
 * They then copy that buffer into a fresh array for the result. The short wrappers call the shared
 * float and double formatters with the flag that strips trailing zeros.
 */
using static mdrun.adalib.GNAT_libc;
using static ada.exceptions_pkg;

public sealed partial class utils_pkg
{
    /// <summary>
    /// Formats a duration given in nanoseconds and leaves out leading units that are zero. With
    /// hours it builds hours, 'h ', minutes, 'm ', seconds and 's'; with only minutes it starts at
    /// the minutes; otherwise it is the seconds and 's'. Hours and minutes use the integer
    /// to_string in the default base. The seconds keep their fraction and go through to_string__3
    /// with aft passed along. Example: 3_723_500_000_000 ns gives hours 1, minutes 2 and seconds
    /// 3.5.
    /// </summary>
    public static mdrun.adalib.standard.ada_string to_string__5(long d,int aft)
    {
        int hours = 0;
        int minutes = 0;
        int totalSeconds = 0;
        float seconds = 0.0f;
        // Scales nanoseconds to seconds in double, narrows to float and floors, so only whole
        // seconds enter the integer split below; the fraction is recovered separately when seconds
        // is computed.
        float floorSeconds = system.fat_flt_pkg.attr_float_floor((float)(d * 1E-9));
        // The floored seconds must lie above -0.5 and below about 2.147e9 before conversion to
        // int. Negative durations and durations past that limit go to the runtime check call
        // instead of being split.
        if(!(floorSeconds > -0.5f && floorSeconds < 2.1474836e+09f))
        {
            {
                __gnat_rcheck_12("utils.adb",767);
            }
        }
        // The value is already integral after the floor, so this step only converts it to int;
        // 3723.0 becomes 3723.
        totalSeconds = (int)mdrun.adalib.GNAT_libc.round(floorSeconds);
        minutes = totalSeconds / 60;
        // Takes the whole seconds within the minute and adds the leftover nanoseconds rescaled to
        // seconds. totalSeconds times 1000000000L is computed in long, so it cannot overflow int.
        // Example: 3723 % 60 = 3, and (3_723_500_000_000 - 3_723_000_000_000) * 1e-9 = 0.5, so
        // seconds is 3.5.
        seconds = (totalSeconds % 60) + (float)((d - (totalSeconds * 1000000000L)) * 1E-9);
        // Hours are taken from the total minutes before minutes is reduced modulo 60, and that
        // order matters: 62 minutes gives hours 1 and then minutes 2.
        hours = minutes / 60;
        minutes = minutes % 60;
        // Picks the widest layout whose leading unit is nonzero. A duration of 0 ns, or any
        // duration under one minute, lands in the seconds-only branch.
        if(hours > 0)
        {
            mdrun.adalib.standard.ada_string hoursImage;
            hoursImage = to_string(hours,ada.integer_text_io_pkg.default_base);
            mdrun.adalib.standard.ada_string minutesImage;
            minutesImage = to_string(minutes,ada.integer_text_io_pkg.default_base);
            mdrun.adalib.standard.ada_string secondsImage;
            secondsImage = to_string__3(seconds,aft,0);
            int hoursLength = 0;
            {
                // Measures the hours image from its bounds as last - first + 1, with 0 when last
                // is below first, which is how an empty bounded string is represented. The same
                // pattern measures every other piece below.
                mdrun.adalib.standard.ada_string ada_string_expr_temp_60 = hoursImage;
                int ada_string_expr_temp_58 = ada_string_expr_temp_60.last;
                mdrun.adalib.standard.ada_string ada_string_expr_temp_59 = ada_string_expr_temp_60;
                int ada_string_expr_temp_62 = ada_string_expr_temp_59.first;
                int lastIndex = ada_string_expr_temp_58;
                int ada_string_expr_temp_57 = ada_string_expr_temp_62;
                int upperIndex = lastIndex;
                int ada_string_expr_temp_61 = ada_string_expr_temp_57;
                int ada_string_expr_temp_56;
                if(upperIndex >= ada_string_expr_temp_57)
                {
                    ada_string_expr_temp_56 = upperIndex - ada_string_expr_temp_61 + 1;
                }
                else
                {
                    ada_string_expr_temp_56 = 0;
                }
                hoursLength = ada_string_expr_temp_56;
            }
            // Offset just past the hours text and the two-byte 'h ' separator. Each after* value
            // is a running length counted from the start of the result.
            int afterHoursUnit = hoursLength + 2;
            int minutesLength = 0;
            {
                mdrun.adalib.standard.ada_string ada_string_expr_temp_66 = minutesImage;
                int ada_string_expr_temp_64 = ada_string_expr_temp_66.last;
                mdrun.adalib.standard.ada_string ada_string_expr_temp_65 = ada_string_expr_temp_66;
                int ada_string_expr_temp_68 = ada_string_expr_temp_65.first;
                int lastIndex = ada_string_expr_temp_64;
                int ada_string_expr_temp_63 = ada_string_expr_temp_68;
                int upperIndex = lastIndex;
                int ada_string_expr_temp_67 = ada_string_expr_temp_63;
                int ada_string_expr_temp_65_;
                if(upperIndex >= ada_string_expr_temp_63)
                {
                    ada_string_expr_temp_65_ = upperIndex - ada_string_expr_temp_67 + 1;
                }
                else
                {
                    ada_string_expr_temp_65_ = 0;
                }
                minutesLength = ada_string_expr_temp_65_;
            }
            // Minutes text starts at afterHoursUnit; the next line reserves two more bytes for 'm
            // '.
            int afterMinutes = afterHoursUnit + minutesLength;
            int afterMinutesUnit = afterMinutes + 2;
            int secondsLength = 0;
            {
                mdrun.adalib.standard.ada_string ada_string_expr_temp_72 = secondsImage;
                int ada_string_expr_temp_70 = ada_string_expr_temp_72.last;
                mdrun.adalib.standard.ada_string ada_string_expr_temp_71 = ada_string_expr_temp_72;
                int ada_string_expr_temp_74 = ada_string_expr_temp_71.first;
                int lastIndex = ada_string_expr_temp_70;
                int ada_string_expr_temp_69 = ada_string_expr_temp_74;
                int upperIndex = lastIndex;
                int ada_string_expr_temp_73 = ada_string_expr_temp_69;
                int ada_string_expr_temp_70_;
                if(upperIndex >= ada_string_expr_temp_69)
                {
                    ada_string_expr_temp_70_ = upperIndex - ada_string_expr_temp_73 + 1;
                }
                else
                {
                    ada_string_expr_temp_70_ = 0;
                }
                secondsLength = ada_string_expr_temp_70_;
            }
            // Seconds text follows the 'm ' separator.
            int afterSeconds = afterMinutesUnit + secondsLength;
            // Adds one byte for the closing 's'. If the images were '1', '2' and '3.500', the
            // length would be 1 + 2 + 1 + 2 + 5 + 1 = 12.
            int totalLength = afterSeconds + 1;
            // The result keeps the hours image's lower bound, or 1 when that image is empty. Every
            // buffer position below is written as an offset from first, so first cancels out in
            // each copy.
            int first = hoursLength == 0 ? 1 : hoursImage.first;
            // The buffer length works out to totalLength bytes.
            byte[] buffer = new byte[(first + (totalLength - 1))-first+1];
            if(hoursLength != 0)
            {
                // Copies from index 0 of the image's array, so that array is taken to begin at the
                // image's first element. The copy is skipped when the image is empty.
                System.Array.Copy(hoursImage.all,0,buffer,first - first,(first + (hoursLength - 1)) - first + 1);
            }
            // Writes 'h' (104) and a blank (32) between the hours and minutes text.
            System.Array.Copy(new byte[]{104,32},0,buffer,(first + hoursLength) - first,(first + (afterHoursUnit - 1)) - (first + hoursLength) + 1);
            System.Array.Copy(minutesImage.all,0,buffer,(first + afterHoursUnit) - first,(first + (afterMinutes - 1)) - (first + afterHoursUnit) + 1);
            // Writes 'm' (109) and a blank (32) between the minutes and seconds text.
            System.Array.Copy(new byte[]{109,32},0,buffer,(first + afterMinutes) - first,(first + (afterMinutesUnit - 1)) - (first + afterMinutes) + 1);
            System.Array.Copy(secondsImage.all,0,buffer,(first + afterMinutesUnit) - first,(first + (afterSeconds - 1)) - (first + afterMinutesUnit) + 1);
            // The closing 's' (115) fills the last position, at offset afterSeconds.
            System.Array.Copy(new byte[]{115},0,buffer,(first + afterSeconds) - first,(first + (totalLength - 1)) - (first + afterSeconds) + 1);
            {
                // Copies the finished buffer into a new array of the same length. It wraps that
                // array with bounds first to first + totalLength - 1, so the returned string owns
                // its storage.
                byte[] ada_byteArray_expr_temp_95 = buffer;
                int ada_byteArray_expr_temp_93 = 0;
                int ada_byteArray_expr_temp_96 = ada_byteArray_expr_temp_95.Length;
                int startIndex = ada_byteArray_expr_temp_93;
                int copyLength = ada_byteArray_expr_temp_96;
                byte[] ada_byteArray_expr_temp_107 = new byte[copyLength];
                byte[] ada_byteArray_expr_temp_98 = ada_byteArray_expr_temp_107;
                System.Array.Copy(ada_byteArray_expr_temp_95,startIndex,ada_byteArray_expr_temp_107,0,copyLength);
                byte[] ada_byteArray_expr_temp_92 = ada_byteArray_expr_temp_98;
                byte[] ada_byteArray_expr_temp_103 = ada_byteArray_expr_temp_92;
                mdrun.adalib.standard.ada_string ada_byteArray_expr_temp_99 = new mdrun.adalib.standard.ada_string();
                ada_byteArray_expr_temp_99.all = ada_byteArray_expr_temp_103;
                ada_byteArray_expr_temp_99.first = first;
                ada_byteArray_expr_temp_99.last = first + (totalLength - 1);
                return ada_byteArray_expr_temp_99;
            }
        }
        else
        {
            // With no hours, the layout is minutes, 'm ', seconds and 's', and the hours value is
            // not formatted at all.
            if(minutes > 0)
            {
                mdrun.adalib.standard.ada_string minutesImage;
                minutesImage = to_string(minutes,ada.integer_text_io_pkg.default_base);
                mdrun.adalib.standard.ada_string secondsImage;
                secondsImage = to_string__3(seconds,aft,0);
                int minutesLength = 0;
                {
                    mdrun.adalib.standard.ada_string ada_string_expr_temp_122 = minutesImage;
                    int ada_string_expr_temp_120 = ada_string_expr_temp_122.last;
                    mdrun.adalib.standard.ada_string ada_string_expr_temp_121 = ada_string_expr_temp_122;
                    int ada_string_expr_temp_124 = ada_string_expr_temp_121.first;
                    int lastIndex = ada_string_expr_temp_120;
                    int ada_string_expr_temp_119 = ada_string_expr_temp_124;
                    int upperIndex = lastIndex;
                    int ada_string_expr_temp_123 = ada_string_expr_temp_119;
                    int ada_string_expr_temp_115;
                    if(upperIndex >= ada_string_expr_temp_119)
                    {
                        ada_string_expr_temp_115 = upperIndex - ada_string_expr_temp_123 + 1;
                    }
                    else
                    {
                        ada_string_expr_temp_115 = 0;
                    }
                    minutesLength = ada_string_expr_temp_115;
                }
                // Minutes text plus the two-byte 'm ' separator.
                int afterMinutesUnit = minutesLength + 2;
                int secondsLength = 0;
                {
                    mdrun.adalib.standard.ada_string ada_string_expr_temp_128 = secondsImage;
                    int ada_string_expr_temp_126 = ada_string_expr_temp_128.last;
                    mdrun.adalib.standard.ada_string ada_string_expr_temp_127 = ada_string_expr_temp_128;
                    int ada_string_expr_temp_130 = ada_string_expr_temp_127.first;
                    int lastIndex = ada_string_expr_temp_126;
                    int ada_string_expr_temp_125 = ada_string_expr_temp_130;
                    int upperIndex = lastIndex;
                    int ada_string_expr_temp_129 = ada_string_expr_temp_125;
                    int ada_string_expr_temp_131;
                    if(upperIndex >= ada_string_expr_temp_125)
                    {
                        ada_string_expr_temp_131 = upperIndex - ada_string_expr_temp_129 + 1;
                    }
                    else
                    {
                        ada_string_expr_temp_131 = 0;
                    }
                    secondsLength = ada_string_expr_temp_131;
                }
                int afterSeconds = afterMinutesUnit + secondsLength;
                int totalLength = afterSeconds + 1;
                // The lower bound comes from the minutes image here because it is the leading
                // piece.
                int first = minutesLength == 0 ? 1 : minutesImage.first;
                byte[] buffer = new byte[(first + (totalLength - 1))-first+1];
                if(minutesLength != 0)
                {
                    System.Array.Copy(minutesImage.all,0,buffer,first - first,(first + (minutesLength - 1)) - first + 1);
                }
                // Same 'm ' and 's' bytes as in the hours branch, placed at offsets that now start
                // from the minutes text.
                System.Array.Copy(new byte[]{109,32},0,buffer,(first + minutesLength) - first,(first + (afterMinutesUnit - 1)) - (first + minutesLength) + 1);
                System.Array.Copy(secondsImage.all,0,buffer,(first + afterMinutesUnit) - first,(first + (afterSeconds - 1)) - (first + afterMinutesUnit) + 1);
                System.Array.Copy(new byte[]{115},0,buffer,(first + afterSeconds) - first,(first + (totalLength - 1)) - (first + afterSeconds) + 1);
                {
                    byte[] ada_byteArray_expr_temp_142 = buffer;
                    int ada_byteArray_expr_temp_140 = 0;
                    int ada_byteArray_expr_temp_143 = ada_byteArray_expr_temp_142.Length;
                    int startIndex = ada_byteArray_expr_temp_140;
                    int copyLength = ada_byteArray_expr_temp_143;
                    byte[] ada_byteArray_expr_temp_149 = new byte[copyLength];
                    byte[] ada_byteArray_expr_temp_144 = ada_byteArray_expr_temp_149;
                    System.Array.Copy(ada_byteArray_expr_temp_142,startIndex,ada_byteArray_expr_temp_149,0,copyLength);
                    byte[] ada_byteArray_expr_temp_139 = ada_byteArray_expr_temp_144;
                    byte[] ada_byteArray_expr_temp_145 = ada_byteArray_expr_temp_139;
                    mdrun.adalib.standard.ada_string ada_byteArray_expr_temp_146 = new mdrun.adalib.standard.ada_string();
                    ada_byteArray_expr_temp_146.all = ada_byteArray_expr_temp_145;
                    ada_byteArray_expr_temp_146.first = first;
                    ada_byteArray_expr_temp_146.last = first + (totalLength - 1);
                    return ada_byteArray_expr_temp_146;
                }
            }
            else
            {
                // Under one minute the result is the seconds image followed by 's'. A 0 ns
                // duration therefore still yields a seconds value and its unit.
                mdrun.adalib.standard.ada_string secondsImage;
                secondsImage = to_string__3(seconds,aft,0);
                int secondsLength = 0;
                {
                    mdrun.adalib.standard.ada_string ada_string_expr_temp_152 = secondsImage;
                    int ada_string_expr_temp_150 = ada_string_expr_temp_152.last;
                    mdrun.adalib.standard.ada_string ada_string_expr_temp_151 = ada_string_expr_temp_152;
                    int ada_string_expr_temp_154 = ada_string_expr_temp_151.first;
                    int lastIndex = ada_string_expr_temp_150;
                    int ada_string_expr_temp_149 = ada_string_expr_temp_154;
                    int upperIndex = lastIndex;
                    int ada_string_expr_temp_153 = ada_string_expr_temp_149;
                    int ada_string_expr_temp_150_;
                    if(upperIndex >= ada_string_expr_temp_149)
                    {
                        ada_string_expr_temp_150_ = upperIndex - ada_string_expr_temp_153 + 1;
                    }
                    else
                    {
                        ada_string_expr_temp_150_ = 0;
                    }
                    secondsLength = ada_string_expr_temp_150_;
                }
                // Seconds text plus one byte for 's'.
                int totalLength = secondsLength + 1;
                // The lower bound comes from the seconds image, or 1 when that image is empty.
                int first = secondsLength == 0 ? 1 : secondsImage.first;
                byte[] buffer = new byte[(first + (totalLength - 1))-first+1];
                if(secondsLength != 0)
                {
                    System.Array.Copy(secondsImage.all,0,buffer,first - first,(first + (secondsLength - 1)) - first + 1);
                }
                System.Array.Copy(new byte[]{115},0,buffer,(first + secondsLength) - first,(first + (totalLength - 1)) - (first + secondsLength) + 1);
                // Same ownership copy as in the other branches, done as a copy step followed by a
                // separate wrap step.
                byte[] bufferCopy;
                {
                    byte[] ada_byteArray_expr_temp_159 = buffer;
                    int ada_byteArray_expr_temp_157 = 0;
                    int ada_byteArray_expr_temp_160 = ada_byteArray_expr_temp_159.Length;
                    int startIndex = ada_byteArray_expr_temp_157;
                    int copyLength = ada_byteArray_expr_temp_160;
                    byte[] ada_byteArray_expr_temp_166 = new byte[copyLength];
                    byte[] ada_byteArray_expr_temp_161 = ada_byteArray_expr_temp_166;
                    System.Array.Copy(ada_byteArray_expr_temp_159,startIndex,ada_byteArray_expr_temp_166,0,copyLength);
                    byte[] ada_byteArray_expr_temp_156 = ada_byteArray_expr_temp_161;
                    bufferCopy = ada_byteArray_expr_temp_156;
                }
                mdrun.adalib.standard.ada_string result;
                {
                    byte[] ada_byteArray_expr_temp_167 = bufferCopy;
                    result = new mdrun.adalib.standard.ada_string();
                    result.all = ada_byteArray_expr_temp_167;
                    result.first = first;
                    // last is first + totalLength - 1, which keeps the returned range the same
                    // length as the copied array.
                    result.last = first + (totalLength - 1);
                }
                return result;
            }
        }
    }
    
    /// <summary>
    /// Formats a calendar time as day, '/', month, '/', year, ' ', hour, ':', minute, ':', second,
    /// with no trailing byte. The date parts come from ada.calendar_pkg.split. The clock parts are
    /// derived from the seconds-of-day value that split returns, which is handled here in
    /// nanoseconds. Day, month and the clock parts go through the nested to_string__6_rj on the
    /// activation record; the year uses the plain integer to_string.
    /// </summary>
    public static mdrun.adalib.standard.ada_string to_string__6(long t)
    {
        // Activation record for the nested helper. Its to_string__6_rj formats every field except
        // the year.
        var activation = new __AR_to_string__61();
        int year = 0;
        int month = 0;
        int day = 0;
        long daySeconds = 0;
        int hour = 0;
        int minute = 0;
        int second = 0;
        long date = t;
        // split returns its results through out-parameter wrappers, and each field is read from
        // the wrapper's .all after the call.
        mdrun.adalib.Int yearOut = new mdrun.adalib.Int();
        mdrun.adalib.Int yearArg = yearOut;
        mdrun.adalib.Int monthOut = new mdrun.adalib.Int();
        mdrun.adalib.Int monthArg = monthOut;
        mdrun.adalib.Int dayOut = new mdrun.adalib.Int();
        mdrun.adalib.Int dayArg = dayOut;
        mdrun.adalib.Lng secondsOut = new mdrun.adalib.Lng();
        ada.calendar_pkg.split(date,yearArg,monthArg,dayArg,secondsOut);
        year = yearOut.all;
        month = monthOut.all;
        day = dayOut.all;
        daySeconds = secondsOut.all;
        long secondsForHour = daySeconds;
        // Seconds of day must lie in 0 .. 86_400_000_000_000 ns, that is 0 to 86400 s inclusive.
        // Values outside that range go to the runtime check call before any division is done.
        if(daySeconds < 0 || secondsForHour > 86400000000000L)
        {
            {
                __gnat_rcheck_12("utils.adb",801);
            }
        }
        // Converts the nanoseconds to seconds in double and passes them through round. The result
        // is the whole-second count that the hour is taken from.
        int roundedForHour = (int)mdrun.adalib.GNAT_libc.round((double)secondsForHour / (double)1000000000L);
        if(roundedForHour < int.MinValue || roundedForHour > int.MaxValue)
        {
            {
                __gnat_rcheck_12("utils.adb",801);
            }
        }
        // Integer division by 3600 gives the hour; for example, 45_297 s gives 12.
        int hourValue = roundedForHour / 3600;
        int hourCheck = hourValue;
        // The hour must be in 0 .. 23. A count of 86400 s would give 24 and go to the runtime
        // check call.
        if(!(0 <= hourCheck && hourCheck <= 23))
        {
            {
                __gnat_rcheck_12("utils.adb",801);
            }
        }
        hour = hourValue;
        // The seconds value is range-checked and rounded again for the minute, and once more for
        // the second, with the same bounds each time.
        long secondsForMinute = daySeconds;
        if(daySeconds < 0 || secondsForMinute > 86400000000000L)
        {
            {
                __gnat_rcheck_12("utils.adb",802);
            }
        }
        int roundedForMinute = (int)mdrun.adalib.GNAT_libc.round((double)secondsForMinute / (double)1000000000L);
        if(roundedForMinute < int.MinValue || roundedForMinute > int.MaxValue)
        {
            {
                __gnat_rcheck_12("utils.adb",802);
            }
        }
        // The minute is what remains after the whole hours, divided by 60. Example: (45_297 - 12 *
        // 3600) / 60 = 2097 / 60 = 34.
        int minuteValue = (roundedForMinute - (hour * 3600)) / 60;
        int minuteCheck = minuteValue;
        // The minute must be in 0 .. 59, otherwise the runtime check call is made.
        if(!(0 <= minuteCheck && minuteCheck <= 59))
        {
            {
                __gnat_rcheck_12("utils.adb",802);
            }
        }
        minute = minuteValue;
        long secondsForSecond = daySeconds;
        if(daySeconds < 0 || secondsForSecond > 86400000000000L)
        {
            {
                __gnat_rcheck_12("utils.adb",803);
            }
        }
        int roundedForSecond = (int)mdrun.adalib.GNAT_libc.round((double)secondsForSecond / (double)1000000000L);
        if(roundedForSecond < int.MinValue || roundedForSecond > int.MaxValue)
        {
            {
                __gnat_rcheck_12("utils.adb",803);
            }
        }
        // The second is the count modulo 60 under Ada mod semantics. When dividend and divisor
        // differ in sign, their xor is negative, and a nonzero C# remainder is shifted by the
        // divisor so the result is not negative. For 45_297 the signs agree, and 45_297 % 60 = 57.
        int dividend = roundedForSecond;
        int divisor = 60;
        int remainder;
        if((dividend ^ divisor) < 0)
        {
            remainder = dividend % divisor;
            if(remainder != 0)
            {
                remainder = remainder + divisor;
            }
        }
        else
        {
            remainder = dividend % divisor;
        }
        second = remainder;
        // Builds images for all six fields before any lengths are measured.
        mdrun.adalib.standard.ada_string dayImage = activation.to_string__6_rj(day);
        mdrun.adalib.standard.ada_string monthImage = activation.to_string__6_rj(month);
        mdrun.adalib.standard.ada_string yearImage = to_string(year,ada.integer_text_io_pkg.default_base);
        mdrun.adalib.standard.ada_string hourImage = activation.to_string__6_rj(hour);
        mdrun.adalib.standard.ada_string minuteImage = activation.to_string__6_rj(minute);
        mdrun.adalib.standard.ada_string secondImage = activation.to_string__6_rj(second);
        // Each field length is last - first + 1, or 0 for an empty image, as in the duration
        // formatter.
        int dayLength = 0;
        {
            mdrun.adalib.standard.ada_string ada_string_expr_temp_195 = dayImage;
            int ada_string_expr_temp_193 = ada_string_expr_temp_195.last;
            mdrun.adalib.standard.ada_string ada_string_expr_temp_194 = ada_string_expr_temp_195;
            int ada_string_expr_temp_197 = ada_string_expr_temp_194.first;
            int lastIndex = ada_string_expr_temp_193;
            int ada_string_expr_temp_192 = ada_string_expr_temp_197;
            int upperIndex = lastIndex;
            int ada_string_expr_temp_196 = ada_string_expr_temp_192;
            int ada_string_expr_temp_189;
            if(upperIndex >= ada_string_expr_temp_192)
            {
                ada_string_expr_temp_189 = upperIndex - ada_string_expr_temp_196 + 1;
            }
            else
            {
                ada_string_expr_temp_189 = 0;
            }
            dayLength = ada_string_expr_temp_189;
        }
        // Day text plus one '/' byte. The running offsets then add month, '/', year, ' ', hour,
        // ':', minute, ':' and second, in that order.
        int afterDay = dayLength + 1;
        int monthLength = 0;
        {
            mdrun.adalib.standard.ada_string ada_string_expr_temp_201 = monthImage;
            int ada_string_expr_temp_199 = ada_string_expr_temp_201.last;
            mdrun.adalib.standard.ada_string ada_string_expr_temp_200 = ada_string_expr_temp_201;
            int ada_string_expr_temp_203 = ada_string_expr_temp_200.first;
            int lastIndex = ada_string_expr_temp_199;
            int ada_string_expr_temp_198 = ada_string_expr_temp_203;
            int upperIndex = lastIndex;
            int ada_string_expr_temp_202 = ada_string_expr_temp_198;
            int ada_string_expr_temp_194;
            if(upperIndex >= ada_string_expr_temp_198)
            {
                ada_string_expr_temp_194 = upperIndex - ada_string_expr_temp_202 + 1;
            }
            else
            {
                ada_string_expr_temp_194 = 0;
            }
            monthLength = ada_string_expr_temp_194;
        }
        int afterMonth = afterDay + monthLength;
        int afterMonthSlash = afterMonth + 1;
        int yearLength = 0;
        {
            mdrun.adalib.standard.ada_string ada_string_expr_temp_207 = yearImage;
            int ada_string_expr_temp_205 = ada_string_expr_temp_207.last;
            mdrun.adalib.standard.ada_string ada_string_expr_temp_206 = ada_string_expr_temp_207;
            int ada_string_expr_temp_209 = ada_string_expr_temp_206.first;
            int lastIndex = ada_string_expr_temp_205;
            int ada_string_expr_temp_204 = ada_string_expr_temp_209;
            int upperIndex = lastIndex;
            int ada_string_expr_temp_208 = ada_string_expr_temp_204;
            int ada_string_expr_temp_198_;
            if(upperIndex >= ada_string_expr_temp_204)
            {
                ada_string_expr_temp_198_ = upperIndex - ada_string_expr_temp_208 + 1;
            }
            else
            {
                ada_string_expr_temp_198_ = 0;
            }
            yearLength = ada_string_expr_temp_198_;
        }
        int afterYear = afterMonthSlash + yearLength;
        int afterSpace = afterYear + 1;
        int hourLength = 0;
        {
            mdrun.adalib.standard.ada_string ada_string_expr_temp_212 = hourImage;
            int ada_string_expr_temp_210 = ada_string_expr_temp_212.last;
            mdrun.adalib.standard.ada_string ada_string_expr_temp_211 = ada_string_expr_temp_212;
            int ada_string_expr_temp_214 = ada_string_expr_temp_211.first;
            int lastIndex = ada_string_expr_temp_210;
            int ada_string_expr_temp_213 = ada_string_expr_temp_214;
            int upperIndex = lastIndex;
            int ada_string_expr_temp_215 = ada_string_expr_temp_213;
            int ada_string_expr_temp_207_;
            if(upperIndex >= ada_string_expr_temp_213)
            {
                ada_string_expr_temp_207_ = upperIndex - ada_string_expr_temp_215 + 1;
            }
            else
            {
                ada_string_expr_temp_207_ = 0;
            }
            hourLength = ada_string_expr_temp_207_;
        }
        int afterHour = afterSpace + hourLength;
        int afterHourColon = afterHour + 1;
        int minuteLength = 0;
        {
            mdrun.adalib.standard.ada_string ada_string_expr_temp_218 = minuteImage;
            int ada_string_expr_temp_216 = ada_string_expr_temp_218.last;
            mdrun.adalib.standard.ada_string ada_string_expr_temp_217 = ada_string_expr_temp_218;
            int ada_string_expr_temp_220 = ada_string_expr_temp_217.first;
            int lastIndex = ada_string_expr_temp_216;
            int ada_string_expr_temp_219 = ada_string_expr_temp_220;
            int upperIndex = lastIndex;
            int ada_string_expr_temp_221 = ada_string_expr_temp_219;
            int ada_string_expr_temp_216_;
            if(upperIndex >= ada_string_expr_temp_219)
            {
                ada_string_expr_temp_216_ = upperIndex - ada_string_expr_temp_221 + 1;
            }
            else
            {
                ada_string_expr_temp_216_ = 0;
            }
            minuteLength = ada_string_expr_temp_216_;
        }
        int afterMinute = afterHourColon + minuteLength;
        int afterMinuteColon = afterMinute + 1;
        int secondLength = 0;
        {
            mdrun.adalib.standard.ada_string ada_string_expr_temp_224 = secondImage;
            int ada_string_expr_temp_222 = ada_string_expr_temp_224.last;
            mdrun.adalib.standard.ada_string ada_string_expr_temp_223 = ada_string_expr_temp_224;
            int ada_string_expr_temp_226 = ada_string_expr_temp_223.first;
            int lastIndex = ada_string_expr_temp_222;
            int ada_string_expr_temp_225 = ada_string_expr_temp_226;
            int upperIndex = lastIndex;
            int ada_string_expr_temp_227 = ada_string_expr_temp_225;
            int ada_string_expr_temp_225_;
            if(upperIndex >= ada_string_expr_temp_225)
            {
                ada_string_expr_temp_225_ = upperIndex - ada_string_expr_temp_227 + 1;
            }
            else
            {
                ada_string_expr_temp_225_ = 0;
            }
            secondLength = ada_string_expr_temp_225_;
        }
        int afterSecond = afterMinuteColon + secondLength;
        // The total length ends at the second text; unlike the duration format, no unit byte
        // follows.
        int totalLength = afterSecond;
        // The lower bound is taken from the day image, or 1 when that image is empty.
        int first = dayLength == 0 ? 1 : dayImage.first;
        byte[] buffer = new byte[(first + (totalLength - 1))-first+1];
        if(dayLength != 0)
        {
            System.Array.Copy(dayImage.all,0,buffer,first - first,(first + (dayLength - 1)) - first + 1);
        }
        // Separators are single bytes: '/' (47) between date parts, a blank (32) before the time,
        // and ':' (58) between clock parts.
        System.Array.Copy(new byte[]{47},0,buffer,(first + dayLength) - first,(first + (afterDay - 1)) - (first + dayLength) + 1);
        System.Array.Copy(monthImage.all,0,buffer,(first + afterDay) - first,(first + (afterMonth - 1)) - (first + afterDay) + 1);
        System.Array.Copy(new byte[]{47},0,buffer,(first + afterMonth) - first,(first + (afterMonthSlash - 1)) - (first + afterMonth) + 1);
        System.Array.Copy(yearImage.all,0,buffer,(first + afterMonthSlash) - first,(first + (afterYear - 1)) - (first + afterMonthSlash) + 1);
        System.Array.Copy(new byte[]{32},0,buffer,(first + afterYear) - first,(first + (afterSpace - 1)) - (first + afterYear) + 1);
        System.Array.Copy(hourImage.all,0,buffer,(first + afterSpace) - first,(first + (afterHour - 1)) - (first + afterSpace) + 1);
        System.Array.Copy(new byte[]{58},0,buffer,(first + afterHour) - first,(first + (afterHourColon - 1)) - (first + afterHour) + 1);
        System.Array.Copy(minuteImage.all,0,buffer,(first + afterHourColon) - first,(first + (afterMinute - 1)) - (first + afterHourColon) + 1);
        System.Array.Copy(new byte[]{58},0,buffer,(first + afterMinute) - first,(first + (afterMinuteColon - 1)) - (first + afterMinute) + 1);
        System.Array.Copy(secondImage.all,0,buffer,(first + afterMinuteColon) - first,(first + (afterSecond - 1)) - (first + afterMinuteColon) + 1);
        {
            // Copies the buffer into a fresh array and returns it with bounds first .. first +
            // totalLength - 1.
            byte[] ada_byteArray_expr_temp_260 = buffer;
            int ada_byteArray_expr_temp_258 = 0;
            int ada_byteArray_expr_temp_261 = ada_byteArray_expr_temp_260.Length;
            int startIndex = ada_byteArray_expr_temp_258;
            int copyLength = ada_byteArray_expr_temp_261;
            byte[] ada_byteArray_expr_temp_272 = new byte[copyLength];
            byte[] ada_byteArray_expr_temp_263 = ada_byteArray_expr_temp_272;
            System.Array.Copy(ada_byteArray_expr_temp_260,startIndex,ada_byteArray_expr_temp_272,0,copyLength);
            byte[] ada_byteArray_expr_temp_257 = ada_byteArray_expr_temp_263;
            byte[] ada_byteArray_expr_temp_268 = ada_byteArray_expr_temp_257;
            mdrun.adalib.standard.ada_string ada_byteArray_expr_temp_264 = new mdrun.adalib.standard.ada_string();
            ada_byteArray_expr_temp_264.all = ada_byteArray_expr_temp_268;
            ada_byteArray_expr_temp_264.first = first;
            ada_byteArray_expr_temp_264.last = first + (totalLength - 1);
            return ada_byteArray_expr_temp_264;
        }
    }
    /// <summary>
    /// Formats a float in fixed-point notation with aft digits after the point. With aft = 0 the
    /// value is rounded to an int and returned as its integer image. Otherwise Put writes it into a
    /// 30-byte buffer without an exponent. The short flag then chooses between stripping trailing
    /// zeros and a plain trim of blanks at both ends. In the short path, the returned bounds are
    /// positions inside that 30-byte buffer.
    /// </summary>
    public static mdrun.adalib.standard.ada_string to_string_exp0(float f,int aft,bool @short)
    {
        // Fixed 30-byte work area. It is addressed as positions 1 .. 30 in the Put call and in the
        // checks below, so image[k - 1] holds position k.
        byte[] image = new byte[30];
        int low = 0;
        int high = 0;
        // With aft = 0 no Put is done; the value goes through round and the integer to_string
        // instead.
        if(aft == 0)
        {
            // The float must lie in [-2.1474836e9, 2.1474836e9) before conversion to int;
            // otherwise the runtime check call is made.
            if(!(f >= -2.1474836e+09f && f < 2.1474836e+09f))
            {
                {
                    __gnat_rcheck_10("utils.adb",817);
                }
            }
            mdrun.adalib.standard.ada_string result;
            mdrun.adalib.standard.ada_string ada_byteArray_expr_temp_274;
            {
                // The integer image's array is copied into a new one of the same length, so the
                // result does not share storage with the string that to_string returned.
                mdrun.adalib.standard.ada_string Self = to_string((int)mdrun.adalib.GNAT_libc.round(f),ada.integer_text_io_pkg.default_base);
                int Length = Self.all.Length;
                byte[] copy = Self.all;
                System.Array.Copy(Self.all,0,copy = new byte[Length],0,Length);
                Self.all = copy;
                ada_byteArray_expr_temp_274 = Self;
            }
            result = ada_byteArray_expr_temp_274;
            return result;
        }
        // Put writes f into positions 1 .. 30 with aft fractional digits and exponent 0. This
        // gives plain fixed notation, right-justified with leading blanks.
        ada.float_text_io_pkg.put__3(image,1,30,f,aft,0);
        // Short form: skip leading blanks, drop trailing '0' digits, but keep one zero when only
        // the point would remain. Example with aft 3: 2.5 is written as '2.500' in positions 26 ..
        // 30. low stops at 26, high backs up to 28, and the result is '2.5' with bounds 26 .. 28.
        // For 3.0 the stripping leaves '3.', and high then moves forward to give '3.0'.
        if(@short)
        {
            low = 1;
            // Advances low past blank (32) bytes. If every position were blank, low would pass 30
            // and reach the runtime check call.
            while(true)
            {
                int lowIndex = low;
                if(!(1 <= lowIndex && lowIndex <= 30))
                {
                    {
                        __gnat_rcheck_05("utils.adb",822);
                    }
                }
                if(!(image[low - 1] == 32))
                {
                    break;
                }
                low++;
            }
            high = 30;
            // Moves high back over '0' (48) bytes from the right end. Going below position 1
            // reaches the runtime check call.
            while(true)
            {
                int highIndex = high;
                if(!(1 <= highIndex && highIndex <= 30))
                {
                    {
                        __gnat_rcheck_05("utils.adb",824);
                    }
                }
                if(!(image[high - 1] == 48))
                {
                    break;
                }
                high--;
            }
            // After the loop, high must still be within 1 .. 30 before image[high - 1] is read.
            int lastIndex = high;
            if(!(1 <= lastIndex && lastIndex <= 30))
            {
                {
                    __gnat_rcheck_05("utils.adb",825);
                }
            }
            // If stripping stopped on '.' (46), one position is restored so the zero that followed
            // the point is kept. That position held one of the stripped zeros.
            if(image[high - 1] == 46)
            {
                high++;
            }
            // The slice keeps its buffer positions as bounds, so callers must use first and last
            // rather than assume the string starts at 1.
            int sliceFirst = low;
            int sliceLast = high;
            // The bound check applies only to a non-empty range; it raises if either end lies
            // outside 1 .. 30.
            if(sliceLast >= sliceFirst)
            {
                if(sliceFirst < 1 || sliceLast > 30)
                {
                    {
                        __gnat_rcheck_12("utils.adb",826);
                    }
                }
            }
            // Copies positions low .. high out of the buffer into a new array of exactly that
            // length.
            byte[] slice = new byte[(sliceLast)-(sliceFirst)+1];
            System.Array.Copy(image,(sliceFirst) - 1,slice,0,(sliceLast) - (sliceFirst) + 1);
            mdrun.adalib.standard.ada_string result = new mdrun.adalib.standard.ada_string();
            result.all = slice;
            result.first = sliceFirst;
            result.last = sliceLast;
            return result;
        }
        else
        {
            // Non-short form: blanks are trimmed at both ends through ada.strings.fixed_pkg.trim,
            // and trailing zeros stay, so 2.5 with aft 3 gives '2.500'.
            mdrun.adalib.standard.ada_string trimmed;
            trimmed = ada.strings.fixed_pkg.trim(image,1,30,ada.strings.trim_end.both);
            mdrun.adalib.standard.ada_string result;
            mdrun.adalib.standard.ada_string ada_byteArray_expr_temp_282;
            {
                // Copies the trimmed array so the returned string owns its storage.
                mdrun.adalib.standard.ada_string Self = trimmed;
                int Length = Self.all.Length;
                byte[] copy = Self.all;
                System.Array.Copy(Self.all,0,copy = new byte[Length],0,Length);
                Self.all = copy;
                ada_byteArray_expr_temp_282 = Self;
            }
            result = ada_byteArray_expr_temp_282;
            return result;
        }
    }
    /// <summary>
    /// Double counterpart of to_string_exp0, using the long_float Put. It keeps the same 30-byte
    /// buffer, the same aft = 0 path and the same short-form stripping.
    /// </summary>
    public static mdrun.adalib.standard.ada_string to_string_exp0__2(double d,int aft,bool @short)
    {
        byte[] image = new byte[30];
        int low = 0;
        int high = 0;
        if(aft == 0)
        {
            // Accepts values strictly between -2147483648.5 and 2147483647.5, bounds that sit half
            // a unit outside the int limits. Values outside that range reach the runtime check
            // call.
            if(!(d > -2.1474836485e+09 && d < 2.1474836475e+09))
            {
                {
                    __gnat_rcheck_10("utils.adb",842);
                }
            }
            mdrun.adalib.standard.ada_string result;
            mdrun.adalib.standard.ada_string ada_byteArray_expr_temp_284;
            {
                // Rounds the double and formats it through the integer to_string, then copies the
                // array so the result owns it.
                mdrun.adalib.standard.ada_string Self = to_string((int)mdrun.adalib.GNAT_libc.round((double)d),ada.integer_text_io_pkg.default_base);
                int Length = Self.all.Length;
                byte[] copy = Self.all;
                System.Array.Copy(Self.all,0,copy = new byte[Length],0,Length);
                Self.all = copy;
                ada_byteArray_expr_temp_284 = Self;
            }
            result = ada_byteArray_expr_temp_284;
            return result;
        }
        // Writes d into the 30-byte buffer in fixed notation, with aft fractional digits and no
        // exponent.
        ada.long_float_text_io_pkg.put__3(image,1,30,d,aft,0);
        // Same stripping as the float version: skip blanks from the left, drop '0' bytes from the
        // right, and put back one zero after a bare '.'.
        if(@short)
        {
            low = 1;
            while(true)
            {
                int lowIndex = low;
                if(!(1 <= lowIndex && lowIndex <= 30))
                {
                    {
                        __gnat_rcheck_05("utils.adb",847);
                    }
                }
                if(!(image[low - 1] == 32))
                {
                    break;
                }
                low++;
            }
            high = 30;
            while(true)
            {
                int highIndex = high;
                if(!(1 <= highIndex && highIndex <= 30))
                {
                    {
                        __gnat_rcheck_05("utils.adb",849);
                    }
                }
                if(!(image[high - 1] == 48))
                {
                    break;
                }
                high--;
            }
            // high must be within 1 .. 30 before the byte at that position is tested for '.'.
            int lastIndex = high;
            if(!(1 <= lastIndex && lastIndex <= 30))
            {
                {
                    __gnat_rcheck_05("utils.adb",850);
                }
            }
            if(image[high - 1] == 46)
            {
                high++;
            }
            // The bounds stay as positions within the buffer, as in the float version.
            int sliceFirst = low;
            int sliceLast = high;
            if(sliceLast >= sliceFirst)
            {
                if(sliceFirst < 1 || sliceLast > 30)
                {
                    {
                        __gnat_rcheck_12("utils.adb",851);
                    }
                }
            }
            byte[] slice = new byte[(sliceLast)-(sliceFirst)+1];
            System.Array.Copy(image,(sliceFirst) - 1,slice,0,(sliceLast) - (sliceFirst) + 1);
            mdrun.adalib.standard.ada_string result = new mdrun.adalib.standard.ada_string();
            result.all = slice;
            result.first = sliceFirst;
            result.last = sliceLast;
            return result;
        }
        else
        {
            // Plain trim at both ends, which keeps every fractional digit that Put wrote.
            mdrun.adalib.standard.ada_string trimmed;
            trimmed = ada.strings.fixed_pkg.trim(image,1,30,ada.strings.trim_end.both);
            mdrun.adalib.standard.ada_string result;
            mdrun.adalib.standard.ada_string ada_byteArray_expr_temp_285;
            {
                mdrun.adalib.standard.ada_string Self = trimmed;
                int Length = Self.all.Length;
                byte[] copy = Self.all;
                System.Array.Copy(Self.all,0,copy = new byte[Length],0,Length);
                Self.all = copy;
                ada_byteArray_expr_temp_285 = Self;
            }
            result = ada_byteArray_expr_temp_285;
            return result;
        }
    }
    /// <summary>
    /// Short float format: delegates to to_string_exp0 with short set, then copies the result's
    /// array so the caller gets storage not shared with that call's result. Example: 2.5 with aft 3
    /// gives '2.5'; with aft 0 the integer image of the rounded value is returned.
    /// </summary>
    public static mdrun.adalib.standard.ada_string to_string_short(float f,int aft)
    {
        mdrun.adalib.standard.ada_string ada_byteArray_expr_temp_286;
        mdrun.adalib.standard.ada_string shortImage;
        shortImage = to_string_exp0(f,aft,true);
        {
            mdrun.adalib.standard.ada_string Self = shortImage;
            int Length = Self.all.Length;
            byte[] copy = Self.all;
            System.Array.Copy(Self.all,0,copy = new byte[Length],0,Length);
            Self.all = copy;
            ada_byteArray_expr_temp_286 = Self;
        }
        return ada_byteArray_expr_temp_286;
    }
    /// <summary>
    /// Double version of to_string_short. It delegates to to_string_exp0__2 with short set and
    /// copies the array the same way.
    /// </summary>
    public static mdrun.adalib.standard.ada_string to_string_short__2(double d,int aft)
    {
        mdrun.adalib.standard.ada_string ada_byteArray_expr_temp_287;
        mdrun.adalib.standard.ada_string shortImage;
        shortImage = to_string_exp0__2(d,aft,true);
        {
            mdrun.adalib.standard.ada_string Self = shortImage;
            int Length = Self.all.Length;
            byte[] copy = Self.all;
            System.Array.Copy(Self.all,0,copy = new byte[Length],0,Length);
            Self.all = copy;
            ada_byteArray_expr_temp_287 = Self;
        }
        return ada_byteArray_expr_temp_287;
    }
}
