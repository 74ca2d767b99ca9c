/*
 * Declares bounded array holders used as tables: each pairs an array field all with int bounds
 * first and last, and the two-bound variants add first_2 and last_2 for a jagged array of rows.
 * Element i of a one-dimensional table is stored at all[i - first], which is how the allocation
 * and free routines in utils_pkg index them. The ps types hold one inner table per row, so a
 * triangular table is an outer array of tables whose own bounds differ from row to row. Unlike the
 * other table classes here, characters does not derive from mdrun.adalib.Acc.
 */
using System;
using System.Runtime;
using system;
using ada;
using system.img_enum_new;

namespace ada
{
    namespace strings
    {
        namespace unbounded
        {
            public partial class unbounded_string
            {
            }
        }
    }
}
namespace utils
{
    /// <summary>
    /// One row of unbounded strings with bounds first..last; the utils_pkg allocators fill every
    /// slot with a new unbounded_string whose _tag is set, then call ustringsIP and ustringsDI on
    /// the row.
    /// </summary>
    [Serializable] 
    public class ustrings : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        /// <summary>
        /// Its length is last - first + 1 when last &gt;= first and zero for an empty range, as the
        /// allocators compute it.
        /// </summary>
        public ada.strings.unbounded.unbounded_string[] all;
    }

    /// <summary>
    /// Outer table of ustrings rows, each row carrying its own bounds: for first=1, last=3 an
    /// upper-triangular allocation gives rows 1..3, 2..3, 3..3 and a lower-triangular one gives
    /// 1..1, 1..2, 1..3.
    /// </summary>
    [Serializable] 
    public class psustrings : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public ustrings[] all;
    }

    [Serializable] 
    public class booleans : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public bool[] all;
    }

    [Serializable] 
    public class psbooleans : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public booleans[] all;
    }

    namespace ambiguities
    {
    }

    /// <summary>
    /// Character list indexed first..last (the configured spaces, comments and separators);
    /// element i lives at all[i - first].
    /// </summary>
    [Serializable]
    public class characters
    {
        public byte[] all;
        public int first;
        public int last;
    }

    /// <summary>
    /// Raised by to_type_id when a name matches no basic type id.
    /// </summary>
    [Serializable]
    public class unknown_type_id_error : SystemException
    {
        public unknown_type_id_error()
        {
        }

        public unknown_type_id_error(string message)
          : base(message)
        {
        }
    }

    [Serializable] 
    public class pscharacters : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public global::mdrun.adalib.standard.ada_string[] all;
    }

    [Serializable] 
    public class integers : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public int[] all;
    }

    [Serializable] 
    public class psintegers : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public integers[] all;
    }

    [Serializable] 
    public class longints : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public long[] all;
    }

    [Serializable] 
    public class pslongints : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public longints[] all;
    }

    [Serializable] 
    public class psfloats : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public arrays_float.real_vector[] all;
    }

    [Serializable] 
    public class psdoubles : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public arrays_double.real_vector[] all;
    }
    /// <summary>
    /// Two-dimensional table where first..last bound the rows of all and first_2..last_2 bound the
    /// columns; freeGP18225 passes all four bounds to ustringssDF when finalizing it.
    /// </summary>
    [Serializable] 
    public class ustringss : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        /// <summary>
        /// Second-dimension bounds, kept apart from the row bounds first and last.
        /// </summary>
        public int first_2;
        public int last_2;
        public ada.strings.unbounded.unbounded_string[][] all;
    }
    [Serializable] 
    public class booleanss : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public int first_2;
        public int last_2;
        public bool[][] all;
    }
    [Serializable] 
    public class characterss : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public int first_2;
        public int last_2;
        public byte[][] all;
    }
    [Serializable] 
    public class integerss : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public int first_2;
        public int last_2;
        public int[][] all;
    }
    [Serializable] 
    public class longintss : global::mdrun.adalib.Acc
    {
        public int first;
        public int last;
        public int first_2;
        public int last_2;
        public long[][] all;
    }
}
