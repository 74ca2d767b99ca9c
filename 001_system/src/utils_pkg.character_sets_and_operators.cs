/*
 * Keeps three byte lists in the shared static fields spaces, comments and separators, and supplies
 * operators over bytes, unbounded strings and mixed integer and floating operands. _elabb builds
 * the three lists with fixed sizes 6, 2 and 4, with bounds starting at Int32.MinValue, and fills
 * them from standard_spaces, standard_comments and standard_separators. set_comments and
 * set_separators replace a whole list from a caller's array. add_space, add_comment and
 * add_separator grow a list by one byte, but only when the matching is_* test reports the byte
 * absent. Each replacement hands the previous ada_string to freeGP17211_freeR through an Acc
 * holder once its bytes are no longer read, and none of the operators touch these fields.
 */
using System;
using mdrun.adalib;
using mdrun.adalib.standard;
using ada.strings.unbounded;

public sealed partial class utils_pkg
{
    /// <summary>
    /// Works in two phases: first all three ada_string objects are allocated and stored in the
    /// fields, then each field is read back, its bounds are checked and its bytes are filled. The
    /// fields are therefore already replaced before any filling happens.
    /// </summary>
    public static void _elabb()
    {
        ada_string new_spaces = new ada_string();
        // Six bytes with bounds Int32.MinValue..Int32.MinValue+5, so last - first + 1 equals the
        // array length of 6; the comments and separators blocks keep the same rule with lengths 2
        // and 4.
        new_spaces.all = new byte[6];
        new_spaces.first = Int32.MinValue;
        new_spaces.last = Int32.MinValue + 5;
        spaces = new_spaces;

        ada_string new_comments = new ada_string();
        new_comments.all = new byte[2];
        new_comments.first = Int32.MinValue;
        new_comments.last = Int32.MinValue + 1;
        comments = new_comments;

        ada_string new_separators = new ada_string();
        new_separators.all = new byte[4];
        new_separators.first = Int32.MinValue;
        new_separators.last = Int32.MinValue + 3;
        separators = new_separators;

        // Reads the field back; a null here reaches the check routine with the file name utils.adb
        // and the number 1431.
        if( spaces == null)
          ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1431) ;

        // The bounds are kept in R604b and R605b for the length test that follows.
        R604b = spaces.first;

        R605b = spaces.last;

        // Adding 5L makes the sum a long, so the test runs in 64-bit arithmetic; with the bounds
        // set above, MinValue + 5 equals last and the check routine is not reached.
        if (R604b + 5L != R605b) ada.exceptions_pkg.__gnat_rcheck_07 ( "utils.adb", 1431) ;

        {
            byte[] target = spaces.all;
            // Copies exactly target.Length bytes from the front of standard_spaces; Array.Copy
            // throws ArgumentException if that source holds fewer than 6 bytes, and a null source
            // skips the copy and leaves the six bytes zero.
            int count = target.Length;
            byte[] source = standard_spaces;
            if(target != null && count > 0 && source != null)
    Array.Copy(source, 0, target, 0, count);
        }

        if( comments == null)
          ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1432) ;

        R607b = comments.first;

        R608b = comments.last;

        // Same length test for the two-byte comments list: first + 1 must equal last.
        if (R607b + 1L != R608b) ada.exceptions_pkg.__gnat_rcheck_07 ( "utils.adb", 1432) ;

        {
            byte[] target = comments.all;
            int count = target.Length;
            byte[] source = standard_comments;
            if(target != null && count > 0 && source != null)
    Array.Copy(source, 0, target, 0, count);
        }

        if( separators == null)
          ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1433) ;

        R610b = separators.first;

        R611b = separators.last;

        // Same length test for the four-byte separators list: first + 3 must equal last.
        if (R610b + 3L != R611b) ada.exceptions_pkg.__gnat_rcheck_07 ( "utils.adb", 1433) ;

        {
            byte[] target = separators.all;
            int count = target.Length;
            byte[] source = standard_separators;
            if(target != null && count > 0 && source != null)
    Array.Copy(source, 0, target, 0, count);
        }
    }

    #region line_58

    // procedure set_comments
    //   (l : in meta_chars_set;
    //    l__first : in integer;
    //    l__last : in integer)

    public static void set_comments(byte[]/*1...<>*/ l, int l__first, int l__last)
    {
        // The current list goes to freeGP17211_freeR inside an Acc holder, and the field takes
        // back whatever holder.all holds afterwards. The new list below then overwrites the field,
        // so the old bytes are never read after this call.
        Acc holder = new Acc();
        holder.all = utils_pkg.comments;
        freeGP17211_freeR(holder);
        utils_pkg.comments = (ada_string)holder.all;

        {
            // The length follows the caller's bounds: l__first 1 and l__last 3 give 3, and l__last
            // below l__first clamps to 0. checked throws OverflowException when the difference
            // leaves the Int32 range, for example l__first = Int32.MinValue with l__last = 0.
            int length = checked(l__last - l__first + 1);
            if (length < 0) length = 0;

            ada_string new_comments = new ada_string();
            new_comments.all = new byte[length];
            // The stored bounds are the caller's and need not start at 1, so any index into all
            // must subtract first.
            new_comments.first = l__first;
            new_comments.last = l__last;
            utils_pkg.comments = new_comments;
        }

        if( utils_pkg.comments == null)
          ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1166) ;

        var comments_first = utils_pkg.comments.first;
        var comments_last = utils_pkg.comments.last;

        int comments_length = checked(comments_last - comments_first + 1);
        if (comments_length < 0) comments_length = 0;

        int source_length = checked(l__last - l__first + 1);
        if (source_length < 0) source_length = 0;

        if( (long)comments_length != source_length )
        {
          ada.exceptions_pkg.__gnat_rcheck_07 ( "utils.adb", 1166) ;
        }

        {
            byte[] target = utils_pkg.comments.all;
            // Copies target.Length bytes from index 0 of l, so l__first only sets the bounds and l
            // is always read from its start. An empty range gives count 0 and nothing is copied;
            // an l shorter than the range makes Array.Copy throw ArgumentException.
            int count = target.Length;
            byte[] source = l;
            if(target != null && count > 0 && source != null)
    Array.Copy(source, 0, target, 0, count);
        }
    }

    #endregion line_58

    #region line_62

    // procedure set_separators
    //   (l : in meta_chars_set;
    //    l__first : in integer;
    //    l__last : in integer)

    public static void set_separators(byte[]/*1...<>*/ l, int l__first, int l__last)
    {
        // Same sequence as set_comments: pass the old list through the holder to
        // freeGP17211_freeR, allocate a list sized from l__first..l__last, then copy from the
        // start of l.
        Acc holder = new Acc();
        holder.all = utils_pkg.separators;
        freeGP17211_freeR(holder);
        utils_pkg.separators = (ada_string)holder.all;

        {
            // l__first 5 and l__last 4 clamp to length 0, which gives an empty separators list
            // whose bounds are still 5..4.
            int length = checked(l__last - l__first + 1);
            if (length < 0) length = 0;

            ada_string new_separators = new ada_string();
            new_separators.all = new byte[length];
            new_separators.first = l__first;
            new_separators.last = l__last;
            utils_pkg.separators = new_separators;
        }

        if( utils_pkg.separators == null)
          ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1177) ;

        var separators_first = utils_pkg.separators.first;
        var separators_last = utils_pkg.separators.last;

        int separators_length = checked(separators_last - separators_first + 1);
        if (separators_length < 0) separators_length = 0;

        int source_length = checked(l__last - l__first + 1);
        if (source_length < 0) source_length = 0;

        if( (long)separators_length != source_length )
        {
          ada.exceptions_pkg.__gnat_rcheck_07 ( "utils.adb", 1177) ;
        }

        {
            byte[] target = utils_pkg.separators.all;
            // As in set_comments, the copy length is the new list's length, so l must hold at
            // least that many bytes.
            int count = target.Length;
            byte[] source = l;
            if(target != null && count > 0 && source != null)
    Array.Copy(source, 0, target, 0, count);
        }
    }

    #endregion line_62

    #region line_66

    // procedure add_space
    //   (c : in meta_char)

    public static void add_space(byte c)
    {
        bool present = true;

        ada_string old_spaces = null;

        // Only a byte for which is_space reports false is added, so a duplicate leaves spaces
        // untouched and frees nothing.
        if( is_space(c) != present)
        {
          old_spaces = utils_pkg.spaces;

          if( old_spaces == null)
            ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1189) ;

          // Requests a list one element longer that keeps the old first; the initial bounds
          // MinValue..MinValue+5 become MinValue..MinValue+6.
          utils_pkg.spaces = allocGP9774_allocR(old_spaces.first, old_spaces.last+1);

          if( utils_pkg.spaces == null)
            ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1190) ;

          var new_first = utils_pkg.spaces.first;
          var new_last = utils_pkg.spaces.last;
          var old_first = old_spaces.first;
          var old_last = old_spaces.last;

          // A non-empty old list must lie within the new bounds or the check routine is reached;
          // an empty old list skips this test.
          if( old_last >= old_first )
          {
            if( old_first < new_first || old_last > new_last )
            {
              ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1190) ;
            }
          }

          int old_length = checked(old_last - old_first + 1);
          if (old_length < 0) old_length = 0;

          int source_length = checked(old_spaces.last - old_spaces.first + 1);
          if (source_length < 0) source_length = 0;

          if( (long)old_length != source_length )
          {
            ada.exceptions_pkg.__gnat_rcheck_07 ( "utils.adb", 1190) ;
          }

          {
            ada_string target = utils_pkg.spaces;
            // The offset old_first - target.first puts each old byte at the same logical index;
            // with a shared first it is 0, so the six initial bytes land in slots 0..5.
            byte[] source = old_spaces.all;
            if(target != null && old_length > 0 && source != null)
    Array.Copy(source, 0, target.all, old_first - target.first, old_length);
          }

          if( utils_pkg.spaces == null)
            ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1191) ;

          // The new byte goes one past the old last, which is the final slot of the grown list:
          // (MinValue+6) - MinValue gives array index 6.
          int position = old_spaces.last+1;

          if( position < utils_pkg.spaces.first || position > utils_pkg.spaces.last )
          {
            ada.exceptions_pkg.__gnat_rcheck_05 ( "utils.adb", 1191) ;
          }

          ada_string updated = utils_pkg.spaces;

          updated.all[position-( updated.first)] = c;

          // The old list is released only here, after its bytes were copied, because the copy
          // above still reads old_spaces.all.
          Acc holder = new Acc();
          holder.all = old_spaces;
          freeGP17211_freeR(holder);
        }
    }

    #endregion line_66

    #region line_80

    // procedure add_comment
    //   (c : in meta_char)

    public static void add_comment(byte c)
    {
        bool present = true;

        ada_string old_comments = null;

        // Follows the same steps as add_space for the comments list: bytes already reported by
        // is_comment are skipped, otherwise the list grows by one, the old bytes are copied, c is
        // appended and the old list is released.
        if( is_comment(c) != present)
        {
          old_comments = utils_pkg.comments;

          if( old_comments == null)
            ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1205) ;

          utils_pkg.comments = allocGP9774_allocR(old_comments.first, old_comments.last+1);

          if( utils_pkg.comments == null)
            ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1206) ;

          var new_first = utils_pkg.comments.first;
          var new_last = utils_pkg.comments.last;
          var old_first = old_comments.first;
          var old_last = old_comments.last;

          if( old_last >= old_first )
          {
            if( old_first < new_first || old_last > new_last )
            {
              ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1206) ;
            }
          }

          int old_length = checked(old_last - old_first + 1);
          if (old_length < 0) old_length = 0;

          int source_length = checked(old_comments.last - old_comments.first + 1);
          if (source_length < 0) source_length = 0;

          if( (long)old_length != source_length )
          {
            ada.exceptions_pkg.__gnat_rcheck_07 ( "utils.adb", 1206) ;
          }

          {
            ada_string target = utils_pkg.comments;
            byte[] source = old_comments.all;
            if(target != null && old_length > 0 && source != null)
    Array.Copy(source, 0, target.all, old_first - target.first, old_length);
          }

          if( utils_pkg.comments == null)
            ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1207) ;

          // With the initial two-byte list, bounds MinValue..MinValue+1 grow to
          // MinValue..MinValue+2 and c lands at array index 2.
          int position = old_comments.last+1;

          if( position < utils_pkg.comments.first || position > utils_pkg.comments.last )
          {
            ada.exceptions_pkg.__gnat_rcheck_05 ( "utils.adb", 1207) ;
          }

          ada_string updated = utils_pkg.comments;

          updated.all[position-( updated.first)] = c;

          Acc holder = new Acc();
          holder.all = old_comments;
          freeGP17211_freeR(holder);
        }
    }

    #endregion line_80

    #region line_94

    // procedure add_separator
    //   (c : in meta_char)

    public static void add_separator(byte c)
    {
        bool present = true;

        ada_string old_separators = null;

        // Follows the same steps as add_space for the separators list, keyed on is_separator.
        if( is_separator(c) != present)
        {
          old_separators = utils_pkg.separators;

          if( old_separators == null)
            ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1221) ;

          utils_pkg.separators = allocGP9774_allocR(old_separators.first, old_separators.last+1);

          if( utils_pkg.separators == null)
            ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1222) ;

          var new_first = utils_pkg.separators.first;
          var new_last = utils_pkg.separators.last;
          var old_first = old_separators.first;
          var old_last = old_separators.last;

          if( old_last >= old_first )
          {
            if( old_first < new_first || old_last > new_last )
            {
              ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1222) ;
            }
          }

          int old_length = checked(old_last - old_first + 1);
          if (old_length < 0) old_length = 0;

          int source_length = checked(old_separators.last - old_separators.first + 1);
          if (source_length < 0) source_length = 0;

          if( (long)old_length != source_length )
          {
            ada.exceptions_pkg.__gnat_rcheck_07 ( "utils.adb", 1222) ;
          }

          {
            ada_string target = utils_pkg.separators;
            byte[] source = old_separators.all;
            if(target != null && old_length > 0 && source != null)
    Array.Copy(source, 0, target.all, old_first - target.first, old_length);
          }

          if( utils_pkg.separators == null)
            ada.exceptions_pkg.__gnat_rcheck_00 ( "utils.adb", 1223) ;

          // With the initial four-byte list, c lands at array index 4 of the five-byte result.
          int position = old_separators.last+1;

          if( position < utils_pkg.separators.first || position > utils_pkg.separators.last )
          {
            ada.exceptions_pkg.__gnat_rcheck_05 ( "utils.adb", 1223) ;
          }

          ada_string updated = utils_pkg.separators;

          updated.all[position-( updated.first)] = c;

          // Releasing comes last because old_separators.all is read by the copy above.
          Acc holder = new Acc();
          holder.all = old_separators;
          freeGP17211_freeR(holder);
        }
    }

    #endregion line_94

    #region line_139

    // function "+"
    //   (left : in Standard.meta_char;
    //    right : in Standard.meta_char)

    public static byte Oadd(byte left, byte right)
    {
        // Returns the larger of the two bytes. ParamY starts as left and is swapped with right
        // only when left < right, so Oadd(3, 7) and Oadd(7, 3) both give 7, and equal inputs
        // return left.
        byte ParamA = left;

        byte ParamB = right;

        byte ParamX = ParamA;

        byte ParamY = ParamX;

        byte ParamZ = ParamB;

        if( ParamX < ParamB )
        {
          byte ParamSubtmp = ParamZ;

          byte ParamSubtmp1 = ParamY;

          ParamY = ParamSubtmp;

          ParamZ = ParamSubtmp1;
        }

        return ParamY;
    }

    #endregion line_139

    #region line_145

    // function "*"
    //   (left : in Standard.meta_char;
    //    right : in Standard.meta_char)

    public static byte Omultiply(byte left, byte right)
    {
        // Computes the same result as Oadd, the larger byte, by the same swap: Omultiply(2, 9)
        // gives 9.
        byte ParamA = left;

        byte ParamB = right;

        byte ParamX = ParamA;

        byte ParamY = ParamX;

        byte ParamZ = ParamB;

        if( ParamX < ParamB )
        {
          byte ParamSubtmp = ParamZ;

          byte ParamSubtmp1 = ParamY;

          ParamY = ParamSubtmp;

          ParamZ = ParamSubtmp1;
        }

        return ParamY;
    }

    #endregion line_145

    #region line_163

    // function "+"
    //   (left : in unbounded_string_pkg.unbounded_string;
    //    right : in unbounded_string_pkg.unbounded_string)

    public static unbounded_string Oadd__2(unbounded_string left, unbounded_string right)
    {
        // Picks one of the two strings by the Oge comparison, deep-copies it and returns a further
        // deep clone. The caller never shares storage with either argument.
        unbounded_string result;

        if( unbounded_string.Oge(left, right) )
        {

          unbounded_string copy = unbounded_string._deep_copy(null, left);

          unbounded_string.adjust(copy);

          result = copy;

          return (unbounded_string)result._deep_clone();
        }
        else
        {

          unbounded_string copy = unbounded_string._deep_copy(null, right);

          unbounded_string.adjust(copy);

          result = copy;

          return (unbounded_string)result._deep_clone();
        }
    }

    #endregion line_163

    #region line_175

    // function "*"
    //   (left : in unbounded_string_pkg.unbounded_string;
    //    right : in unbounded_string_pkg.unbounded_string)

    public static unbounded_string Omultiply__2(unbounded_string left, unbounded_string right)
    {
        // Same selection as Oadd__2: left when Oge(left, right) holds, otherwise right. The result
        // is returned as a deep clone of an adjusted deep copy, so it shares no storage with
        // either argument.
        unbounded_string result;

        if( unbounded_string.Oge(left, right) )
        {

          unbounded_string copy = unbounded_string._deep_copy(null, left);

          unbounded_string.adjust(copy);

          result = copy;

          return (unbounded_string)result._deep_clone();
        }
        else
        {

          unbounded_string copy = unbounded_string._deep_copy(null, right);

          unbounded_string.adjust(copy);

          result = copy;

          return (unbounded_string)result._deep_clone();
        }
    }

    #endregion line_175

    #region line_187

    // function "**"
    //   (c : in meta_char;
    //    power : in integer)

    public static ada_string Oexpon(byte c, Int32 power)
    {
        // A negative power clamps the array length to 0, so a power of 0 or less yields an empty
        // array.
        Int32 length = power;
        if( power < 0 )
        {
          length = 0;
        }

        byte[] chars = new byte[length];

        // Puts c in every slot: Oexpon(c, 3) writes slots 0, 1 and 2, and for a power of 0 or less
        // the loop never runs.
        for( Int32 i = 1; i <= power; i++ )
        {
          chars[i-1] = c;

          if( i >= power )
            break;
        }

        {
          // Returns a fresh copy with bounds 1..power, so Oexpon(c, 3) has first 1 and last 3.
          byte[] copy = new byte[chars.Length];
          Array.Copy(chars, 0, copy, 0, copy.Length);
          ada_string result = new ada_string();
          result.all = copy;
          result.first = 1;
          result.last = power;
          return result;
        }
    }

    #endregion line_187

    #region line_195

    // function "**"
    //   (s : unbounded_string_pkg.concatenation_item_array;
    //    s__first : in integer;
    //    s__last : in integer;
    //    power : in integer)

    public static ada_string Oexpon__2(byte[]/*1...<>*/ s, int s__first, int s__last, Int32 power)
    {
        // The length comes from the bounds only; s itself is always read from index 0, whatever
        // s__first is.
        Int32 s_length = (s__last >= s__first) ? s__last - s__first + 1 : 0;

        // The result size is s_length * power, clamped to 0 when negative: a 3-byte s with power 2
        // gives 6.
        Int32 total = s_length * power;
        if( total < 0 )
          total = 0;

        byte[] result_chars = new byte[total];

        Int32 start = 0;

        Int32 stop = 0;

        for( Int32 j = 1; j <= power; j++ )
        {
          if( (j-1)*s_length+1 < 1 )
          {
            ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1291) ;
          }

          // Copy j goes at 1-based positions start..stop. For s_length 3, j = 1 fills 1..3 and j =
          // 2 fills 4..6, which become array offsets 0 and 3 after the - 1 in the copy.
          start = (j-1)*s_length+1;

          stop = start+s_length-1;

          // With an empty s and a power of at least 1, start is 1 and stop is 0, so this test
          // reaches the check routine.
          if( stop < 1 )
          {
            ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1292) ;
          }

          if( stop >= start )
          {
            if( !(start >= 1 && stop <= s_length*power) )
            {
              ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1293) ;
            }
          }

          int count = checked(stop - start + 1);
          if (count < 0) count = 0;

          int source_length = checked(s__last - s__first + 1);
          if (source_length < 0) source_length = 0;

          if( (long)count != source_length )
          {
            ada.exceptions_pkg.__gnat_rcheck_07 ( "utils.adb", 1293) ;
          }

          // Copies all of s to the zero-based offset start - 1.
          if(result_chars != null && count > 0 && s != null)
    Array.Copy(s, 0, result_chars, start-1, count);

          if( j >= power )
            break;
        }

        {
          byte[] copy = new byte[result_chars.Length];
          Array.Copy(result_chars, 0, copy, 0, copy.Length);
          ada_string result = new ada_string();
          result.all = copy;
          result.first = 1;
          // The bounds are 1..s_length*power; a power of 0 or less runs no loop and returns an
          // empty array.
          result.last = s_length*power;
          return result;
        }
    }

    #endregion line_195

    #region line_222

    // function "+"
    //   (left : in integer;
    //    right : in float)

    public static float Oadd__3(Int32 left, float right)
    {
        // C# converts the int to float before adding, which rounds integers above 2^24:
        // Oadd__3(16777217, 0f) returns 16777216.
        Int32 ParamA = left;

        if( left < Int32.MinValue || ParamA > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1304) ;

        return ParamA+ right;
    }

    #endregion line_222

    #region line_225

    // function "+"
    //   (left : in float;
    //    right : in integer)

    public static float Oadd__4(float left, Int32 right)
    {
        // ParamB is converted to float for the sum and rounds in the same way above 2^24.
        float ParamA = left;

        Int32 ParamB = right;

        if( right < Int32.MinValue || ParamB > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1313) ;

        return ParamA + ParamB;
    }

    #endregion line_225

    #region line_234

    // function "-"
    //   (left : in integer;
    //    right : in float)

    public static float Osubtract(Int32 left, float right)
    {
        // left is converted to float before right is subtracted: Osubtract(10, 2.5f) returns 7.5.
        Int32 ParamA = left;

        if( left < Int32.MinValue || ParamA > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1322) ;

        return ParamA- right;
    }

    #endregion line_234

    #region line_236

    // function "-"
    //   (left : in float;
    //    right : in integer)

    public static float Osubtract__2(float left, Int32 right)
    {
        // The integer is subtracted after its conversion to float: Osubtract__2(1.5f, 1) gives
        // 0.5.
        float ParamA = left;

        Int32 ParamB = right;

        if( right < Int32.MinValue || ParamB > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1331) ;

        return ParamA- ParamB;
    }

    #endregion line_236

    #region line_245

    // function "*"
    //   (left : in integer;
    //    right : in float)

    public static float Omultiply__3(Int32 left, float right)
    {
        // Multiplies in float: Omultiply__3(3, 0.5f) gives 1.5.
        Int32 ParamA = left;

        if( left < Int32.MinValue || ParamA > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1340) ;

        return ParamA* right;
    }

    #endregion line_245

    #region line_247

    // function "*"
    //   (left : in float;
    //    right : in integer)

    public static float Omultiply__4(float left, Int32 right)
    {
        // The integer is converted to float before the product: Omultiply__4(0.25f, 8) gives 2.
        float ParamA = left;

        Int32 ParamB = right;

        if( right < Int32.MinValue || ParamB > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1349) ;

        return ParamA * ParamB;
    }

    #endregion line_247

    #region line_256

    // function "/"
    //   (left : in float;
    //    right : in integer)

    public static float Odivide(float left, Int32 right)
    {
        // The divisor is converted to float, so right = 0 gives infinity or NaN instead of a
        // DivideByZeroException: Odivide(1f, 0) is positive infinity and Odivide(0f, 0) is NaN.
        float ParamA = left;

        Int32 ParamB = right;

        if( right < Int32.MinValue || ParamB > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1358) ;

        return ParamA/ ParamB;
    }

    #endregion line_256

    #region line_265

    // function "+"
    //   (left : in integer;
    //    right : in Interfaces_C.double)

    public static double Oadd__5(Int32 left, double right)
    {
        // Every Int32 converts to double exactly, so the only rounding is in the addition itself:
        // Oadd__5(16777217, 0.0) returns 16777217.
        Int32 ParamA = left;

        if( left < Int32.MinValue || ParamA > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1367) ;

        return ParamA+ right;
    }

    #endregion line_265

    #region line_268

    // function "+"
    //   (left : in Interfaces_C.double;
    //    right : in integer)

    public static double Oadd__6(double left, Int32 right)
    {
        // The integer is widened to double exactly before the sum: Oadd__6(0.5, 2) gives 2.5.
        double ParamA = left;

        Int32 ParamB = right;

        if( right < Int32.MinValue || ParamB > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1376) ;

        return ParamA + ParamB;
    }

    #endregion line_268

    #region line_277

    // function "-"
    //   (left : in integer;
    //    right : in Interfaces_C.double)

    public static double Osubtract__3(Int32 left, double right)
    {
        // left is widened to double before right is subtracted: Osubtract__3(10, 2.5) gives 7.5.
        Int32 ParamA = left;

        if( left < Int32.MinValue || ParamA > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1385) ;

        return ParamA- right;
    }

    #endregion line_277

    #region line_279

    // function "-"
    //   (left : in Interfaces_C.double;
    //    right : in integer)

    public static double Osubtract__4(double left, Int32 right)
    {
        // Osubtract__4(1.5, 1) gives 0.5 after right is widened to double.
        double ParamA = left;

        Int32 ParamB = right;

        if( right < Int32.MinValue || ParamB > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1394) ;

        return ParamA- ParamB;
    }

    #endregion line_279

    #region line_288

    // function "*"
    //   (left : in integer;
    //    right : in Interfaces_C.double)

    public static double Omultiply__5(Int32 left, double right)
    {
        // Multiplies in double: Omultiply__5(3, 0.5) gives 1.5.
        Int32 ParamA = left;

        if( left < Int32.MinValue || ParamA > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1403) ;

        return ParamA* right;
    }

    #endregion line_288

    #region line_290

    // function "*"
    //   (left : in Interfaces_C.double;
    //    right : in integer)

    public static double Omultiply__6(double left, Int32 right)
    {
        // Omultiply__6(0.25, 8) gives 2 after right is widened to double.
        double ParamA = left;

        Int32 ParamB = right;

        if( right < Int32.MinValue || ParamB > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1412) ;

        return ParamA * ParamB;
    }

    #endregion line_290

    #region line_299

    // function "/"
    //   (left : in Interfaces_C.double;
    //    right : in integer)

    public static double Odivide__2(double left, Int32 right)
    {
        // A right of 0 gives infinity or NaN as a double rather than an exception: Odivide__2(1.0,
        // 0) is positive infinity.
        double ParamA = left;

        Int32 ParamB = right;

        if( right < Int32.MinValue || ParamB > Int32.MaxValue ) ada.exceptions_pkg.__gnat_rcheck_12 ( "utils.adb", 1421) ;

        return ParamA/ ParamB;
    }

    #endregion line_299

    #region More_Subprogram_Bodies

    #region line_123

    // function to_string
    //   Pos : integer
    [Serializable]
    public sealed class __AR_to_string__61 : Ada_AR
    {
        public ada_string to_string__6_rj(Int32 i)
        {
            // Turns i into text with to_string in the default base from integer_text_io_pkg.
            ada_string image = utils_pkg.to_string(i, ada.integer_text_io_pkg.default_base);

            // Passes the image's bytes and bounds to right_justify together with the two fixed
            // arguments as they stand.
            ada_string justified = utils_pkg.right_justify(image.all, image.first, image.last, 2, 48);

            // Replaces justified.all with a fresh copy, so the returned array is not shared with
            // the array that right_justify produced.
            byte[] copy = new byte[justified.all.Length];
            Array.Copy(justified.all, 0, copy, 0, copy.Length);
            justified.all = copy;

            return justified;
        }
    }

    #endregion line_123

    #endregion More_Subprogram_Bodies
}
