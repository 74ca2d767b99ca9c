// Stand-in for the Ada runtime: string packages (ada.strings.fixed, ada.strings.maps,
// ada.strings.unbounded, ada.characters.handling) as far as 001_system calls them.
// Written from the callers in 001_system/src; strings are Latin-1 bytes.
using System;
using mdrun.adalib;
using mdrun.adalib.standard;

namespace ada.strings
{
    /// <summary>Trim sides (the same parameter gets byte and int arguments, so constants, not an enum).</summary>
    public static class trim_end { public const byte left = 0, right = 1, both = 2; }

    public static class fixed_pkg
    {
        public static short ada__strings__fixed_E;
        public static void _elabs() { }
        public static void _elabb() { }

        /// <summary>Removes blanks on the given side(s) of s(first..last); the result keeps the slice's own
        /// bounds (low..high in the argument's index space); an all-blank result is "" with bounds 1..0.</summary>
        public static ada_string trim(byte[] s, int first, int last, byte side)
        {
            int lo = first, hi = last;
            if (side != trim_end.right) while (lo <= hi && s[lo - first] == (byte)' ') lo++;
            if (side != trim_end.left) while (hi >= lo && s[hi - first] == (byte)' ') hi--;
            byte[] r = new byte[Math.Max(0, hi - lo + 1)];
            if (r.Length == 0) return new ada_string { all = r, first = 1, last = 0 };
            Array.Copy(s, lo - first, r, 0, r.Length);
            return new ada_string { all = r, first = lo, last = hi };
        }

        /// <summary>Maps every character of s(first..last) through m; result has bounds 1..length.</summary>
        public static ada_string translate(byte[] s, int first, int last, maps.character_mapping m)
        {
            byte[] r = new byte[Math.Max(0, last - first + 1)];
            for (int i = 0; i < r.Length; i++) r[i] = m.map[s[i]];
            return new ada_string { all = r, first = 1, last = r.Length };
        }
    }

    public static class maps_pkg
    {
        public static short ada__strings__maps_E;
        public static void _elabs() { }
        public static void _elabb() { }

        /// <summary>Mapping from(i) -> to(i); raises translation_error on unequal lengths or a repeated from character.</summary>
        public static maps.character_mapping to_mapping(byte[] from, int from_first, int from_last, byte[] to, int to_first, int to_last)
        {
            int n = Math.Max(0, from_last - from_first + 1);
            if (n != Math.Max(0, to_last - to_first + 1)) throw new translation_error("to_mapping: lengths differ");
            var m = new maps.character_mapping();
            bool[] seen = new bool[256];
            for (int i = 0; i < n; i++)
            {
                byte c = from[i];
                if (seen[c]) throw new translation_error("to_mapping: repeated character in from");
                seen[c] = true;
                m.map[c] = to[i];
            }
            return m;
        }
    }

    [Serializable] public class translation_error : SystemException
    { public translation_error() { } public translation_error(string m) : base(m) { } }

    namespace maps
    {
        /// <summary>Character mapping: map[c] is the image of c (identity by default).</summary>
        [Serializable]
        public class character_mapping
        {
            public byte[] map = new byte[256];
            public character_mapping() { for (int i = 0; i < 256; i++) map[i] = (byte)i; }
        }
    }

    public static class unbounded_pkg
    {
        public static short ada__strings__unbounded_E;
        public static void _elabs() { }
        public static void _elabb() { }
        public static unbounded.unbounded_string null_unbounded_string = new unbounded.unbounded_string();
        /// <summary>Init proc: an empty string.</summary>
        public static void unbounded_stringIP(unbounded.unbounded_string u, bool f) { u.reference = Array.Empty<byte>(); }
    }

    namespace unbounded
    {
        /// <summary>Unbounded string: the characters are reference[0 .. reference.Length - 1].</summary>
        public partial class unbounded_string : system.finalization_root.root_controlled
        {
            public byte[] reference = Array.Empty<byte>();

            /// <summary>To_String: bounds 1..length, own copy.</summary>
            public static ada_string to_string(unbounded_string u)
            {
                byte[] r = (byte[])(u.reference ?? Array.Empty<byte>()).Clone();
                return new ada_string { all = r, first = 1, last = r.Length };
            }
            /// <summary>To_Unbounded_String(s(first..last)) into target.</summary>
            public static unbounded_string to_unbounded_string(unbounded_string target, byte[] s, int first, int last)
            {
                byte[] r = new byte[Math.Max(0, last - first + 1)];
                if (r.Length > 0) Array.Copy(s, 0, r, 0, r.Length);
                target.reference = r;
                return target;
            }
            /// <summary>"&gt;=": Latin-1 lexicographic comparison (a proper prefix is smaller).</summary>
            public static bool Oge(unbounded_string a, unbounded_string b)
            {
                return ((ReadOnlySpan<byte>)(a.reference ?? Array.Empty<byte>())).SequenceCompareTo(b.reference ?? Array.Empty<byte>()) >= 0;
            }
            /// <summary>Assignment target := source.</summary>
            public static void _assign(unbounded_string target, unbounded_string source)
            { if ((object)target != source) target.reference = (byte[])(source.reference ?? Array.Empty<byte>()).Clone(); }
            /// <summary>Initialize.</summary>
            public static void initialize(unbounded_string u) { u.reference ??= Array.Empty<byte>(); }
            /// <summary>Adjust: after a bitwise copy, take an own buffer.</summary>
            public static void adjust(unbounded_string u) { u.reference = (byte[])(u.reference ?? Array.Empty<byte>()).Clone(); }
            /// <summary>Finalize: release the buffer.</summary>
            public static void finalize(unbounded_string u) { u.reference = Array.Empty<byte>(); }

            public static unbounded_string _deep_copy(unbounded_string _target, unbounded_string _source)
            {
                if (_source == null) return null;
                unbounded_string t = _target ?? new unbounded_string();
                system.finalization_root.root_controlled._deep_copy(t, _source);
                t.reference = (byte[])(_source.reference ?? Array.Empty<byte>()).Clone();
                return t;
            }
            public override system.finalization_root.root_controlled _deep_clone() { return _deep_copy(null, this); }
            public override void adjust() { adjust(this); }
            public override void finalize() { finalize(this); }
            public override void initialize() { initialize(this); }
        }
    }
}

namespace ada.characters
{
    public static class handling_pkg
    {
        public static short ada__characters__handling_E;
        public static void _elabs() { }
        public static void _elabb() { }

        /// <summary>Latin-1 letters: A-Z, a-z, and 192..255 except 215 and 247.</summary>
        public static bool is_letter(byte c)
        {
            return (c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= 192 && c != 215 && c != 247);
        }

        /// <summary>Latin-1 upper case; ß (223) and ÿ (255) have no single upper case letter and stay.</summary>
        public static byte to_upper(byte c)
        {
            if (c >= 'a' && c <= 'z') return (byte)(c - 32);
            if (c >= 224 && c <= 254 && c != 247) return (byte)(c - 32);
            return c;
        }
        public static byte to_lower(byte c)
        {
            if (c >= 'A' && c <= 'Z') return (byte)(c + 32);
            if (c >= 192 && c <= 222 && c != 215) return (byte)(c + 32);
            return c;
        }
        static ada_string map(byte[] s, int first, int last, Func<byte, byte> f)
        {
            byte[] r = new byte[Math.Max(0, last - first + 1)];
            for (int i = 0; i < r.Length; i++) r[i] = f(s[i]);
            return new ada_string { all = r, first = first, last = last };
        }
        /// <summary>To_Upper on a string: same bounds as the argument.</summary>
        public static ada_string to_upper__2(byte[] s, int first, int last) { return map(s, first, last, to_upper); }
        public static ada_string to_lower__2(byte[] s, int first, int last) { return map(s, first, last, to_lower); }
    }
}
