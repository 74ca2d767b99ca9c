// Stand-in for the Ada runtime: numerics (elementary functions, integer powers, floor/ceiling
// attributes, Float_Random on the tree's system.random_numbers.generator) and ada.calendar.
// Written from the callers in 001_system/src.
using System;
using mdrun.adalib;

namespace ada.numerics
{
    [Serializable] public class argument_error : SystemException
    { public argument_error() { } public argument_error(string m) : base(m) { } }

    public static class long_elementary_functions_pkg
    {
        public static short ada__numerics__long_elementary_functions_E;
        public static void _elabs() { }
        public static void _elabb() { }

        /// <summary>Log(x, base): argument_error for x &lt; 0, base &lt;= 0 or base = 1; constraint_error for x = 0.</summary>
        public static double log__2(double x, double @base)
        {
            if (x < 0.0 || @base <= 0.0 || @base == 1.0) throw new argument_error("log: bad argument");
            if (x == 0.0) throw new constraint_error("log of zero");
            if (x == 1.0) return 0.0;
            return @base == 10.0 ? Math.Log10(x) : @base == 2.0 ? Math.Log2(x) : Math.Log(x) / Math.Log(@base);
        }
        /// <summary>l ** r: argument_error for l &lt; 0 or 0 ** 0; constraint_error for 0 ** negative.</summary>
        public static double Oexpon(double l, double r)
        {
            if (l < 0.0 || (l == 0.0 && r == 0.0)) throw new argument_error("**: bad argument");
            if (l == 0.0) { if (r < 0.0) throw new constraint_error("0 ** negative"); return 0.0; }
            if (r == 0.0 || l == 1.0) return 1.0;
            if (r == 1.0) return l;
            return Math.Pow(l, r);
        }
    }

    public static class elementary_functions_pkg
    {
        public static short ada__numerics__elementary_functions_E;
        public static void _elabs() { }
        public static void _elabb() { }
        public static float log__2(float x, float @base) { return (float)long_elementary_functions_pkg.log__2(x, @base); }
        public static float Oexpon(float l, float r) { return (float)long_elementary_functions_pkg.Oexpon(l, r); }
    }

    /// <summary>
    /// Uniform generator on the tree's generator record: a xorshift128 state in s[0..3]; i is 1 once
    /// the state is seeded. An unseeded generator starts from a fixed seed (so a run is repeatable
    /// until reset).
    /// </summary>
    public static class float_random_pkg
    {
        public static short ada__numerics__float_random_E;
        public static void _elabs() { }
        public static void _elabb() { }

        const uint default_seed = 20240601u;

        static uint mix(ref ulong z)
        {
            z += 0x9E3779B97F4A7C15UL;
            ulong x = z;
            x = (x ^ (x >> 30)) * 0xBF58476D1CE4E5B9UL;
            x = (x ^ (x >> 27)) * 0x94D049BB133111EBUL;
            return (uint)((x ^ (x >> 31)) >> 16);
        }

        /// <summary>Seeds g from an integer.</summary>
        public static void reset__2(system.random_numbers.generator g, int initiator)
        {
            if (g.s == null || g.s.Length < 4) g.s = new uint[624];
            ulong z = (ulong)(uint)initiator;
            do { for (int k = 0; k < 4; k++) g.s[k] = mix(ref z); } while ((g.s[0] | g.s[1] | g.s[2] | g.s[3]) == 0);
            g.i = 1;
        }
        /// <summary>Seeds g from the clock: a different sequence each time.</summary>
        public static void reset(system.random_numbers.generator g)
        { reset__2(g, unchecked((int)(DateTime.UtcNow.Ticks ^ (DateTime.UtcNow.Ticks >> 32)))); }

        /// <summary>Next value, uniform in [0, 1).</summary>
        public static float random(system.random_numbers.generator g)
        {
            if (g.i != 1 || g.s == null || g.s.Length < 4) reset__2(g, (int)default_seed);
            uint[] s = g.s;
            uint t = s[3], x = s[0];
            s[3] = s[2]; s[2] = s[1]; s[1] = x;
            t ^= t << 11; t ^= t >> 8;
            s[0] = t ^ x ^ (x >> 19);
            return (s[0] >> 8) * (1.0f / 16777216.0f);
        }
    }
}

namespace system
{
    public static class random_numbers_pkg
    {
        public static short system__random_numbers_E;
        public static void _elabs() { }
        public static void _elabb() { }
        /// <summary>Init proc: a fresh state array, not yet seeded, writable back reference to g.</summary>
        public static void generatorIP(system.random_numbers.generator g)
        {
            g.s = new uint[624];
            g.i = 625;
            g.writable = new system.random_numbers.writable_access { self = g };
        }
    }

    public static class exn_llf_pkg
    {
        public static short system__exn_llf_E;
        public static void _elabs() { }
        public static void _elabb() { }
        /// <summary>x ** n for an integer n (negative n gives 1 / x ** -n; constraint_error for 0.0 ** negative).</summary>
        public static double exn_long_long_float(double x, int n)
        {
            if (x == 0.0 && n < 0) throw new constraint_error("0.0 ** negative");
            double r = 1.0, b = x;
            long m = Math.Abs((long)n);
            while (m > 0) { if ((m & 1) != 0) r *= b; b *= b; m >>= 1; }
            return n < 0 ? 1.0 / r : r;
        }
    }

    public static class fat_flt_pkg
    {
        public static short system__fat_flt_E;
        public static void _elabs() { }
        public static float attr_float_floor(float x) { return MathF.Floor(x); }
        public static float attr_float_ceiling(float x) { return MathF.Ceiling(x); }
    }

    public static class fat_lflt_pkg
    {
        public static short system__fat_lflt_E;
        public static void _elabs() { }
        public static double attr_long_float_floor(double x) { return Math.Floor(x); }
        public static double attr_long_float_ceiling(double x) { return Math.Ceiling(x); }
    }
}

namespace ada
{
    /// <summary>
    /// Calendar: a Time is a count of nanoseconds of local wall-clock time since 1970-01-01 00:00;
    /// a Duration is a count of nanoseconds. Years run 1901 .. 2399 as in Ada.
    /// </summary>
    public static class calendar_pkg
    {
        public static short ada__calendar_E;
        public static void _elabs() { }
        public static void _elabb() { }

        static readonly DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Unspecified);

        public static long clock() { return (DateTime.Now.Ticks - epoch.Ticks) * 100L; }

        /// <summary>Splits a time into year, month, day and the nanoseconds since midnight.</summary>
        public static void split(long date, Int year, Int month, Int day, Lng seconds)
        {
            long ticks = Math.DivRem(date, 100L, out long rest);
            if (rest < 0) { ticks--; rest += 100; }
            DateTime d;
            try { d = new DateTime(epoch.Ticks + ticks, DateTimeKind.Unspecified); }
            catch (ArgumentOutOfRangeException) { throw new ada.calendar.time_error("time out of range"); }
            if (d.Year < 1901 || d.Year > 2399) throw new ada.calendar.time_error("year out of range");
            year.all = d.Year; month.all = d.Month; day.all = d.Day;
            seconds.all = d.TimeOfDay.Ticks * 100L + rest;
        }

        /// <summary>Builds a time from its parts (seconds in nanoseconds since midnight, 0 .. 86_400 s).</summary>
        public static long time_of(int year, int month, int day, long seconds)
        {
            if (year < 1901 || year > 2399 || month < 1 || month > 12 || day < 1 || seconds < 0 || seconds > 86_400_000_000_000L)
                throw new constraint_error("time_of: part out of range");
            if (day > DateTime.DaysInMonth(year, month)) throw new ada.calendar.time_error("time_of: no such day");
            return (new DateTime(year, month, day).Ticks - epoch.Ticks) * 100L + seconds;
        }
    }
}
