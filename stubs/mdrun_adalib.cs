// Stand-in for the Ada runtime (mdrun.adalib): the cells, activation-record base, array
// constructor, C-library helpers and predefined exceptions that the Ada-compiled code calls.
// Written from the callers in 001_system/src; only the members they use.
using System;
using System.Reflection;

namespace mdrun.adalib
{
    /// <summary>Access (pointer) cell: all holds the designated object.</summary>
    [Serializable] public class Acc { public object all; }
    /// <summary>Base of activation records of nested subprograms.</summary>
    [Serializable] public class Ada_AR { public Ada_AR __AR_Link; }
    /// <summary>Cells for out / in out scalars.</summary>
    [Serializable] public class Int { public int all; }
    [Serializable] public class Dbl { public double all; }
    [Serializable] public class Lng { public long all; }
    [Serializable] public class Flt { public float all; }

    /// <summary>Predefined Ada exceptions (callers catch SystemException).</summary>
    [Serializable] public class constraint_error : SystemException
    { public constraint_error() { } public constraint_error(string m) : base(m) { } }
    [Serializable] public class program_error : SystemException
    { public program_error() { } public program_error(string m) : base(m) { } }
    [Serializable] public class storage_error : SystemException
    { public storage_error() { } public storage_error(string m) : base(m) { } }

    /// <summary>Builds jagged n1 x n2 arrays of the element type named by type_name.</summary>
    public static class array_constructor
    {
        public static string type_name;
        public static object make_array(int n1, int n2)
        {
            Type element_type = Type.GetType(type_name) ?? typeof(array_constructor).Assembly.GetType(type_name);
            if (element_type == null) throw new program_error("array_constructor: unknown type " + type_name);
            if (n1 < 0) n1 = 0;
            if (n2 < 0) n2 = 0;
            Array rows = Array.CreateInstance(element_type.MakeArrayType(), n1);
            for (int i = 0; i < n1; i++) rows.SetValue(Array.CreateInstance(element_type, n2), i);
            return rows;
        }
    }

    /// <summary>Binder globals and C-level helpers.</summary>
    public static class GNAT_libc
    {
        public static int __gl_main_priority, __gl_time_slice_val, __gl_wc_encoding, __gl_locking_policy,
            __gl_queuing_policy, __gl_task_dispatching_policy, __gl_num_specific_dispatching, __gl_main_cpu,
            __gl_num_interrupt_states, __gl_unreserve_all_interrupts, __gl_detect_blocking,
            __gl_default_stack_size, __gl_leap_seconds_support;
        public static byte[] __gl_priority_specific_dispatching, __gl_interrupt_states;

        /// <summary>Rounds to the nearest integer, halves away from zero.</summary>
        public static double round(double x) { return Math.Round(x, MidpointRounding.AwayFromZero); }

        /// <summary>Raises the saved occurrence again.</summary>
        public static void reraise_occurrence_no_defer(object occurrence)
        { ada.exceptions_pkg.reraise_occurrence_always(occurrence); }
    }
}

namespace mdrun.adalib.standard
{
    /// <summary>Ada String with bounds: element i is all[i - first].</summary>
    [Serializable]
    public class ada_string
    {
        public byte[] all;
        public int first;
        public int last;
    }
}
