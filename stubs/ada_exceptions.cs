// Stand-in for the Ada runtime: exceptions, soft links, standard library and finalization plumbing
// (ada.exceptions, system.soft_links, system.standard_library, system.file_io, ada.io_exceptions,
// ada.tags, system.finalization_root). Written from the callers in 001_system/src.
using System;
using System.Reflection;
using System.Runtime.ExceptionServices;
using mdrun.adalib;

namespace ada.io_exceptions
{
    [Serializable] public class data_error : SystemException
    { public data_error() { } public data_error(string m) : base(m) { } }
    [Serializable] public class end_error : SystemException
    { public end_error() { } public end_error(string m) : base(m) { } }
    [Serializable] public class layout_error : SystemException
    { public layout_error() { } public layout_error(string m) : base(m) { } }
}

namespace ada
{
    public static class exceptions_pkg
    {
        public static short ada__exceptions_E;
        public static void _elabs() { }
        public static void _elabb() { }

        static void raise_constraint_error(string what, string file, int line)
        { throw new constraint_error(file + ":" + line + " " + what); }

        public static void __gnat_rcheck_00(string file, int line) { raise_constraint_error("access check failed", file, line); }
        public static void __gnat_rcheck_05(string file, int line) { raise_constraint_error("index check failed", file, line); }
        public static void __gnat_rcheck_06(string file, int line) { raise_constraint_error("invalid data", file, line); }
        public static void __gnat_rcheck_07(string file, int line) { raise_constraint_error("length check failed", file, line); }
        public static void __gnat_rcheck_10(string file, int line) { raise_constraint_error("overflow check failed", file, line); }
        public static void __gnat_rcheck_12(string file, int line) { raise_constraint_error("range check failed", file, line); }
        public static void __gnat_rcheck_22(string file, int line)
        { throw new program_error(file + ":" + line + " explicit raise"); }
        public static void __gnat_rcheck_23(string file, int line)
        { throw new program_error(file + ":" + line + " finalize/adjust raised exception"); }
        public static void __gnat_rcheck_35(string file, int line)
        { throw new storage_error(file + ":" + line + " object too large"); }

        /// <summary>Creates an exception of type id carrying msg (Ada bounds first..last) and throws it.</summary>
        public static void raise_exception_always(Type id, byte[] msg, int first, long last)
        {
            int n = msg == null ? 0 : (int)Math.Max(0, Math.Min(last - first + 1, msg.Length));
            string text = n == 0 ? "" : System.Text.Encoding.Latin1.GetString(msg, 0, n);
            Exception e;
            ConstructorInfo withMsg = id.GetConstructor(new[] { typeof(string) });
            if (withMsg != null) e = (Exception)withMsg.Invoke(new object[] { text });
            else
            {
                e = (Exception)Activator.CreateInstance(id);
                typeof(Exception).GetField("_message", BindingFlags.Instance | BindingFlags.NonPublic)?.SetValue(e, text);
            }
            throw e;
        }

        public static void save_occurrence(Acc target, object source) { target.all = source; }

        /// <summary>Raises the saved occurrence again (keeping its original stack trace).</summary>
        public static void reraise_occurrence_always(object occurrence)
        {
            if (occurrence is Acc a) occurrence = a.all;
            if (occurrence is Exception e) ExceptionDispatchInfo.Capture(e).Throw();
            throw new program_error("reraise of a null occurrence");
        }

        /// <summary>Null occurrence: no effect (as in Ada).</summary>
        public static void reraise_occurrence(object occurrence)
        { if (occurrence != null) reraise_occurrence_always(occurrence); }

        /// <summary>An exception inside Adjust/Finalize becomes Program_Error.</summary>
        public static void raise_from_controlled_operation(object occurrence)
        {
            Exception inner = occurrence as Exception;
            throw new program_error("exception in controlled operation" + (inner == null ? "" : ": " + inner.Message));
        }
    }
}

namespace system.soft_links
{
    public delegate void no_param_proc();
}

namespace system
{
    public static class soft_links_pkg
    {
        public static short system__soft_links_E;
        public static void _elabs() { }
        public static void _elabb() { }

        [ThreadStatic] static Acc current;

        /// <summary>Records the occurrence being handled (per thread).</summary>
        public static Action<Exception> update_exception = e => { (current ??= new Acc()).all = e; };
        /// <summary>Cell holding the occurrence recorded by update_exception.</summary>
        public static Func<Acc> get_current_excep = () => current ??= new Acc();

        /// <summary>
        /// These do nothing here; in the GNAT runtime they defer and undefer abortion when tasking
        /// is in use.
        /// </summary>
        public static soft_links.no_param_proc abort_defer = () => { };
        public static soft_links.no_param_proc abort_undefer = () => { };
        /// <summary>Finalization hook installed by adainit, run by standard_library_pkg.adafinal.</summary>
        public static soft_links.no_param_proc __gnat_finalize_library_objects;
        public static bool library_exception_set;
        public static object library_exception;
    }

    public static class standard_library_pkg
    {
        public static short system__standard_library_E;
        public static void _elabs() { }
        public static void _elabb() { }
        public static void abort_undefer_direct() { }
        /// <summary>Runs the library finalization hook once.</summary>
        public static void adafinal()
        {
            soft_links.no_param_proc hook = soft_links_pkg.__gnat_finalize_library_objects;
            soft_links_pkg.__gnat_finalize_library_objects = null;
            hook?.Invoke();
        }
    }

    public static class file_io_pkg
    {
        public static short system__file_io_E;
        public static void _elabs() { }
        public static void _elabb() { }
        /// <summary>
        /// In the GNAT runtime, finalizing the file I/O body closes files still open; this stub
        /// closes nothing.
        /// </summary>
        public static void system__file_io__finalize_body() { }
    }

    public static class finalization_root_pkg
    {
        public static short system__finalization_root_E;
        public static void _elabs() { }
        public static void _elabb() { }
        public static void root_controlledIP(system.finalization_root.root_controlled o, bool f) { }
    }
}

namespace ada
{
    public static class tags_pkg
    {
        public static short ada__tags_E;
        public static void _elabs() { }
        public static void _elabb() { }
        /// <summary>Plain procedure kind for every slot (no tasking).</summary>
        public static int get_prim_op_kind(Type type, int slot) { return 0; }
        public static void ada_tags_interfaces_array_deep_copy(ada.tags.interface_data_element[] target, int target_first,
            ada.tags.interface_data_element[] source, int count, int source_first)
        { for (int i = 0; i < count; i++) target[target_first + i] = ada.tags.interface_data_element._deep_copy(target[target_first + i], source[source_first + i]); }
        public static void ada_tags_select_specific_data_array_deep_copy(ada.tags.select_specific_data_element[] target, int target_first,
            ada.tags.select_specific_data_element[] source, int count, int source_first)
        { for (int i = 0; i < count; i++) target[target_first + i] = ada.tags.select_specific_data_element._deep_copy(target[target_first + i], source[source_first + i]); }
    }
}
