/*
 * Builds jagged two-dimensional arrays that carry explicit bounds. There are three shapes. Square
 * ones have every row spanning first..last. Rectangular ones have outer bounds first1..last1 and
 * rows spanning first2..last2. Upper ones have the row for index i spanning i..last. Each method
 * computes the outer length with checked arithmetic, clamps a negative length to zero, and tests a
 * size against a fixed limit through __gnat_rcheck_35. It then creates the outer object, stores
 * its bounds, hands its array to the matching ...IP method, and fills each row slot in ascending
 * index order. Rows sit zero-based at index minus first, while every row object keeps its own
 * first and last. The string variants also build each unbounded_string element one by one and call
 * ustringsIP and then ustringsDI on each row.
 */
using System;
using mdrun;
using mdrun.adalib;
using mdrun.adalib.standard;

public sealed partial class utils_pkg {
    /// <summary>
    /// Returns a psdoubles with outer bounds first..last, where every row is a real_vector of
    /// doubles also bounded first..last. For example, first=1, last=3 yields three rows of three
    /// zero-valued doubles. If last is below first, the outer array is empty and no row is built.
    /// Each call creates new objects, so two results never share rows.
    /// </summary>
    public static utils.psdoubles alloc_squaredGP13463_alloc_squaredR(int first, int last)
{
   int length;
   utils.psdoubles tmp;
   utils.psdoubles new_object;
   utils.psdoubles default_row;
   utils.psdoubles result = null;
   // checked makes an overflow in last-first+1 throw OverflowException instead of wrapping, as
   // with first=int.MinValue and last=0.
   length = checked(last-first+1);
   // A reversed range such as first=5, last=3 gives -1, which is clamped to 0 so the size test
   // below sees an empty array rather than a negative count.
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   // Outer size test: length*64/8 is eight per row slot, worked in long so the product cannot
   // overflow. For length=3 that is 24, far below the limit; only lengths past one eighth of the
   // limit reach __gnat_rcheck_35.
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 46);
   }
   // tmp, new_object and default_row all name this one new object, so the array and bounds set
   // through different names below land on the same instance that is returned.
   tmp = new_object = (new utils.psdoubles());
   default_row = new_object;
   // Recomputed and clamped the same way, so the slot array matches the length that passed the
   // size test.
   int row_count = checked(last-first+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   // Allocates the row slots only; each slot holds the element type's default until the loop below
   // assigns a fresh row to it.
   default_row.all = new arrays_double.real_vector [row_count];
   // The bounds are stored exactly as passed, not clamped. For a reversed range the empty array
   // and first>last agree, and the loop below is skipped because index starts above upper.
   new_object.first = first;
   new_object.last = last;
   result = tmp;
   tmp = result;
   // psdoublesIP receives the outer array and its bounds before any row is filled, on every call,
   // including the empty case.
   psdoublesIP(tmp.all, tmp.first, tmp.last);
   // Reports through __gnat_rcheck_00 if result is null before any slot is addressed.
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 47);
   }
   // upper is read once from the stored last, so the loop covers exactly the bounds just saved on
   // the result.
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         // Before index addresses a slot, it is tested against the stored bounds; a value outside
         // them goes to __gnat_rcheck_05.
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 48);
         }
         // In the square shape every row has the outer range, so the row length comes from the
         // same first and last on each pass.
         int row_length = checked(last-first+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // Row size is its element count times eight, so three doubles give 24, compared in long
         // against the same limit as the outer array.
         if ((Convert.ToSByte((row_length * ((long)(8))) > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 48);
         }
         {
            arrays_double.real_vector[] rows = result.all;
            // Maps the logical index to a zero-based slot: with first=1, index 3 lands in rows[2].
            int row_index = (index - result.first);
            arrays_double.real_vector row = new arrays_double.real_vector();
            int row_size = checked(last-first+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            // Each row gets its own new double array, so rows never share storage and writing one
            // row leaves the others unchanged.
            row.all = new double [row_size];
            row.first = first;
            row.last = last;
            rows[row_index] = row;
         }
         // The exit test comes before the increment so index never has to step past upper; with
         // upper=int.MaxValue, incrementing first would need a value above int.MaxValue.
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Returns a psustrings whose outer bounds and row bounds are both first..last, each row a ustrings
/// of unbounded_string elements. Unlike the numeric versions, each element is created individually
/// and given a new Acc in _tag. Each finished row passes through ustringsIP and then ustringsDI
/// before it is stored in its slot.
/// </summary>
public static utils.psustrings alloc_squaredGP13589_alloc_squaredR(int first, int last)
{
   int length;
   utils.psustrings tmp;
   utils.psustrings new_object;
   utils.psustrings default_row;
   utils.psustrings result = null;
   // checked turns an overflow in last-first+1 into an OverflowException; a negative result is
   // clamped to zero on the next step.
   length = checked(last-first+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 46);
   }
   tmp = new_object = (new utils.psustrings());
   default_row = new_object;
   int row_count = checked(last-first+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new utils.ustrings [row_count];
   new_object.first = first;
   new_object.last = last;
   result = tmp;
   tmp = result;
   // psustringsIP sees the outer slot array with its bounds before any ustrings row is created.
   psustringsIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 47);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 48);
         }
         // The row length uses the same first and last as the outer range, matching the square
         // shape.
         int row_length = checked(last-first+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         if ((Convert.ToSByte((row_length * ((long)(0))) > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 48);
         }
         {
            // A separate ustrings is built per row; for first=2, last=4 it gets three elements,
            // and 2..4 is recorded as its bounds.
            utils.ustrings strings = new utils.ustrings();
            int string_count = checked(last-first+1);
            if ((Convert.ToSByte(string_count<0 ) != 0))
            {
               string_count = 0;
            }
            strings.all = new ada.strings.unbounded.unbounded_string [string_count];
            strings.first = first;
            strings.last = last;
            ada.strings.unbounded.unbounded_string[] elements = strings.all;
            // The guard skips the fill for an empty row, which occurs when last < first makes the
            // element count zero.
            if (elements != null && elements.Length != 0)
            {
               int slot = 0;
               int slot_count = elements.Length;
               // Visits slots 0 through Length-1 and stops when slot equals Length, so each slot
               // receives its own new unbounded_string.
               while (true)
               {
                  if (slot == slot_count)
                  {
                     break;
                  }
                  ada.strings.unbounded.unbounded_string element = new ada.strings.unbounded.unbounded_string();
                  // Every element gets its own new Acc instance in _tag; none is shared between
                  // elements or rows.
                  element._tag = new mdrun.adalib.Acc();
                  elements[slot] = element;
                  slot = (slot + 1);
               }
            }
            // ustringsIP runs before ustringsDI, both on the filled row with its bounds. The row
            // is stored only after both return, so an exception in either leaves this slot
            // unassigned.
            ustringsIP(strings.all, strings.first, strings.last);
            ustringsDI(strings.all, strings.first, strings.last);
            // Stores the row at the zero-based slot index - result.first, the same mapping the
            // numeric versions use.
            result.all[index - result.first] = strings;
         }
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}

    /// <summary>
    /// Returns a psbooleans with outer bounds first1..last1, where every row is a booleans array
    /// bounded first2..last2. For example, first1=0, last1=1, first2=5, last2=7 gives two rows of
    /// three false values indexed 5..7. The two ranges are independent: an empty outer range gives
    /// no rows, and an empty inner range gives zero-length rows that still record first2 and last2.
    /// </summary>
    public static utils.psbooleans alloc_rectangularGP14022_alloc_rectangularR(int first1, int last1, int first2, int last2)
{
   int length;
   utils.psbooleans tmp;
   utils.psbooleans new_object;
   utils.psbooleans default_row;
   utils.psbooleans result = null;
   // Only the outer range first1..last1 decides how many row slots exist.
   length = checked(last1-first1+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   // Outer size test at eight per slot, the same as in the square versions.
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 60);
   }
   tmp = new_object = (new utils.psbooleans());
   default_row = new_object;
   int row_count = checked(last1-first1+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new utils.booleans [row_count];
   new_object.first = first1;
   new_object.last = last1;
   result = tmp;
   tmp = result;
   // psbooleansIP receives the outer array and first1..last1 before the rows are filled.
   psbooleansIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 61);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 62);
         }
         // Row length comes from the second range, so every row has the same length whatever the
         // outer index.
         int row_length = checked(last2-first2+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // For booleans the test has no multiplier, so a row is compared against the limit by
         // element count alone.
         if ((Convert.ToSByte(row_length > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 62);
         }
         {
            utils.booleans[] rows = result.all;
            int row_index = (index - result.first);
            utils.booleans row = new utils.booleans();
            int row_size = checked(last2-first2+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            // A new bool array per row, all false by C# default; rows share no storage.
            row.all = new bool [row_size];
            row.first = first2;
            row.last = last2;
            rows[row_index] = row;
         }
         // Exit is checked before incrementing, so a range ending at int.MaxValue ends cleanly.
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Same shape as the boolean rectangular builder, but each row is an ada_string holding a byte
/// array of last2-first2+1 bytes with bounds first2..last2. For first1=1, last1=2, first2=1,
/// last2=4 the result has two rows of four zero bytes.
/// </summary>
public static utils.pscharacters alloc_rectangularGP14157_alloc_rectangularR(int first1, int last1, int first2, int last2)
{
   int length;
   utils.pscharacters tmp;
   utils.pscharacters new_object;
   utils.pscharacters default_row;
   utils.pscharacters result = null;
   // Outer length from first1..last1 with checked arithmetic; a reversed range clamps to zero
   // rows.
   length = checked(last1-first1+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 60);
   }
   tmp = new_object = (new utils.pscharacters());
   default_row = new_object;
   int row_count = checked(last1-first1+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new mdrun.adalib.standard.ada_string [row_count];
   new_object.first = first1;
   new_object.last = last1;
   result = tmp;
   tmp = result;
   // pscharactersIP gets the slot array and outer bounds before any row exists.
   pscharactersIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 61);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 62);
         }
         // Every row has the second range's length, independent of index.
         int row_length = checked(last2-first2+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // Counts one per byte, so a row of 4 characters is compared as 4.
         if ((Convert.ToSByte(row_length > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 62);
         }
         {
            mdrun.adalib.standard.ada_string[] rows = result.all;
            int row_index = (index - result.first);
            mdrun.adalib.standard.ada_string row = new mdrun.adalib.standard.ada_string();
            int row_size = checked(last2-first2+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            // Each row gets its own byte array, zero-filled by C#, with bounds set from first2 and
            // last2.
            row.all = new byte [row_size];
            row.first = first2;
            row.last = last2;
            rows[row_index] = row;
         }
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Rectangular builder for int rows: outer bounds first1..last1, each row an integers array bounded
/// first2..last2. With first2=0, last2=9 every row holds ten zeros. Empty ranges follow the same
/// rules as the other rectangular builders: zero rows, or zero-length rows that keep their bounds.
/// </summary>
public static utils.psintegers alloc_rectangularGP14294_alloc_rectangularR(int first1, int last1, int first2, int last2)
{
   int length;
   utils.psintegers tmp;
   utils.psintegers new_object;
   utils.psintegers default_row;
   utils.psintegers result = null;
   length = checked(last1-first1+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 60);
   }
   tmp = new_object = (new utils.psintegers());
   default_row = new_object;
   int row_count = checked(last1-first1+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new utils.integers [row_count];
   new_object.first = first1;
   new_object.last = last1;
   result = tmp;
   tmp = result;
   // psintegersIP sees the outer array before the loop fills it.
   psintegersIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 61);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 62);
         }
         // Row length is last2-first2+1 on every pass; a negative value becomes zero.
         int row_length = checked(last2-first2+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // Four per int: a row of 1000 ints is compared as 4000 against the limit.
         if ((Convert.ToSByte((row_length * ((long)(4))) > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 62);
         }
         {
            utils.integers[] rows = result.all;
            int row_index = (index - result.first);
            utils.integers row = new utils.integers();
            int row_size = checked(last2-first2+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            // A fresh int array for each row, so rows never alias.
            row.all = new int [row_size];
            row.first = first2;
            row.last = last2;
            rows[row_index] = row;
         }
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Rectangular builder for long rows: outer bounds first1..last1, each row a longints array bounded
/// first2..last2 and zero-filled. For first1=1, last1=2, first2=1, last2=3 it gives two rows of
/// three longs.
/// </summary>
public static utils.pslongints alloc_rectangularGP14429_alloc_rectangularR(int first1, int last1, int first2, int last2)
{
   int length;
   utils.pslongints tmp;
   utils.pslongints new_object;
   utils.pslongints default_row;
   utils.pslongints result = null;
   length = checked(last1-first1+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 60);
   }
   tmp = new_object = (new utils.pslongints());
   default_row = new_object;
   int row_count = checked(last1-first1+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new utils.longints [row_count];
   new_object.first = first1;
   new_object.last = last1;
   result = tmp;
   tmp = result;
   // pslongintsIP receives the outer array and bounds first.
   pslongintsIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 61);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 62);
         }
         int row_length = checked(last2-first2+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // Eight per long: a row of 3 longs is compared as 24.
         if ((Convert.ToSByte((row_length * ((long)(8))) > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 62);
         }
         {
            utils.longints[] rows = result.all;
            int row_index = (index - result.first);
            utils.longints row = new utils.longints();
            int row_size = checked(last2-first2+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            // Each row owns a separate long array; first2 and last2 are recorded as its bounds.
            row.all = new long [row_size];
            row.first = first2;
            row.last = last2;
            rows[row_index] = row;
         }
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Rectangular builder for float rows: outer bounds first1..last1, each row a real_vector of floats
/// bounded first2..last2. Each call returns new storage, and row i is stored at slot i-first1.
/// </summary>
public static utils.psfloats alloc_rectangularGP14564_alloc_rectangularR(int first1, int last1, int first2, int last2)
{
   int length;
   utils.psfloats tmp;
   utils.psfloats new_object;
   utils.psfloats default_row;
   utils.psfloats result = null;
   length = checked(last1-first1+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 60);
   }
   tmp = new_object = (new utils.psfloats());
   default_row = new_object;
   int row_count = checked(last1-first1+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new arrays_float.real_vector [row_count];
   new_object.first = first1;
   new_object.last = last1;
   result = tmp;
   tmp = result;
   // psfloatsIP receives the outer array before rows are assigned.
   psfloatsIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 61);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 62);
         }
         int row_length = checked(last2-first2+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // Four per float: a row of 5 floats is compared as 20.
         if ((Convert.ToSByte((row_length * ((long)(4))) > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 62);
         }
         {
            arrays_float.real_vector[] rows = result.all;
            int row_index = (index - result.first);
            arrays_float.real_vector row = new arrays_float.real_vector();
            int row_size = checked(last2-first2+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            // A new zeroed float array for each row, bounds taken from the second range.
            row.all = new float [row_size];
            row.first = first2;
            row.last = last2;
            rows[row_index] = row;
         }
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Rectangular builder for double rows: outer bounds first1..last1, each row a real_vector of
/// doubles bounded first2..last2. It differs from the square double builder only in taking separate
/// row bounds.
/// </summary>
public static utils.psdoubles alloc_rectangularGP14697_alloc_rectangularR(int first1, int last1, int first2, int last2)
{
   int length;
   utils.psdoubles tmp;
   utils.psdoubles new_object;
   utils.psdoubles default_row;
   utils.psdoubles result = null;
   length = checked(last1-first1+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 60);
   }
   tmp = new_object = (new utils.psdoubles());
   default_row = new_object;
   int row_count = checked(last1-first1+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new arrays_double.real_vector [row_count];
   new_object.first = first1;
   new_object.last = last1;
   result = tmp;
   tmp = result;
   // psdoublesIP receives the outer array and first1..last1 before filling starts.
   psdoublesIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 61);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 62);
         }
         int row_length = checked(last2-first2+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // Eight per double: a row of 10 doubles is compared as 80.
         if ((Convert.ToSByte((row_length * ((long)(8))) > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 62);
         }
         {
            arrays_double.real_vector[] rows = result.all;
            int row_index = (index - result.first);
            arrays_double.real_vector row = new arrays_double.real_vector();
            int row_size = checked(last2-first2+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            // Each row gets its own zeroed double array with bounds first2..last2.
            row.all = new double [row_size];
            row.first = first2;
            row.last = last2;
            rows[row_index] = row;
         }
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Rectangular builder for string rows: outer bounds first1..last1, each row a ustrings of
/// unbounded_string elements bounded first2..last2. As in the square string builder, each element
/// is created separately with its own Acc in _tag. Each row goes through ustringsIP then ustringsDI
/// before it is stored.
/// </summary>
public static utils.psustrings alloc_rectangularGP14831_alloc_rectangularR(int first1, int last1, int first2, int last2)
{
   int length;
   utils.psustrings tmp;
   utils.psustrings new_object;
   utils.psustrings default_row;
   utils.psustrings result = null;
   length = checked(last1-first1+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 60);
   }
   tmp = new_object = (new utils.psustrings());
   default_row = new_object;
   int row_count = checked(last1-first1+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new utils.ustrings [row_count];
   new_object.first = first1;
   new_object.last = last1;
   result = tmp;
   tmp = result;
   // psustringsIP sees the outer array and its bounds before any string row is built.
   psustringsIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 61);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 62);
         }
         int row_length = checked(last2-first2+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         if ((Convert.ToSByte((row_length * ((long)(0))) > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 62);
         }
         {
            // Element count comes from the second range, e.g. first2=1, last2=2 gives two
            // unbounded_string slots per row.
            utils.ustrings strings = new utils.ustrings();
            int string_count = checked(last2-first2+1);
            if ((Convert.ToSByte(string_count<0 ) != 0))
            {
               string_count = 0;
            }
            strings.all = new ada.strings.unbounded.unbounded_string [string_count];
            strings.first = first2;
            strings.last = last2;
            ada.strings.unbounded.unbounded_string[] elements = strings.all;
            // Skips the fill loop when the second range is empty and the array has no slots.
            if (elements != null && elements.Length != 0)
            {
               int slot = 0;
               int slot_count = elements.Length;
               while (true)
               {
                  if (slot == slot_count)
                  {
                     break;
                  }
                  ada.strings.unbounded.unbounded_string element = new ada.strings.unbounded.unbounded_string();
                  // A separate Acc per element, so no two elements share this object.
                  element._tag = new mdrun.adalib.Acc();
                  elements[slot] = element;
                  slot = (slot + 1);
               }
            }
            // The two calls run in this order on the filled row, and the row is stored only after
            // both complete.
            ustringsIP(strings.all, strings.first, strings.last);
            ustringsDI(strings.all, strings.first, strings.last);
            result.all[index - result.first] = strings;
         }
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Builds an upper-triangular jagged array of booleans: the outer range is first..last and the row
/// for index i spans i..last. For example, first=1, last=3 gives rows of lengths 3, 2 and 1 with
/// bounds 1..3, 2..3 and 3..3. Only positions at or beyond the diagonal exist, so a caller reading
/// row i must index from i.
/// </summary>
public static utils.psbooleans alloc_upperGP15126_alloc_upperR(int first, int last)
{
   int length;
   utils.psbooleans tmp;
   utils.psbooleans new_object;
   utils.psbooleans default_row;
   utils.psbooleans result = null;
   // Outer length from first..last with checked arithmetic; a reversed range clamps to zero and
   // builds no rows.
   length = checked(last-first+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 74);
   }
   tmp = new_object = (new utils.psbooleans());
   default_row = new_object;
   int row_count = checked(last-first+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new utils.booleans [row_count];
   new_object.first = first;
   new_object.last = last;
   result = tmp;
   tmp = result;
   // psbooleansIP receives the outer array and its bounds before rows are made.
   psbooleansIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 75);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 76);
         }
         // Row length shrinks as index grows: last-index+1 counts positions from the diagonal to
         // last. On the final pass index=last gives 1, so no row is empty when the outer range is
         // not.
         int row_length = checked(last-index+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // Booleans are counted one per element in this test.
         if ((Convert.ToSByte(row_length > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 76);
         }
         {
            utils.booleans[] rows = result.all;
            int row_index = (index - result.first);
            utils.booleans row = new utils.booleans();
            // Recomputed from the current index so the array matches the row length just tested.
            int row_size = checked(last-index+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            row.all = new bool [row_size];
            // The row starts at the diagonal index, not at first, so its first element corresponds
            // to column index.
            row.first = index;
            row.last = last;
            rows[row_index] = row;
         }
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Upper-triangular builder for character rows: row i is an ada_string over bytes with bounds
/// i..last. For first=0, last=2 the rows hold 3, 2 and 1 zero bytes with bounds 0..2, 1..2 and
/// 2..2.
/// </summary>
public static utils.pscharacters alloc_upperGP15250_alloc_upperR(int first, int last)
{
   int length;
   utils.pscharacters tmp;
   utils.pscharacters new_object;
   utils.pscharacters default_row;
   utils.pscharacters result = null;
   length = checked(last-first+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 74);
   }
   tmp = new_object = (new utils.pscharacters());
   default_row = new_object;
   int row_count = checked(last-first+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new mdrun.adalib.standard.ada_string [row_count];
   new_object.first = first;
   new_object.last = last;
   result = tmp;
   tmp = result;
   pscharactersIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 75);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 76);
         }
         // Length depends on index, falling by one each pass from last-first+1 down to 1.
         int row_length = checked(last-index+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // One per byte, so the largest row, the first, is the one most likely to exceed the
         // limit.
         if ((Convert.ToSByte(row_length > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 76);
         }
         {
            mdrun.adalib.standard.ada_string[] rows = result.all;
            int row_index = (index - result.first);
            mdrun.adalib.standard.ada_string row = new mdrun.adalib.standard.ada_string();
            int row_size = checked(last-index+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            row.all = new byte [row_size];
            // Bounds start at the current index, which keeps element positions aligned with column
            // numbers.
            row.first = index;
            row.last = last;
            rows[row_index] = row;
         }
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Upper-triangular builder for int rows: row i is an integers array bounded i..last, zero-filled.
/// The total element count is n(n+1)/2 for n rows, e.g. 6 for first=1, last=3.
/// </summary>
public static utils.psintegers alloc_upperGP15376_alloc_upperR(int first, int last)
{
   int length;
   utils.psintegers tmp;
   utils.psintegers new_object;
   utils.psintegers default_row;
   utils.psintegers result = null;
   length = checked(last-first+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 74);
   }
   tmp = new_object = (new utils.psintegers());
   default_row = new_object;
   int row_count = checked(last-first+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new utils.integers [row_count];
   new_object.first = first;
   new_object.last = last;
   result = tmp;
   tmp = result;
   psintegersIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 75);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 76);
         }
         // Row length is the number of columns from the diagonal to last.
         int row_length = checked(last-index+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // Four per int: the first row of first=1, last=3 is compared as 12.
         if ((Convert.ToSByte((row_length * ((long)(4))) > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 76);
         }
         {
            utils.integers[] rows = result.all;
            int row_index = (index - result.first);
            utils.integers row = new utils.integers();
            int row_size = checked(last-index+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            row.all = new int [row_size];
            // The row begins at index, so columns before the diagonal have no storage.
            row.first = index;
            row.last = last;
            rows[row_index] = row;
         }
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Upper-triangular builder for long rows: row i is a longints array bounded i..last. Each row is
/// stored at slot i-first, so slot 0 always holds the longest row.
/// </summary>
public static utils.pslongints alloc_upperGP15500_alloc_upperR(int first, int last)
{
   int length;
   utils.pslongints tmp;
   utils.pslongints new_object;
   utils.pslongints default_row;
   utils.pslongints result = null;
   length = checked(last-first+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 74);
   }
   tmp = new_object = (new utils.pslongints());
   default_row = new_object;
   int row_count = checked(last-first+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new utils.longints [row_count];
   new_object.first = first;
   new_object.last = last;
   result = tmp;
   tmp = result;
   pslongintsIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 75);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 76);
         }
         // Shrinks by one on each pass, reaching 1 at index=last.
         int row_length = checked(last-index+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // Eight per long: a row of 3 longs is compared as 24.
         if ((Convert.ToSByte((row_length * ((long)(8))) > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 76);
         }
         {
            utils.longints[] rows = result.all;
            int row_index = (index - result.first);
            utils.longints row = new utils.longints();
            int row_size = checked(last-index+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            row.all = new long [row_size];
            // The diagonal index becomes the row's first bound; last is shared by every row.
            row.first = index;
            row.last = last;
            rows[row_index] = row;
         }
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Upper-triangular builder for float rows: row i is a real_vector of floats bounded i..last. For
/// first=2, last=4 the rows have lengths 3, 2 and 1.
/// </summary>
public static utils.psfloats alloc_upperGP15624_alloc_upperR(int first, int last)
{
   int length;
   utils.psfloats tmp;
   utils.psfloats new_object;
   utils.psfloats default_row;
   utils.psfloats result = null;
   length = checked(last-first+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 74);
   }
   tmp = new_object = (new utils.psfloats());
   default_row = new_object;
   int row_count = checked(last-first+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new arrays_float.real_vector [row_count];
   new_object.first = first;
   new_object.last = last;
   result = tmp;
   tmp = result;
   psfloatsIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 75);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 76);
         }
         // Columns from the diagonal index to last; negative values clamp to zero.
         int row_length = checked(last-index+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // Four per float: a row of 3 floats is compared as 12.
         if ((Convert.ToSByte((row_length * ((long)(4))) > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 76);
         }
         {
            arrays_float.real_vector[] rows = result.all;
            int row_index = (index - result.first);
            arrays_float.real_vector row = new arrays_float.real_vector();
            int row_size = checked(last-index+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            row.all = new float [row_size];
            // Starting each row at index keeps row[i][j] addressable only for j from i to last.
            row.first = index;
            row.last = last;
            rows[row_index] = row;
         }
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
/// <summary>
/// Upper-triangular builder for double rows: row i is a real_vector of doubles bounded i..last,
/// zero-filled. With first=1, last=4 it holds 4+3+2+1 = 10 doubles across four rows.
/// </summary>
public static utils.psdoubles alloc_upperGP15746_alloc_upperR(int first, int last)
{
   int length;
   utils.psdoubles tmp;
   utils.psdoubles new_object;
   utils.psdoubles default_row;
   utils.psdoubles result = null;
   length = checked(last-first+1);
   if ((Convert.ToSByte(length<0 ) != 0))
   {
      length = 0;
   }
   if ((Convert.ToSByte((length * ((long)(64))/((long)(8))) > (3758096384L))
   !=0))
   {
      ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 74);
   }
   tmp = new_object = (new utils.psdoubles());
   default_row = new_object;
   int row_count = checked(last-first+1);
   if ((Convert.ToSByte(row_count<0 ) != 0))
   {
      row_count = 0;
   }

   default_row.all = new arrays_double.real_vector [row_count];
   new_object.first = first;
   new_object.last = last;
   result = tmp;
   tmp = result;
   psdoublesIP(tmp.all, tmp.first, tmp.last);
   if ((Convert.ToSByte(result==null ) != 0))
   {
      ada.exceptions_pkg.__gnat_rcheck_00("utils_generics.adb", 75);
   }
   int index = result.first;
   int upper = result.last;
   if (index <= upper)
   {
      while (true)
      {
         if (index < result.first || index > result.last)
         {
            ada.exceptions_pkg.__gnat_rcheck_05("utils_generics.adb", 76);
         }
         // The row for the current index covers last-index+1 columns, one fewer than the previous
         // row.
         int row_length = checked(last-index+1);
         if ((Convert.ToSByte(row_length<0 ) != 0))
         {
            row_length = 0;
         }
         // Eight per double: a row of 4 doubles is compared as 32.
         if ((Convert.ToSByte((row_length * ((long)(8))) > (3758096384L)) !=0))
         {
            ada.exceptions_pkg.__gnat_rcheck_35("utils_generics.adb", 76);
         }
         {
            arrays_double.real_vector[] rows = result.all;
            int row_index = (index - result.first);
            arrays_double.real_vector row = new arrays_double.real_vector();
            int row_size = checked(last-index+1);
            if (Convert.ToSByte(row_size<0 )!=0) {
               row_size = 0;
            }
            row.all = new double [row_size];
            // The row's first bound is the diagonal index, and its last bound is last, the same as
            // the outer upper bound.
            row.first = index;
            row.last = last;
            rows[row_index] = row;
         }
         // Exit before the increment, so the pass for index=last is the final one and index never
         // steps beyond upper.
         if (index >= upper)
         {
            break;
         }
         index = (index + 1);
      }
   }
   return result;
}
}
