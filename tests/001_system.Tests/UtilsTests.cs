/*
 * Tests the utils package: parsing numbers from text; number, duration and time images; rounding;
 * case mapping, trimming and justifying; the space, comment and separator sets; and table
 * allocation. The job tests give one example per area, and the tests after them pin the rules
 * those examples rest on. The character sets are package state read by every test, so a test that
 * changes a set restores the standard one before it ends.
 */
using System;
using System.Text;
using ada.strings.unbounded;
using mdrun.adalib;
using mdrun.adalib.standard;
using Xunit;

public class UtilsTests
{
    /// <summary>
    /// xUnit builds one instance per test, so adainit runs before each test; repeated calls don't
    /// elaborate again.
    /// </summary>
    public UtilsTests() { ada_multidendrograms_pkg.adainit(); }

    static byte[] B(string s) => Encoding.Latin1.GetBytes(s);
    /// <summary>
    /// Reads last - first + 1 bytes from index 0 of all, so it relies on all holding only the
    /// slice, whatever its bounds. An empty range gives an empty string.
    /// </summary>
    static string S(ada_string a) => Encoding.Latin1.GetString(a.all, 0, Math.Max(0, a.last - a.first + 1));
    static string S(unbounded_string u) => S(unbounded_string.to_string(u));
    static unbounded_string U(string s) => unbounded_string.to_unbounded_string(new unbounded_string(), B(s), 1, s.Length);

    // ---- jobs ----

    [Fact]
    public void Job1_converts_numbers_and_text()
    {
        Assert.Equal(42, utils_pkg.to_integer__2(B("42"), 1, 2));
        Assert.Equal(-7L, utils_pkg.to_longint__3(U(" -7")));
        Assert.Equal(2.5, utils_pkg.to_double__3(U("2.5")));
        Assert.Equal(0.25f, utils_pkg.to_float__2(B("0.25"), 1, 4));
        Assert.True(utils_pkg.is_integer__2(U("123")));
        Assert.True(utils_pkg.is_real(B("1.5E3"), 1, 5));
        // Outside base 10 the image is a based literal. aft 2 with exp 0 gives two fixed decimals,
        // and the short form with aft 3 drops the zeros of 12.500.
        Assert.Equal("16#FF#", S(utils_pkg.to_string(255, 16)));
        Assert.Equal("3.14", S(utils_pkg.to_string__4(3.14159, 2, 0)));
        Assert.Equal("12.5", S(utils_pkg.to_string_short__2(12.5, 3)));
        // Justify drops the source's blanks, then pads with the fill character up to the width, so
        // " ab " becomes ab followed by three dots.
        Assert.Equal("ab...", S(utils_pkg.left_justify(B(" ab "), 1, 4, 5, (byte)'.')));
        Assert.Equal("007", S(utils_pkg.right_justify(B("7"), 1, 1, 3, (byte)'0')));
        Assert.Equal(2, utils_pkg.to_type_id(B("Float"), 1, 5));
    }

    [Fact]
    public void Job2_rounds_and_mixes_integers_with_reals()
    {
        // Halves round away from zero.
        Assert.Equal(3, utils_pkg.round__2(2.5));
        Assert.Equal(1.23, utils_pkg.round__4(1.2345, 2), 10);
        Assert.Equal(-3, utils_pkg.floor__4(-2.3));
        Assert.Equal(3, utils_pkg.ceiling__2(2.1f));
        Assert.Equal(2L, utils_pkg.min__2(5L, 2L));
        Assert.Equal(4.5, utils_pkg.max__4(4.5, -1.0));
        Assert.Equal(2.5f, utils_pkg.Oadd__3(2, 0.5f));
        Assert.Equal(3.5, utils_pkg.Odivide__2(7.0, 2));
        Assert.Equal(-1.5, utils_pkg.Osubtract__3(1, 2.5));
    }

    [Fact]
    public void Job3_text_utilities_and_character_sets()
    {
        // Each character of the from-set is replaced by the one at the same position in the
        // to-set.
        Assert.Equal("hxllx", S(utils_pkg.translate(B("hello"), 1, 5, B("eo"), 1, 2, B("xx"), 1, 2)));
        // A letter that follows a non-letter becomes a capital and any other letter becomes small,
        // so N after the apostrophe and y after the digit 2 become capitals.
        Assert.Equal("O'Neil X2Y", S(utils_pkg.capitalize(B("o'NEIL x2y"), 1, 10)));
        Assert.Equal("ABC", S(utils_pkg.to_uppercase__2(U("aBc"))));
        Assert.Equal("ab c", S(utils_pkg.trim_spaces__2(U("\t ab c\r\n"))));
        Assert.Equal("aaa", S(utils_pkg.Oexpon((byte)'a', 3)));
        Assert.Equal("ababab", S(utils_pkg.Oexpon__2(B("ab"), 1, 2, 3)));
        Assert.True(utils_pkg.is_space((byte)'\t'));
        Assert.True(utils_pkg.is_comment((byte)'#'));
        Assert.True(utils_pkg.is_separator((byte)'|'));
        Assert.Equal(",;:|", Encoding.Latin1.GetString(utils_pkg.get_separators().all));

        // Resetting to the standard set removes the added slash for later tests.
        utils_pkg.add_separator((byte)'/');
        Assert.True(utils_pkg.is_separator((byte)'/'));
        utils_pkg.set_separators(B(",;:|"), 1, 4);
        Assert.False(utils_pkg.is_separator((byte)'/'));
    }

    [Fact]
    public void Job4_formats_durations_and_calendar_times()
    {
        // 3 725 500 000 000 ns is 3725.5 s, which is 1 h, 2 min and 5.5 s at one decimal.
        Assert.Equal("1h 2m 5.5s", S(utils_pkg.to_string__5(3_725_500_000_000L, 1)));
        // 45 296 400 000 000 ns is 45296.4 s past midnight. The image puts the day before the
        // month and drops the 0.4 s.
        long t = ada.calendar_pkg.time_of(2024, 3, 7, 45_296_400_000_000L);
        Assert.Equal("07/03/2024 12:34:56", S(utils_pkg.to_string__6(t)));
    }

    [Fact]
    public void Job5_allocates_and_frees_tables()
    {
        // Row i spans i..4, so the rows hold 4, 3, 2 and 1 entries and the third row is 3..4.
        utils.psintegers upper = utils_pkg.alloc_upperGP15376_alloc_upperR(1, 4);
        Assert.Equal(new[] { 4, 3, 2, 1 }, Array.ConvertAll(upper.all, r => r.all.Length));
        Assert.Equal(3, upper.all[2].first);
        Assert.Equal(4, upper.all[2].last);

        Acc p = new Acc { all = upper };
        utils_pkg.freeGP18655_freeR(p);
        Assert.Null(p.all);
    }

    // ---- rules the jobs rest on ----

    [Theory]
    [InlineData(255L, 16, "16#FF#")]
    [InlineData(-255L, 16, "-16#FF#")]
    [InlineData(5L, 2, "2#101#")]
    [InlineData(0L, 8, "8#0#")]
    [InlineData(-42L, 10, "-42")]
    [InlineData(1_000_000_000_000_000L, 16, "16#38D7EA4C68000#")]
    public void Integer_images_use_based_literals_outside_base_10(long value, int @base, string image)
    {
        // The int overload is only tried when the value fits, so 10^15 goes to the long overload
        // alone.
        if (value >= int.MinValue && value <= int.MaxValue)
            Assert.Equal(image, S(utils_pkg.to_string((int)value, @base)));
        Assert.Equal(image, S(utils_pkg.to_string__2(value, @base)));
    }

    [Fact]
    public void Integer_image_too_wide_for_its_field_raises()
    {
        Assert.Throws<ada.io_exceptions.layout_error>(() => utils_pkg.to_string(int.MinValue, 2));
    }

    [Theory]
    [InlineData(1234.5678, 2, 3, "1.23E+03")]
    [InlineData(0.000123, 3, 2, "1.230E-4")]
    [InlineData(123.456, 0, 3, "1.2E+02")]
    [InlineData(-0.05, 1, 0, "-0.1")]
    [InlineData(0.125, 2, 0, "0.13")]
    [InlineData(2.5, 0, 0, "3")]
    [InlineData(-2.5, 0, 0, "-3")]
    public void Real_images_follow_aft_and_exp(double value, int aft, int exp, string image)
    {
        // aft sets the digits after the point, with at least one once an exponent is shown. exp
        // sets the exponent's width including its sign (3 gives E+03, 2 gives E-4), and exp 0
        // means fixed notation. Halves round away from zero, so 0.125 becomes 0.13.
        Assert.Equal(image, S(utils_pkg.to_string__4(value, aft, exp)));
        Assert.Equal(image, S(utils_pkg.to_string__3((float)value, aft, exp)));
    }

    [Theory]
    [InlineData(3.0, 3, "3.0")]
    [InlineData(12.5, 3, "12.5")]
    [InlineData(-0.25, 4, "-0.25")]
    [InlineData(2.5, 0, "3")]
    public void Short_images_drop_trailing_zeros_but_keep_one(double value, int aft, string image)
    {
        // Trailing zeros go, but one digit after the point stays; aft 0 prints no point.
        Assert.Equal(image, S(utils_pkg.to_string_short__2(value, aft)));
        Assert.Equal(image, S(utils_pkg.to_string_short((float)value, aft)));
    }

    [Theory]
    [InlineData(0.005, 2, false, "5.00E-3")]
    [InlineData(0.05, 2, true, "0.05")]
    [InlineData(123456.0, 3, true, "123456.0")]
    [InlineData(1e16, 3, false, "1.000E+16")]
    [InlineData(0.0, 3, true, "0.0")]
    [InlineData(2.0, 8, false, "2.00000000E+0")]
    public void Auto_images_switch_to_exponent_form_outside_the_band_for_aft(double value, int aft, bool @short, string image)
    {
        // Whether the exponent form is used depends on both the value and aft: 2.0 takes it with
        // aft 8, but 0.05 with aft 2 does not.
        Assert.Equal(image, S(utils_pkg.to_string_exp_auto__2(value, aft, @short)));
    }

    [Theory]
    [InlineData("123", true, true)]
    [InlineData(" -7", true, true)]
    [InlineData("+1_000", true, true)]
    [InlineData("16#FF#", true, true)]
    [InlineData("1E3", true, true)]
    [InlineData("1.5", false, true)]
    [InlineData("1.5e-3", false, true)]
    [InlineData("9223372036854775808", false, true)]
    [InlineData("12 ", false, false)]
    [InlineData("12x", false, false)]
    [InlineData("1__0", false, false)]
    [InlineData("2#102#", false, false)]
    [InlineData("5.", false, false)]
    [InlineData("   ", false, false)]
    [InlineData("", false, false)]
    public void Is_integer_and_is_real_accept_only_a_whole_literal(string text, bool integer, bool real)
    {
        // Leading blanks, a sign, single underscores, based literals and an exponent without a
        // point all pass as integers. A point, or a value past the long range, leaves the text
        // real only. Trailing blanks, stray characters, a digit too big for its base, or a point
        // with nothing after it fail both checks.
        Assert.Equal(integer, utils_pkg.is_integer(B(text), 1, text.Length));
        Assert.Equal(real, utils_pkg.is_real(B(text), 1, text.Length));
        // The same text as a slice that does not start at 1.
        Assert.Equal(integer, utils_pkg.is_integer(B(text), 11, 10 + text.Length));
        Assert.Equal(real, utils_pkg.is_real__2(U(text)));
    }

    [Fact]
    public void Conversions_raise_on_bad_text_and_out_of_range_values()
    {
        Assert.Throws<ada.io_exceptions.data_error>(() => utils_pkg.to_integer__2(B("abc"), 1, 3));
        Assert.Throws<ada.io_exceptions.data_error>(() => utils_pkg.to_integer__3(U("2147483648")));
        Assert.Throws<ada.io_exceptions.end_error>(() => utils_pkg.to_double__2(B(" "), 1, 1));
        // Unlike is_integer, to_integer reads the leading number and ignores what follows it.
        // Blank text raises end_error, not data_error.
        Assert.Equal(12, utils_pkg.to_integer__2(B("12abc"), 1, 5));
        Assert.Throws<constraint_error>(() => utils_pkg.to_integer__5(1L << 40));
        // 2147483647.5 rounds away from zero past the int range. The character overload gives the
        // character code, 55 for '7', not the digit.
        Assert.Throws<constraint_error>(() => utils_pkg.to_integer__7(2147483647.5));
        Assert.Equal(-3, utils_pkg.to_integer__7(-2.5));
        Assert.Equal(55, utils_pkg.to_integer((byte)'7'));
    }

    [Theory]
    [InlineData("i", 0)]
    [InlineData("Integer", 0)]
    [InlineData("L", 1)]
    [InlineData("LONG", 1)]
    [InlineData("f", 2)]
    [InlineData("Double", 3)]
    [InlineData("bool", 4)]
    [InlineData("C", 5)]
    [InlineData("str", 6)]
    [InlineData("ustring", 7)]
    public void Type_ids_come_from_a_name_or_its_initial(string name, int id)
    {
        // Names and initials match regardless of case.
        Assert.Equal(id, utils_pkg.to_type_id(B(name), 1, name.Length));
    }

    [Fact]
    public void Unknown_type_name_raises_unknown_type_id_error()
    {
        var e = Assert.Throws<utils.unknown_type_id_error>(() => utils_pkg.to_type_id(B("real"), 1, 4));
        Assert.Equal("utils.adb:41", e.Message);
    }

    [Theory]
    [InlineData(1.2345, 2, 1.23)]
    [InlineData(1.235, 2, 1.24)]
    [InlineData(3.14159, 4, 3.1416)]
    [InlineData(123456.789, -2, 123500.0)]
    [InlineData(5.0e12, 0, 5.0e12)]
    public void Round_to_decimals(double value, int decimals, double expected)
    {
        // Negative decimals round to the left of the point: -2 rounds 123456.789 to the nearest
        // hundred.
        Assert.Equal(expected, utils_pkg.round__4(value, decimals), 9);
        Assert.Equal((float)expected, utils_pkg.round__3((float)value, decimals), 3);
    }

    [Theory]
    [InlineData(2.7, 2, 3)]
    [InlineData(-2.3, -3, -2)]
    [InlineData(-0.5, -1, 0)]
    [InlineData(2.0, 2, 2)]
    public void Floor_and_ceiling_bracket_the_value(double value, int floor, int ceiling)
    {
        // -0.5 lies between -1 and 0, and a whole value is both its own floor and ceiling.
        Assert.Equal(floor, utils_pkg.floor__4(value));
        Assert.Equal(ceiling, utils_pkg.ceiling__4(value));
        Assert.Equal(floor, utils_pkg.floor__2((float)value));
        Assert.Equal(ceiling, utils_pkg.ceiling__2((float)value));
    }

    [Fact]
    public void Rounding_beyond_the_integer_range_raises()
    {
        // Both values lie past the int range that round returns, while round__4 keeps 5.0e12 as a
        // double.
        Assert.Throws<constraint_error>(() => utils_pkg.round__2(5.0e12));
        Assert.Throws<constraint_error>(() => utils_pkg.round(3.0e10f));
    }

    [Theory]
    [InlineData("", "")]
    [InlineData(" \t\v\f\r\n", "")]
    [InlineData("\tab c \n", "ab c")]
    [InlineData("x", "x")]
    public void Trim_spaces_strips_the_configured_blanks(string text, string trimmed)
    {
        Assert.Equal(trimmed, S(utils_pkg.trim_spaces(B(text), 1, text.Length)));
    }

    [Fact]
    public void Trimmed_and_mapped_slices_keep_source_positions()
    {
        // Results keep their source positions. Trimming "  ab " at 5..9 leaves 7..8, justify
        // starts at the first kept character, 3, and runs the width to 7, and the image of 42 sits
        // at 15..16. Callers must therefore index through first and last.
        ada_string t = utils_pkg.trim_spaces(B("  ab "), 5, 9);
        Assert.Equal((7, 8), (t.first, t.last));
        ada_string u = utils_pkg.to_uppercase(B("ab"), 3, 4);
        Assert.Equal(("AB", 3, 4), (S(u), u.first, u.last));
        Assert.Equal("Hello World", S(utils_pkg.capitalize(B("hello wORLD"), 4, 14)));
        ada_string j = utils_pkg.left_justify(B(" ab"), 2, 4, 5, (byte)'*');
        Assert.Equal(("ab***", 3, 7), (S(j), j.first, j.last));
        ada_string i = utils_pkg.to_string(42, 10);
        Assert.Equal((15, 16), (i.first, i.last));
    }

    [Theory]
    [InlineData("ÀÉ×Þab1", "àé×þab1", "ÀÉ×ÞAB1", "Àé×Þab1")]
    [InlineData("ßÿé", "ßÿé", "ßÿÉ", "ßÿé")]
    [InlineData("élan ÉTÉ", "élan été", "ÉLAN ÉTÉ", "Élan Été")]
    [InlineData("", "", "", "")]
    public void Case_mapping_covers_latin_1(string text, string lower, string upper, string capitalized)
    {
        // × is not a letter, so it stays as it is and the Þ after it counts as a word start. ß and
        // ÿ have no Latin-1 capital and stay small.
        Assert.Equal(lower, S(utils_pkg.to_lowercase(B(text), 1, text.Length)));
        Assert.Equal(upper, S(utils_pkg.to_uppercase(B(text), 1, text.Length)));
        Assert.Equal(capitalized, S(utils_pkg.capitalize(B(text), 1, text.Length)));
    }

    [Theory]
    [InlineData("cd", "ab", "cd")]
    [InlineData("ab", "cd", "cd")]
    [InlineData("ab", "abc", "abc")]
    [InlineData("b", "abc", "b")]
    public void Plus_and_times_on_characters_and_strings_give_the_larger_operand(string left, string right, string larger)
    {
        // Both + and * return the lexicographically larger operand: b beats abc, and abc beats its
        // prefix ab.
        Assert.Equal(larger, S(utils_pkg.Oadd__2(U(left), U(right))));
        Assert.Equal(larger, S(utils_pkg.Omultiply__2(U(left), U(right))));
        Assert.Equal((byte)larger[0], utils_pkg.Oadd((byte)left[0], (byte)right[0]));
        Assert.Equal((byte)larger[0], utils_pkg.Omultiply((byte)left[0], (byte)right[0]));
    }

    [Fact]
    public void Justify_pads_to_width_and_never_cuts()
    {
        // Text longer than the width comes back whole, and empty text becomes all fill.
        Assert.Equal("***", S(utils_pkg.left_justify(B(""), 1, 0, 3, (byte)'*')));
        Assert.Equal("abcdef", S(utils_pkg.left_justify(B("abcdef"), 1, 6, 3, (byte)'*')));
        Assert.Equal("abcdef", S(utils_pkg.right_justify(B("abcdef"), 1, 6, 3, (byte)'*')));
        Assert.Equal("", S(utils_pkg.Oexpon((byte)'x', 0)));
        Assert.Equal("abab", S(utils_pkg.Oexpon__2(B("ab"), 3, 4, 2)));
    }

    [Fact]
    public void Character_sets_are_copied_out_and_grow_without_duplicates()
    {
        // get_spaces returns a copy, so editing it leaves the set unchanged.
        utils.characters spaces = utils_pkg.get_spaces();
        Assert.Equal(6, spaces.last - spaces.first + 1);
        spaces.all[0] = (byte)'x';
        Assert.False(utils_pkg.is_space((byte)'x'));

        // The standard comment set holds # and the apostrophe, and a duplicate is not added.
        utils_pkg.add_comment((byte)'%');
        utils_pkg.add_comment((byte)'%');
        Assert.Equal("#'%", Encoding.Latin1.GetString(utils_pkg.get_comments().all));
        utils_pkg.set_comments(B("!"), 1, 1);
        Assert.False(utils_pkg.is_comment((byte)'#'));
        utils_pkg.set_comments(utils_pkg.standard_comments, 1, 2);
        Assert.True(utils_pkg.is_comment((byte)'#'));

        // With no spaces configured, trim_spaces keeps the leading blank.
        utils_pkg.set_spaces(B(""), 1, 0);
        Assert.Equal(" x", S(utils_pkg.trim_spaces(B(" x"), 1, 2)));
        utils_pkg.set_spaces(utils_pkg.standard_spaces, 1, 6);
    }

    [Theory]
    [InlineData(125_500_000_000L, 1, "2m 5.5s")]
    [InlineData(2_250_000_000L, 2, "2.25s")]
    [InlineData(3_600_000_000_000L, 0, "1h 0m 0s")]
    [InlineData(90_061_000_000_000L, 0, "25h 1m 1s")]
    public void Durations_leave_out_leading_zero_parts(long nanoseconds, int aft, string image)
    {
        // Leading zero parts are left out, later zero parts stay, and hours are not carried into
        // days: 90061 s is 25 h, 1 min and 1 s.
        Assert.Equal(image, S(utils_pkg.to_string__5(nanoseconds, aft)));
    }

    [Fact]
    public void Negative_duration_raises()
    {
        Assert.Throws<constraint_error>(() => utils_pkg.to_string__5(-1L, 1));
    }

    [Fact]
    public void Allocated_tables_carry_their_bounds()
    {
        utils.psdoubles lower = utils_pkg.alloc_lowerGP16773_alloc_lowerR(1, 4);
        // Lower row i spans 1..i, while rectangular and square rows all take the given column
        // bounds.
        Assert.Equal(new[] { (1, 1), (1, 2), (1, 3), (1, 4) }, Array.ConvertAll(lower.all, r => (r.first, r.last)));
        Assert.Equal(new[] { 1, 2, 3, 4 }, Array.ConvertAll(lower.all, r => r.all.Length));

        utils.psintegers rect = utils_pkg.alloc_rectangularGP14294_alloc_rectangularR(1, 2, 0, 3);
        Assert.All(rect.all, r => Assert.Equal((0, 3, 4), (r.first, r.last, r.all.Length)));
        Assert.Equal(2, rect.all.Length);

        utils.pslongints square = utils_pkg.alloc_squaredGP13211_alloc_squaredR(3, 5);
        Assert.All(square.all, r => Assert.Equal((3, 5, 3), (r.first, r.last, r.all.Length)));

        // The matrix keeps both index ranges and holds one 4-entry array per row.
        utils.integerss matrix = utils_pkg.allocGP11476_allocR(1, 2, 0, 3);
        Assert.Equal((1, 2, 0, 3), (matrix.first, matrix.last, matrix.first_2, matrix.last_2));
        Assert.All(matrix.all, r => Assert.Equal(4, r.Length));

        utils.ustrings texts = utils_pkg.allocGP10148_allocR(1, 3);
        Assert.All(texts.all, u => Assert.Equal("", S(u)));

        // Bounds 3..2 give an empty table that keeps those bounds.
        utils.psbooleans empty = utils_pkg.alloc_upperGP15126_alloc_upperR(3, 2);
        Assert.Equal((3, 2, 0), (empty.first, empty.last, empty.all.Length));
    }
}
