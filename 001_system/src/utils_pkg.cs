/*
 * Builds a set of shared static tables in _elabs and provides deep-copy helpers for
 * one-dimensional and jagged two-dimensional arrays. The static constructor is empty, so every
 * field keeps its default of null or zero until _elabs runs, and callers must run _elabs before
 * reading null_ustring, the byte tables or the float format defaults. Every copy helper returns
 * null for a null source and reuses a non-null target. When the target is null, the
 * one-dimensional helper allocates a new array of _srccount slots, and the jagged helpers allocate
 * through mdrun.adalib.array_constructor, setting its static type_name just before each make_array
 * call.
 */
using System;
using ada.strings.unbounded;
using ada;
using mdrun.adalib;
using mdrun.adalib.standard;

public sealed partial class utils_pkg
{
	public static short utils_E;
	public static ada.strings.unbounded.unbounded_string null_ustring;
	public static byte[] basic_type_idS;
	public static sbyte[] basic_type_idN;
	public static byte[] standard_spaces;
	public static byte[] standard_comments;
	public static byte[] standard_separators;
	/// <summary>
	/// Format defaults taken from the Float_Text_IO and Long_Float_Text_IO packages during _elabs;
	/// they stay zero until then.
	/// </summary>
	public static int default_float_aft;
	public static int default_float_exp;
	public static int default_double_aft;
	public static int default_double_exp;
	public static mdrun.adalib.standard.ada_string spaces;
	public static mdrun.adalib.standard.ada_string comments;
	public static mdrun.adalib.standard.ada_string separators;
	public static int R604b;
	public static int R605b;
	public static int R607b;
	public static int R608b;
	public static int R610b;
	public static int R611b;
	public utils_pkg ()
	{
	}
	static utils_pkg ()
	{
	}
	/// <summary>
	/// Runs each initialisation step in sequence and stores each result in its static field;
	/// nothing else here assigns these fields.
	/// </summary>
	public static void _elabs ()
	{
		// Adjust is applied right after the clone, in line with the Ada rule that a controlled
		// object is adjusted once it has been assigned.
		null_ustring = (ada.strings.unbounded.unbounded_string) ada.strings.unbounded_pkg.null_unbounded_string
						._deep_clone ();
		ada.strings.unbounded.unbounded_string.adjust (null_ustring);
		byte[] b_temp_1;
		byte[] b_temp_2;
		int b_temp_3;
		int b_temp_4;
		int b_temp_5;
		byte[] b_temp_6;
		// The literal is cloned, then copied again into a fresh array of the same length, so
		// basic_type_idS ends up as an array separate from both the literal and the clone.
		b_temp_1 = new byte[] {(byte) 73, (byte) 78,
					(byte) 84, (byte) 69, (byte) 71, (byte) 69, (byte) 82,
					(byte) 95, (byte) 73, (byte) 68, (byte) 76, (byte) 79,
					(byte) 78, (byte) 71, (byte) 73,
					(byte) 78, (byte) 84, (byte) 95, (byte) 73, (byte) 68,
					(byte) 70, (byte) 76, (byte) 79, (byte) 65, (byte) 84,
					(byte) 95, (byte) 73, (byte) 68, (byte) 68, (byte) 79,
					(byte) 85, (byte) 66, (byte) 76,
					(byte) 69, (byte) 95, (byte) 73, (byte) 68, (byte) 66,
					(byte) 79, (byte) 79, (byte) 76, (byte) 69, (byte) 65,
					(byte) 78, (byte) 95, (byte) 73, (byte) 68, (byte) 67,
					(byte) 72, (byte) 65, (byte) 82,
					(byte) 65, (byte) 67, (byte) 84, (byte) 69, (byte) 82,
					(byte) 95, (byte) 73, (byte) 68, (byte) 83, (byte) 84,
					(byte) 82, (byte) 73, (byte) 78, (byte) 71, (byte) 95,
					(byte) 73, (byte) 68, (byte) 85, (byte) 83, (byte) 84,
					(byte) 82, (byte) 73, (byte) 78, (byte) 71, (byte) 95,
					(byte) 73, (byte) 68};
		b_temp_2 = (byte[]) b_temp_1.Clone ();
		b_temp_3 = b_temp_2.Length;
		b_temp_4 = 0;
		b_temp_5 = b_temp_3;
		int b_temp_7;
		b_temp_7 = b_temp_4;
		byte[] b_temp_8;
		// The length b_temp_5 equals the clone's length and the copy starts at offset 0, so every
		// byte of the clone lands in the new array.
		b_temp_6 = new byte[b_temp_5];
		b_temp_8 = b_temp_6;
		System.Array.Copy ((System.Array) b_temp_2, b_temp_7,
			(System.Array) b_temp_8, 0, b_temp_8.Length);

		basic_type_idS = b_temp_6;
		sbyte[] b_temp_9;
		sbyte[] b_temp_10;
		// basic_type_idN receives this nine-entry array itself, with no clone in between.
		b_temp_9 = new sbyte[] {(sbyte) 1, (sbyte) 11, (sbyte) 21,
					(sbyte) 29, (sbyte) 38, (sbyte) 48,
					(sbyte) 60, (sbyte) 69, (sbyte) 79};

		b_temp_10 = b_temp_9;
		if ((b_temp_10 != null) && (b_temp_10.Length != 0)) {
			b_temp_10[0] = (sbyte) 1;
			b_temp_10[1] = (sbyte) 11;
			b_temp_10[2] = (sbyte) 21;
			b_temp_10[3] = (sbyte) 29;
			b_temp_10[4] = (sbyte) 38;
			b_temp_10[5] = (sbyte) 48;
			b_temp_10[6] = (sbyte) 60;
			b_temp_10[7] = (sbyte) 69;
			b_temp_10[8] = (sbyte) 79;
		}

		basic_type_idN = b_temp_9;
		byte[] b_temp_11;
		byte[] b_temp_12;
		// The six-slot array is filled one index at a time and stored directly into
		// standard_spaces.
		b_temp_11 = new byte[6];
		b_temp_12 = b_temp_11;
		if ((b_temp_12 != null) && (b_temp_12.Length != 0)) {
			b_temp_12[0] = (byte) 32;
			b_temp_12[1] = (byte) 9;
			b_temp_12[2] = (byte) 11;
			b_temp_12[3] = (byte) 12;
			b_temp_12[4] = (byte) 10;
			b_temp_12[5] = (byte) 13;
		}

		standard_spaces = b_temp_11;
		byte[] b_temp_13;
		byte[] b_temp_14;
		int b_temp_15;
		int b_temp_16;
		int b_temp_17;
		byte[] b_temp_18;
		// With this two-byte literal b_temp_15 is 2, so a new byte[2] is allocated and Array.Copy
		// moves both bytes from offset 0.
		b_temp_13 = new byte[] {(byte) 35, (byte) 39};
		b_temp_14 = (byte[]) b_temp_13.Clone ();
		b_temp_15 = b_temp_14.Length;
		b_temp_16 = 0;
		b_temp_17 = b_temp_15;
		int b_temp_19;
		b_temp_19 = b_temp_16;
		byte[] b_temp_20;
		b_temp_18 = new byte[b_temp_17];
		b_temp_20 = b_temp_18;
		System.Array.Copy ((System.Array) b_temp_14, b_temp_19,
			(System.Array) b_temp_20, 0, b_temp_20.Length);

		standard_comments = b_temp_18;
		byte[] b_temp_21;
		byte[] b_temp_22;
		int b_temp_23;
		int b_temp_24;
		int b_temp_25;
		byte[] b_temp_26;
		// Same clone-and-copy steps as above: b_temp_23 is 4, so a new byte[4] receives all four
		// bytes.
		b_temp_21 = new byte[] {(byte) 44, (byte) 59, (byte) 58,
					(byte) 124};

		b_temp_22 = (byte[]) b_temp_21.Clone ();
		b_temp_23 = b_temp_22.Length;
		b_temp_24 = 0;
		b_temp_25 = b_temp_23;
		int b_temp_27;
		b_temp_27 = b_temp_24;
		byte[] b_temp_28;
		b_temp_26 = new byte[b_temp_25];
		b_temp_28 = b_temp_26;
		System.Array.Copy ((System.Array) b_temp_22, b_temp_27,
			(System.Array) b_temp_28, 0, b_temp_28.Length);

		standard_separators = b_temp_26;
		default_float_aft = ada.float_text_io_pkg.default_aft;
		default_float_exp = ada.float_text_io_pkg.default_exp;
		default_double_aft = ada.long_float_text_io_pkg.default_aft;
		default_double_exp = ada.long_float_text_io_pkg.default_exp;
		spaces = null;
		comments = null;
		separators = null;
	}
	/// <summary>
	/// Walks _source from _srcstart and the target from _trgstart in step, writing _srccount
	/// elements. For example, _srccount 3, _trgstart 1 and _srcstart 2 fill ret[1], ret[2] and
	/// ret[3] from _source[2], _source[3] and _source[4].
	/// </summary>
	public static ada.strings.unbounded.unbounded_string[]
	utils_ustrings_deep_copy (
		ada.strings.unbounded.unbounded_string[] _target,
		int _trgstart,
		ada.strings.unbounded.unbounded_string[] _source,
		int _srccount, int _srcstart)
	{
		if (_source == null)
			return null;

		/* Array copy. */
		ada.strings.unbounded.unbounded_string[] ret = _target;

		// A new target has exactly _srccount slots, so with a null _target only a _trgstart of 0
		// keeps every write in range; a _srccount of 0 gives an empty array and no writes.
		if (ret == null)
			ret =
				new ada.strings.unbounded.unbounded_string[
					_srccount];
		// Compute the loop limit separately to prevent
		// it from changing.
		int ____limit_exclusive;
		int ____targetpos;
		int ____srcpos;
		____limit_exclusive = _srccount;
		____targetpos = _trgstart;
		____srcpos = _srcstart;

		// Post-decrement test: with _srccount 3 the body runs while the counter reads 3, 2 and 1,
		// and stops at 0; a count of zero or below runs it never.
		while (____limit_exclusive-- > 0)
		{
			// _deep_copy receives the current target element together with the source element, and
			// its result replaces that target slot.
			ret[____targetpos] =
				(
						ada.strings.unbounded.
						unbounded_string
					)
				ada.strings.unbounded.
				unbounded_string._deep_copy (
					ret[____targetpos],
					_source[____srcpos]);
			____targetpos++;
			____srcpos++;
		}
		// Done.
		return ret;
	}
	public static bool[][] utils_booleanss_deep_copy (bool[][] _target,
		int _trgstart, bool[][] _source, int _srccount,
		int _srcstart)
	{
		if (_source == null)
			return null;

		/* Array copy. */
		bool[][] ret = _target;

		if (ret == null) {
			int ____rows = _srccount;
			// The column count comes from the first source row, so a null target needs _source to
			// hold at least one row; make_array receives that one width for every row.
			int ____columns = _source[0].Length;
			mdrun.adalib.array_constructor.type_name =
				"System.Boolean";
			ret = (bool[][])
				mdrun.adalib.array_constructor.make_array (
					____rows, ____columns);
		}

		// Copy every row of the target.
		int ____row;
		// Rows are counted from ret, not from _srccount. Each source row up to ret.Length must
		// exist and be at least as long as its target row, because Array.Copy takes the target
		// row's length as the count. A 2-by-3 target, for example, takes _source[0][0..2] and
		// _source[1][0..2].
		for (____row = 0; ____row != ret.Length; ____row++) {
			bool[] ____sourcerow = _source[____row];
			bool[] ____targetrow = ret[____row];
			System.Array.Copy ((System.Array) ____sourcerow, 0,
				(System.Array) ____targetrow, 0,
				____targetrow.Length);
		}

		// Done.
		return ret;
	}
	/// <summary>
	/// Same allocation and row walk as the boolean helper, applied to byte rows with type name
	/// System.Byte.
	/// </summary>
	public static byte[][]
	utils_characterss_deep_copy (byte[][] _target, int _trgstart,
		byte[][] _source, int _srccount,
		int _srcstart)
	{
		if (_source == null)
			return null;

		/* Array copy. */
		byte[][] ret = _target;

		if (ret == null) {
			int ____rows = _srccount;
			int ____columns = _source[0].Length;
			mdrun.adalib.array_constructor.type_name =
				"System.Byte";
			ret = (byte[][])
				mdrun.adalib.array_constructor.make_array (
					____rows, ____columns);
		}

		// Copy every row of the target.
		int ____row;
		for (____row = 0; ____row != ret.Length; ____row++) {
			byte[] ____sourcerow = _source[____row];
			byte[] ____targetrow = ret[____row];
			System.Array.Copy ((System.Array) ____sourcerow, 0,
				(System.Array) ____targetrow, 0,
				____targetrow.Length);
		}

		// Done.
		return ret;
	}
	/// <summary>
	/// Same allocation and row walk as the boolean helper, applied to int rows with type name
	/// System.Int32.
	/// </summary>
	public static int[][]
	utils_integerss_deep_copy (int[][] _target, int _trgstart,
		int[][] _source, int _srccount, int _srcstart)
	{
		if (_source == null)
			return null;

		/* Array copy. */
		int[][] ret = _target;

		if (ret == null) {
			int ____rows = _srccount;
			int ____columns = _source[0].Length;
			mdrun.adalib.array_constructor.type_name =
				"System.Int32";
			ret = (int[][])
				mdrun.adalib.array_constructor.make_array (
					____rows, ____columns);
		}

		// Copy every row of the target.
		int ____row;
		for (____row = 0; ____row != ret.Length; ____row++) {
			int[] ____sourcerow = _source[____row];
			int[] ____targetrow = ret[____row];
			System.Array.Copy ((System.Array) ____sourcerow, 0,
				(System.Array) ____targetrow, 0,
				____targetrow.Length);
		}

		// Done.
		return ret;
	}
	/// <summary>
	/// Same allocation and row walk as the boolean helper, applied to long rows with type name
	/// System.Int64.
	/// </summary>
	public static long[][]
	utils_longintss_deep_copy (long[][] _target, int _trgstart,
		long[][] _source, int _srccount,
		int _srcstart)
	{
		if (_source == null)
			return null;

		/* Array copy. */
		long[][] ret = _target;

		if (ret == null) {
			int ____rows = _srccount;
			int ____columns = _source[0].Length;
			mdrun.adalib.array_constructor.type_name =
				"System.Int64";
			ret = (long[][])
				mdrun.adalib.array_constructor.make_array (
					____rows, ____columns);
		}

		// Copy every row of the target.
		int ____row;
		for (____row = 0; ____row != ret.Length; ____row++) {
			long[] ____sourcerow = _source[____row];
			long[] ____targetrow = ret[____row];
			System.Array.Copy ((System.Array) ____sourcerow, 0,
				(System.Array) ____targetrow, 0,
				____targetrow.Length);
		}

		// Done.
		return ret;
	}
	/// <summary>
	/// Same allocation and row walk as the other jagged helpers, but each element goes through
	/// unbounded_string._deep_copy instead of a single Array.Copy per row.
	/// </summary>
	public static ada.strings.unbounded.unbounded_string[][]
	utils_ustringss_deep_copy (
		ada.strings.unbounded.unbounded_string[][] _target,
		int _trgstart,
		ada.strings.unbounded.unbounded_string[][] _source,
		int _srccount, int _srcstart)
	{
		if (_source == null)
			return null;

		/* Array copy. */
		ada.strings.unbounded.unbounded_string[][] ret = _target;

		if (ret == null) {
			int ____rows = _srccount;
			int ____columns = _source[0].Length;
			mdrun.adalib.array_constructor.type_name =
				"ada.strings.unbounded.unbounded_string";
			ret = (ada.strings.unbounded.unbounded_string[][])
				mdrun.adalib.array_constructor.make_array (
					____rows, ____columns);
		}

		// Deep-copy every element of every row of the target.
		int ____row;
		for (____row = 0; ____row != ret.Length; ____row++) {
			ada.strings.unbounded.unbounded_string[] ____sourcerow =
				_source[____row];
			ada.strings.unbounded.unbounded_string[] ____targetrow =
				ret[____row];
			int ____column;
			// The inner loop also follows the target row's length, so each source row needs at
			// least that many elements.
			for (____column = 0; ____column != ____targetrow.Length;
				____column++) {
				____targetrow[____column] =
					ada.strings.unbounded.
					unbounded_string._deep_copy (
						____targetrow[____column],
						____sourcerow[____column]);
			}
		}

		// Done.
		return ret;
	}
	public static void charactersIP (
		byte[] _init, int _init__first, int _init__last)
	{
	}
}
