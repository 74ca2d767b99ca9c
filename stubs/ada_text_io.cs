// Stand-in for the Ada runtime: Text_IO number images and parsing on strings (Put(To, ...) and
// Get(From, Item, Last)) for Integer, Long_Long_Integer, Float and Long_Float, as 001_system calls
// them. Written from the callers; Latin-1 bytes, Ada index i of a string is all[i - first].
using System;
using System.Globalization;
using System.Numerics;
using System.Text;
using mdrun.adalib;
using ada.io_exceptions;

namespace ada.text_io
{
    /// <summary>Shared image building and literal scanning.</summary>
    public static class number_io
    {
        const string digits = "0123456789ABCDEF";

        /// <summary>Writes image right-justified, blank-padded, into to[first..last]; layout_error if it does not fit.</summary>
        public static void put_field(byte[] to, int first, int last, string image)
        {
            int width = last - first + 1;
            if (image.Length > width) throw new layout_error("image does not fit the field: " + image);
            int pad = width - image.Length;
            for (int i = 0; i < pad; i++) to[i] = (byte)' ';
            for (int i = 0; i < image.Length; i++) to[pad + i] = (byte)image[i];
        }

        /// <summary>Integer image: decimal, or based literal such as 16#FF# (sign in front) for another base.</summary>
        public static string integer_image(long item, int @base)
        {
            if (@base < 2 || @base > 16) throw new constraint_error("base out of range 2 .. 16");
            if (@base == 10) return item.ToString(CultureInfo.InvariantCulture);
            ulong m = item < 0 ? (ulong)(-(item + 1)) + 1 : (ulong)item;
            var sb = new StringBuilder();
            do { sb.Insert(0, digits[(int)(m % (ulong)@base)]); m /= (ulong)@base; } while (m != 0);
            return (item < 0 ? "-" : "") + @base.ToString(CultureInfo.InvariantCulture) + "#" + sb + "#";
        }

        /// <summary>
        /// Real image with aft digits after the point (at least 1), rounded half away from zero on the
        /// exact binary value. exp = 0: fixed form ddd.fff; exp &gt; 0: d.fffE+ee with the exponent
        /// (sign included) at least exp characters, zero-filled.
        /// </summary>
        public static string real_image(double item, int aft, int exp)
        {
            if (aft < 1) aft = 1;
            if (double.IsNaN(item)) return "NaN";
            if (double.IsInfinity(item)) return item > 0 ? "+Inf" : "-Inf";
            string sign = item < 0 ? "-" : "";
            // |item| = mant * 2^e2 exactly
            long bits = BitConverter.DoubleToInt64Bits(Math.Abs(item));
            int biased_exponent = (int)((bits >> 52) & 0x7FF);
            BigInteger mant = bits & 0xFFFFFFFFFFFFFL;
            if (biased_exponent != 0) mant += 1L << 52; else biased_exponent = 1;
            int e2 = biased_exponent - 1075;
            // round(|item| * 10^p), half away from zero
            BigInteger scaled(int p)
            {
                BigInteger num = mant, den = BigInteger.One;
                if (e2 >= 0) num <<= e2; else den <<= -e2;
                if (p >= 0) num *= BigInteger.Pow(10, p); else den *= BigInteger.Pow(10, -p);
                BigInteger q = BigInteger.DivRem(num, den, out BigInteger r);
                return 2 * r >= den ? q + 1 : q;
            }
            string digits_of(BigInteger q, int frac)
            {
                string d = q.ToString(CultureInfo.InvariantCulture).PadLeft(frac + 1, '0');
                return d.Substring(0, d.Length - frac) + "." + d.Substring(d.Length - frac);
            }
            if (exp <= 0) return sign + digits_of(scaled(aft), aft);
            int k = mant.IsZero ? 0 : (int)Math.Floor(Math.Log10(Math.Abs(item)));
            BigInteger lo = BigInteger.Pow(10, aft), hi = lo * 10, v = scaled(aft - k);
            if (!mant.IsZero)
            {
                while (v >= hi) { k++; v = scaled(aft - k); }
                while (v < lo) { k--; v = scaled(aft - k); if (v >= hi) { k++; v = scaled(aft - k); break; } }
            }
            string exponent_digits = Math.Abs(k).ToString(CultureInfo.InvariantCulture);
            if (exponent_digits.Length < exp - 1) exponent_digits = new string('0', exp - 1 - exponent_digits.Length) + exponent_digits;
            return sign + digits_of(v, aft) + "E" + (k < 0 ? "-" : "+") + exponent_digits;
        }

        /// <summary>A scanned literal: decimal text or based parts, and the Ada index of its last character.</summary>
        public sealed class literal
        {
            public bool negative, based, has_point;
            public int @base = 10, exponent, last;
            public string whole = "", fraction = ""; // digits without underscores
        }

        /// <summary>
        /// Skips leading blanks, then reads the longest prefix that can start an Ada numeric literal
        /// with optional sign (real: point and signed exponent allowed). end_error if only blanks;
        /// data_error if what was read is not a complete literal.
        /// </summary>
        public static literal scan(byte[] from, int first, int last, bool real)
        {
            int n = last - first + 1, p = 0;
            while (p < n && (from[p] == ' ' || from[p] == '\t')) p++;
            if (p >= n) throw new end_error("no number before the end of the string");
            var lit = new literal();
            if (from[p] == '+' || from[p] == '-') { lit.negative = from[p] == '-'; p++; }
            string numeral(int b)
            {
                var sb = new StringBuilder();
                while (true)
                {
                    if (p >= n || digit(from[p]) < 0 || digit(from[p]) >= b) throw not_a_literal(from, first, p);
                    sb.Append((char)from[p]); p++;
                    if (p < n && from[p] == '_') { p++; continue; }
                    if (p < n && digit(from[p]) >= 0 && digit(from[p]) < b) continue;
                    return sb.ToString().ToUpperInvariant();
                }
            }
            // A real literal must start with a digit, and a point must be followed by a digit, so
            // ".5" and "5." give data_error here. Ada's Float Get also accepts both of those
            // forms.
            lit.whole = numeral(10);
            if (p < n && (from[p] == '#' || from[p] == ':'))
            {
                byte mark = from[p]; p++;
                if (!int.TryParse(lit.whole, NumberStyles.None, CultureInfo.InvariantCulture, out lit.@base) || lit.@base < 2 || lit.@base > 16)
                    throw new data_error("base of a based literal not in 2 .. 16");
                lit.based = true;
                lit.whole = numeral(lit.@base);
                if (real && p < n && from[p] == '.') { p++; lit.has_point = true; lit.fraction = numeral(lit.@base); }
                if (p >= n || from[p] != mark) throw not_a_literal(from, first, p);
                p++;
            }
            else if (real && p < n && from[p] == '.') { p++; lit.has_point = true; lit.fraction = numeral(10); }
            if (p < n && (from[p] == 'E' || from[p] == 'e'))
            {
                p++;
                bool neg = false;
                if (p < n && (from[p] == '+' || (real && from[p] == '-'))) { neg = from[p] == '-'; p++; }
                string e = numeral(10);
                if (!int.TryParse(e, NumberStyles.None, CultureInfo.InvariantCulture, out lit.exponent)) throw new data_error("exponent too large");
                if (neg) lit.exponent = -lit.exponent;
            }
            lit.last = first + p - 1;
            return lit;
        }

        static int digit(byte c)
        {
            if (c >= '0' && c <= '9') return c - '0';
            if (c >= 'A' && c <= 'F') return c - 'A' + 10;
            if (c >= 'a' && c <= 'f') return c - 'a' + 10;
            return -1;
        }

        static data_error not_a_literal(byte[] from, int first, int p)
        { return new data_error("not a numeric literal at index " + (first + p)); }

        /// <summary>Value of an integer literal; data_error if it is outside lo .. hi.</summary>
        public static long integer_value(literal lit, long lo, long hi)
        {
            BigInteger v = BigInteger.Zero;
            foreach (char c in lit.whole) v = v * lit.@base + digits.IndexOf(c);
            if (lit.exponent > 0)
            {
                if (v != 0 && lit.exponent > 64) throw new data_error("value out of range");
                v *= BigInteger.Pow(lit.@base, lit.exponent);
            }
            if (lit.negative) v = -v;
            if (v < lo || v > hi) throw new data_error("value out of range");
            return (long)v;
        }

        /// <summary>Value of a real (or integer) literal; data_error if it is not a finite value of the type.</summary>
        public static double real_value(literal lit, double max)
        {
            double v;
            if (!lit.based)
                v = double.Parse(lit.whole + (lit.has_point ? "." + lit.fraction : "") + "E" + lit.exponent.ToString(CultureInfo.InvariantCulture),
                    NumberStyles.Float, CultureInfo.InvariantCulture);
            else
            {
                v = 0.0;
                foreach (char c in lit.whole) v = v * lit.@base + digits.IndexOf(c);
                double scale = 1.0;
                foreach (char c in lit.fraction) { scale /= lit.@base; v += digits.IndexOf(c) * scale; }
                v *= Math.Pow(lit.@base, lit.exponent);
            }
            if (double.IsNaN(v) || double.IsInfinity(v) || Math.Abs(v) > max) throw new data_error("value out of range");
            return lit.negative ? -v : v;
        }
    }

}

namespace ada
{

    public static class integer_text_io_pkg
    {
        public static short ada__integer_text_io_E;
        public static void _elabs() { }
        public static void _elabb() { }
        public static int default_base = 10;
        public static void put__3(byte[] to, int first, int last, int item, int @base)
        { text_io.number_io.put_field(to, first, last, text_io.number_io.integer_image(item, @base)); }
        public static void get__3(byte[] from, int first, int last, Int item, Int lastOut)
        {
            var lit = text_io.number_io.scan(from, first, last, false);
            item.all = (int)text_io.number_io.integer_value(lit, int.MinValue, int.MaxValue);
            lastOut.all = lit.last;
        }
    }

    public static class long_long_integer_text_io_pkg
    {
        public static short ada__long_long_integer_text_io_E;
        public static void _elabs() { }
        public static void _elabb() { }
        public static int default_base = 10;
        public static void put__3(byte[] to, int first, int last, long item, int @base)
        { text_io.number_io.put_field(to, first, last, text_io.number_io.integer_image(item, @base)); }
        public static void get__3(byte[] from, int first, int last, Lng item, Int lastOut)
        {
            var lit = text_io.number_io.scan(from, first, last, false);
            item.all = text_io.number_io.integer_value(lit, long.MinValue, long.MaxValue);
            lastOut.all = lit.last;
        }
    }

    public static class float_text_io_pkg
    {
        public static short ada__float_text_io_E;
        public static void _elabs() { }
        public static void _elabb() { }
        public static int default_aft = 5, default_exp = 3;
        public static void put__3(byte[] to, int first, int last, float item, int aft, int exp)
        { text_io.number_io.put_field(to, first, last, text_io.number_io.real_image(item, aft, exp)); }
        public static void get__3(byte[] from, int first, int last, Flt item, Int lastOut)
        {
            var lit = text_io.number_io.scan(from, first, last, true);
            item.all = (float)text_io.number_io.real_value(lit, float.MaxValue);
            lastOut.all = lit.last;
        }
    }

    public static class long_float_text_io_pkg
    {
        public static short ada__long_float_text_io_E;
        public static void _elabs() { }
        public static void _elabb() { }
        public static int default_aft = 14, default_exp = 3;
        public static void put__3(byte[] to, int first, int last, double item, int aft, int exp)
        { text_io.number_io.put_field(to, first, last, text_io.number_io.real_image(item, aft, exp)); }
        public static void get__3(byte[] from, int first, int last, Dbl item, Int lastOut)
        {
            var lit = text_io.number_io.scan(from, first, last, true);
            item.all = text_io.number_io.real_value(lit, double.MaxValue);
            lastOut.all = lit.last;
        }
    }
}
