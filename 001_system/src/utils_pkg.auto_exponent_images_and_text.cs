/*
 * Builds text images of numbers and strings. It picks fixed-point or exponent notation for a float
 * or double, pads or trims strings, and changes their case. It also tests bytes against three
 * shared character sets (spaces, comments, separators) held in static fields, with get_ and set_
 * members that copy them. Strings travel as a byte array plus an inclusive first..last range,
 * where all[0] holds the character at index first. Results are built on fresh arrays or cloned
 * before return, so the caller never gets a buffer that the library routine produced.
 */
using System;
using ada_string = mdrun.adalib.standard.ada_string;
using unbounded_string = ada.strings.unbounded.unbounded_string;

public sealed partial class utils_pkg {

   public static ada_string to_string_exp_auto(float f, int aft, bool @short) {
      // Tables indexed by aft give the smallest and largest magnitude still shown without an
      // exponent; aft must index into these 256 entries.
      float[] min_values = new float[256];
      float[] max_values = new float[256];
      {
         min_values[0] = 1.0F;
         min_values[1] = 0.1F;
         min_values[2] = 0.01F;
         min_values[3] = 0.001F;
         min_values[4] = 0.001F;
         min_values[5] = 0.001F;
         // For aft 6 and above both bounds are 0, so every nonzero value gets an exponent.
         for (int i = 6; i <= 255; i++) {
            min_values[i] = 0.0F;
         }
      }
      {
         max_values[0] = 1000000000F;
         max_values[1] = 1000000000F;
         max_values[2] = 1000000000F;
         max_values[3] = 10000000F;
         max_values[4] = 10000000F;
         max_values[5] = 10000000F;
         for (int i = 6; i <= 255; i++) {
            max_values[i] = 0.0F;
         }
      }
      {
         byte[] s = new byte[30];
         int first = 0;
         int last = 0;
         // Starts at 2, meaning the value is written with an exponent unless a case below resets
         // it to 0.
         int exp = 2;
         if (f == 0.0F) {
            exp = 0;
         } else {
            float ff = f;
            if (ff < 0.0F) {
               ff = -ff;
            }
            // Example: f = -12.5, aft = 3 gives ff = 12.5, inside [0.001, 1e7], so exp becomes 0.
            // With aft = 1, 0.05 lies below 0.1 and keeps the exponent.
            if ((min_values[aft] <= ff) && (ff <= max_values[aft])) {
               exp = 0;
            }
         }
         // Fills all of s; the leading-space scan below relies on the digits ending at position
         // 30.
         ada.float_text_io_pkg.put__3(s, 1, 30, f, aft, exp);
         // Trimming applies only to plain notation, since trailing zeros of an exponent form would
         // sit before the 'E'.
         if (@short && (exp == 0)) {
            first = 1;
            while (true) {
               // Each scan checks its index against 1..30 before reading s, so an all-space buffer
               // reaches the check call instead of running past the array.
               if ((1 <= first & first <= 30) == false) {
                  ada.exceptions_pkg.__gnat_rcheck_05("utils.adb", 893);
               }
               if (s[first - 1] != (byte)' ') {
                  break;
               }
               ++first;
            }
            // Walks back over trailing '0' bytes. Example: "12.500" ending at 30 stops at 28, on
            // the '5'.
            last = 30;
            while (true) {
               if ((1 <= last & last <= 30) == false) {
                  ada.exceptions_pkg.__gnat_rcheck_05("utils.adb", 895);
               }
               if (s[last - 1] != (byte)'0') {
                  break;
               }
               --last;
            }
            if ((1 <= last & last <= 30) == false) {
               ada.exceptions_pkg.__gnat_rcheck_05("utils.adb", 896);
            }
            // Keeps one zero after a bare point. For f = 0 and aft = 3, "0.000" shrinks to "0.",
            // and this step restores "0.0".
            if (s[last - 1] == (byte)'.') {
               ++last;
            }
            if (last >= first && ((first < 1) || (last > 30))) {
               ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 897);
            }
            int length = last - first + 1;
            if (length < 0) {
               length = 0;
            }
            byte[] part = new byte[length];
            Array.Copy(s, first - 1, part, 0, length);
            // The result keeps its positions in the 30-byte buffer as bounds. For "12.500", that
            // is first 25 and last 28, not 1..4.
            return new ada_string {
               all = part
               , first = first
               , last = last
            };
         } else {
            // Non-short or exponent output is only trimmed at both ends; the clone gives the
            // caller an array of its own.
            ada_string trimmed = ada.strings.fixed_pkg.trim(s, 1, 30, ada.strings.trim_end.both);
            trimmed.all = (byte[])trimmed.all.Clone();
            return trimmed;
         }
      }
   }

   /// <summary>
   /// Double form of to_string_exp_auto with the same steps, using wider windows: plain notation up
   /// to 1e15, and down to 0.0001 for aft 6 and 7.
   /// </summary>
   public static ada_string to_string_exp_auto__2(double d, int aft, bool @short) {
      double[] min_values = new double[256];
      double[] max_values = new double[256];
      {
         min_values[0] = 1.0e+00;
         min_values[1] = 0.1e+00;
         min_values[2] = 0.01e+00;
         min_values[3] = 0.001e+00;
         min_values[4] = 0.001e+00;
         min_values[5] = 0.001e+00;
         min_values[6] = 0.0001e+00;
         min_values[7] = 0.0001e+00;
         // Bounds for aft 8 and above are 0, so every nonzero double gets an exponent there.
         for (int i = 8; i <= 255; i++) {
            min_values[i] = 0.0e+00;
         }
      }
      {
         max_values[0] = 1000000000000000.0e+00;
         max_values[1] = 1000000000000000.0e+00;
         max_values[2] = 1000000000000000.0e+00;
         max_values[3] = 1000000000000000.0e+00;
         max_values[4] = 1000000000000000.0e+00;
         max_values[5] = 1000000000000000.0e+00;
         max_values[6] = 1000000000000000.0e+00;
         max_values[7] = 1000000000000000.0e+00;
         for (int i = 8; i <= 255; i++) {
            max_values[i] = 0.0e+00;
         }
      }
      {
         byte[] s = new byte[30];
         int first = 0;
         int last = 0;
         int exp = 2;
         if (d == 0.0e+00) {
            exp = 0;
         } else {
            double ff = d;
            if (ff < 0.0e+00) {
               ff = -ff;
            }
            if ((min_values[aft] <= ff) && (ff <= max_values[aft])) {
               exp = 0;
            }
         }
         ada.long_float_text_io_pkg.put__3(s, 1, 30, d, aft, exp);
         if (@short && (exp == 0)) {
            first = 1;
            while (true) {
               if ((1 <= first & first <= 30) == false) {
                  ada.exceptions_pkg.__gnat_rcheck_05("utils.adb", 920);
               }
               if (s[first - 1] != (byte)' ') {
                  break;
               }
               ++first;
            }
            last = 30;
            while (true) {
               if ((1 <= last & last <= 30) == false) {
                  ada.exceptions_pkg.__gnat_rcheck_05("utils.adb", 922);
               }
               if (s[last - 1] != (byte)'0') {
                  break;
               }
               --last;
            }
            if ((1 <= last & last <= 30) == false) {
               ada.exceptions_pkg.__gnat_rcheck_05("utils.adb", 923);
            }
            if (s[last - 1] == (byte)'.') {
               ++last;
            }
            if (last >= first && ((first < 1) || (last > 30))) {
               ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 924);
            }
            int length = last - first + 1;
            if (length < 0) {
               length = 0;
            }
            byte[] part = new byte[length];
            Array.Copy(s, first - 1, part, 0, length);
            return new ada_string {
               all = part
               , first = first
               , last = last
            };
         } else {
            ada_string trimmed = ada.strings.fixed_pkg.trim(s, 1, 30, ada.strings.trim_end.both);
            trimmed.all = (byte[])trimmed.all.Clone();
            return trimmed;
         }
      }
   }

   /// <summary>
   /// Trims s at both ends, then appends pad bytes until the text fills width. Text longer than
   /// width is returned whole, with no padding and no cut.
   /// </summary>
   public static ada_string left_justify(byte[] s, int s__first, int s__last, int width, byte pad) {
      ada_string s1 = ada.strings.fixed_pkg.trim(s, s__first, s__last, ada.strings.trim_end.both);
      if (s1.last >= s1.first && s1.first < 1) {
         ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 935);
      }
      // Reports a trimmed length above int.MaxValue before that length is computed in int
      // arithmetic.
      if (s1.first + 2147483646L < s1.last) {
         ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 936);
      }
      // An empty trim (last < first) counts as zero characters.
      int text_length = (s1.last >= s1.first) ? s1.last - s1.first + 1 : 0;
      // Example: "ab" with width 5 needs 3 pad bytes; a negative shortfall becomes 0.
      int pad_length = width - text_length;
      if (pad_length < 0) {
         pad_length = 0;
      }
      byte[] padding = new byte[pad_length];
      for (int i = 1; i <= pad_length; i++) {
         padding[i - 1] = pad;
      }
      int total_length = text_length + pad_length;
      // With text, the result keeps the trimmed lower bound; padding alone starts at 1.
      int first = (total_length != 0 && text_length != 0) ? s1.first : 1;
      // When both text and padding are empty, width is at most 0, and last becomes width, which
      // gives an empty range.
      int last = (total_length != 0) ? first + (total_length - 1) : width - text_length;
      int length = checked(last - first + 1);
      if (length < 0) {
         length = 0;
      }
      byte[] res = new byte[length];
      if (text_length != 0) {
         // Copies from the start of the trimmed buffer, because s1.all[0] is the character at
         // s1.first.
         Array.Copy(s1.all, 0, res, 0, text_length);
      }
      if (pad_length != 0) {
         Array.Copy(padding, 0, res, text_length, pad_length);
      }
      return new ada_string {
         all = res
         , first = first
         , last = last
      };
   }

   /// <summary>
   /// Mirror of left_justify: pad bytes come first and the trimmed text fills the right end, so
   /// "ab" with width 5 and pad ' ' becomes "   ab".
   /// </summary>
   public static ada_string right_justify(byte[] s, int s__first, int s__last, int width, byte pad) {
      ada_string s1 = ada.strings.fixed_pkg.trim(s, s__first, s__last, ada.strings.trim_end.both);
      if (s1.last >= s1.first && s1.first < 1) {
         ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 946);
      }
      if (s1.first + 2147483646L < s1.last) {
         ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 947);
      }
      int text_length = (s1.last >= s1.first) ? s1.last - s1.first + 1 : 0;
      int pad_length = width - text_length;
      if (pad_length < 0) {
         pad_length = 0;
      }
      byte[] padding = new byte[pad_length];
      for (int i = 1; i <= pad_length; i++) {
         padding[i - 1] = pad;
      }
      int total_length = pad_length + text_length;
      // Padding moves the lower bound to 1; without padding, or with an empty result, the trimmed
      // bounds are kept.
      int first = (total_length != 0) ? ((pad_length == 0) ? s1.first : 1) : s1.first;
      int last = (total_length != 0) ? first + (total_length - 1) : s1.last;
      int length = checked(last - first + 1);
      if (length < 0) {
         length = 0;
      }
      byte[] res = new byte[length];
      if (pad_length != 0) {
         Array.Copy(padding, 0, res, 0, pad_length);
      }
      if (text_length != 0) {
         Array.Copy(s1.all, 0, res, pad_length, text_length);
      }
      return new ada_string {
         all = res
         , first = first
         , last = last
      };
   }

   /// <summary>
   /// Builds a character mapping in which from(i) maps to to(i), applies it to every byte of s, and
   /// clones the result.
   /// </summary>
   public static ada_string translate(byte[] s, int s__first, int s__last, byte[] from, int from__first, int from__last, byte[] to, int to__first, int to__last) {
      ada_string b = ada.strings.fixed_pkg.translate(s, s__first, s__last, ada.strings.maps_pkg.to_mapping(from, from__first, from__last, to, to__first, to__last));
      b.all = (byte[])b.all.Clone();
      return b;
   }

   public static ada_string to_uppercase(byte[] s, int s__first, int s__last) {
      ada_string b = ada.characters.handling_pkg.to_upper__2(s, s__first, s__last);
      b.all = (byte[])b.all.Clone();
      return b;
   }

   /// <summary>
   /// Converts the unbounded string to a fixed one, uppercases it, and stores it in a new unbounded
   /// string. The returned value is a deep clone of that result.
   /// </summary>
   public static unbounded_string to_uppercase__2(unbounded_string u) {
      unbounded_string target = new unbounded_string();
      ada_string text = unbounded_string.to_string(u);
      ada_string upper = ada.characters.handling_pkg.to_upper__2(text.all, text.first, text.last);
      unbounded_string result = unbounded_string.to_unbounded_string(target, upper.all, upper.first, upper.last);
      return (unbounded_string)result._deep_clone();
   }

   public static ada_string to_lowercase(byte[] s, int s__first, int s__last) {
      ada_string b = ada.characters.handling_pkg.to_lower__2(s, s__first, s__last);
      b.all = (byte[])b.all.Clone();
      return b;
   }

   public static unbounded_string to_lowercase__2(unbounded_string u) {
      unbounded_string target = new unbounded_string();
      ada_string text = unbounded_string.to_string(u);
      ada_string lower = ada.characters.handling_pkg.to_lower__2(text.all, text.first, text.last);
      unbounded_string result = unbounded_string.to_unbounded_string(target, lower.all, lower.first, lower.last);
      return (unbounded_string)result._deep_clone();
   }

   /// <summary>
   /// Lowercases s, then uppercases each letter that starts a run of letters. Any non-letter,
   /// digits included, starts a new run.
   /// </summary>
   public static ada_string capitalize(byte[] s, int s__first, int s__last) {
      ada_string s1 = ada.characters.handling_pkg.to_lower__2(s, s__first, s__last);
      if (s1.last >= s1.first && s1.first < 1) {
         ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 1002);
      }
      // chars is the lowercased buffer itself; the loop edits it in place, and the clone at return
      // gives the caller its own copy.
      byte[] chars = s1.all;
      bool first_letter;
      first_letter = true;
      // Example: "hELLO wORLD-x1y" becomes "Hello World-X1Y": the space, '-' and '1' each reset
      // first_letter.
      for (int i = s1.first; i <= s1.last; i++) {
         if (ada.characters.handling_pkg.is_letter(chars[i - s1.first])) {
            if (first_letter) {
               first_letter = false;
               chars[i - s1.first] = ada.characters.handling_pkg.to_upper(chars[i - s1.first]);
            }
         } else {
            first_letter = true;
         }
      }
      return new ada_string {
         all = (byte[])chars.Clone()
         , first = s1.first
         , last = s1.last
      };
   }

   public static unbounded_string capitalize__2(unbounded_string u) {
      unbounded_string target = new unbounded_string();
      ada_string text = unbounded_string.to_string(u);
      ada_string capitalized = capitalize(text.all, text.first, text.last);
      unbounded_string result = unbounded_string.to_unbounded_string(target, capitalized.all, capitalized.first, capitalized.last);
      return (unbounded_string)result._deep_clone();
   }

   /// <summary>
   /// Strips bytes found in the shared spaces set from both ends, and returns the remaining slice
   /// with its original indices.
   /// </summary>
   public static ada_string trim_spaces(byte[] s, int s__first, int s__last) {
      // Sentinels: if every byte is a space, neither loop assigns, first stays above last, and the
      // empty branch is taken.
      int first = int.MaxValue;
      int last = int.MinValue;
      for (int i = s__first; i <= s__last; i++) {
         if (!is_space(s[i - s__first])) {
            first = i;
            break;
         }
      }
      for (int i = s__last; i >= s__first; i--) {
         if (!is_space(s[i - s__first])) {
            last = i;
            break;
         }
      }
      // Example: "  ab " with bounds 1..5 gives first 3 and last 4, so the result "ab" has bounds
      // 3..4.
      if (first <= last) {
         if ((first < s__first) || (last > s__last)) {
            ada.exceptions_pkg.__gnat_rcheck_12("utils.adb", 1050);
         }
         int length = checked(last - first + 1);
         if (length < 0) {
            length = 0;
         }
         byte[] part = new byte[length];
         Array.Copy(s, first - s__first, part, 0, length);
         return new ada_string {
            all = part
            , first = first
            , last = last
         };
      }
      // Empty input or all spaces yields an empty string with bounds 1..0.
      return new ada_string {
         all = new byte[0]
         , first = 1
         , last = 0
      };
   }

   public static unbounded_string trim_spaces__2(unbounded_string u) {
      unbounded_string target = new unbounded_string();
      ada_string text = unbounded_string.to_string(u);
      ada_string trimmed = trim_spaces(text.all, text.first, text.last);
      unbounded_string result = unbounded_string.to_unbounded_string(target, trimmed.all, trimmed.first, trimmed.last);
      return (unbounded_string)result._deep_clone();
   }

   /// <summary>
   /// Linear scan of l; an empty range returns false.
   /// </summary>
   public static bool is_in_characters(byte c, byte[] l, int l__first, int l__last) {
      for (int i = l__first; i <= l__last; i++) {
         if (c == l[i - l__first]) {
            return true;
         }
      }
      return false;
   }

   /// <summary>
   /// Same scan over an ada_string; a null set is reported before any element is read.
   /// </summary>
   public static bool is_in_characters__2(byte c, ada_string l) {
      if (!(l != null)) {
         ada.exceptions_pkg.__gnat_rcheck_00("utils.adb", 1085);
      }
      for (int i = l.first; i <= l.last; i++) {
         if (c == l.all[i - l.first]) {
            return true;
         }
      }
      return false;
   }

   /// <summary>
   /// Membership in the shared spaces set, which set_spaces replaces; is_comment and is_separator
   /// below use their own sets the same way.
   /// </summary>
   public static bool is_space(byte c) {
      return is_in_characters__2(c, spaces);
   }

   public static bool is_comment(byte c) {
      return is_in_characters__2(c, comments);
   }

   public static bool is_separator(byte c) {
      return is_in_characters__2(c, separators);
   }

   /// <summary>
   /// Returns a copy, so changes to the result cannot alter the shared set; a null set is reported
   /// first.
   /// </summary>
   public static utils.characters get_spaces() {
      if (!(spaces != null)) {
         ada.exceptions_pkg.__gnat_rcheck_00("utils.adb", 1126);
      }
      return new utils.characters {
         all = (byte[])spaces.all.Clone()
         , first = spaces.first
         , last = spaces.last
      };
   }

   public static utils.characters get_comments() {
      if (!(comments != null)) {
         ada.exceptions_pkg.__gnat_rcheck_00("utils.adb", 1135);
      }
      return new utils.characters {
         all = (byte[])comments.all.Clone()
         , first = comments.first
         , last = comments.last
      };
   }

   public static utils.characters get_separators() {
      if (!(separators != null)) {
         ada.exceptions_pkg.__gnat_rcheck_00("utils.adb", 1144);
      }
      return new utils.characters {
         all = (byte[])separators.all.Clone()
         , first = separators.first
         , last = separators.last
      };
   }

   /// <summary>
   /// Replaces the shared spaces set with the bytes of l, keeping l's bounds. The old set is first
   /// passed through the release routine.
   /// </summary>
   public static void set_spaces(byte[] l, int l__first, int l__last) {
      {
         // The set is passed through the Acc wrapper so the release routine can update the
         // reference; spaces is then set to whatever b.all holds after the call.
         mdrun.adalib.Acc b = new mdrun.adalib.Acc();
         b.all = spaces;
         freeGP17211_freeR(b);
         spaces = (ada_string)b.all;
      }
      int length = checked(l__last - l__first + 1);
      if (length < 0) {
         length = 0;
      }
      // Lengths above this limit are reported before any array is allocated.
      if (length > 3758096384L) {
         ada.exceptions_pkg.__gnat_rcheck_35("utils.adb", 1154);
      }
      // The new set keeps l__first..l__last as its bounds, not 1..length.
      spaces = new ada_string {
         all = new byte[length]
         , first = l__first
         , last = l__last
      };
      if (!(spaces != null)) {
         ada.exceptions_pkg.__gnat_rcheck_00("utils.adb", 1155);
      }
      int spaces_length = checked(spaces.last - spaces.first + 1);
      if (spaces_length < 0) {
         spaces_length = 0;
      }
      // The bounds stored in spaces must give the same length as the array allocated for it.
      if (spaces_length != length) {
         ada.exceptions_pkg.__gnat_rcheck_07("utils.adb", 1155);
      }
      {
         byte[] target = spaces.all;
         int n = target.Length;
         // Copies target.Length bytes from the start of l; an empty range skips the copy.
         if (target != null && n > 0 && l != null) {
            Array.Copy(l, 0, target, 0, n);
         }
      }
   }
}
