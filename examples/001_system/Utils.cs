/*
 * Runs each argument through utils_pkg conversions and prints the results. Strings become Latin-1
 * byte arrays passed with Ada bounds 1..Length. An integer-conversion failure is caught and
 * reported. Arguments that pass is_real get number formatting, and the others get text formatting.
 */
using System;
using System.Text;
using mdrun.adalib.standard;

/// <summary>
/// utils: converts and formats the command-line arguments (default: 255 3.14159 "  hello WORLD " abc).
/// </summary>
static class UtilsExample
{
    /// <summary>
    /// Latin-1 gives one byte per char, so the byte count equals the string length and last =
    /// Length.
    /// </summary>
    static byte[] B(string s) => Encoding.Latin1.GetBytes(s);
    static string S(ada_string a) => Encoding.Latin1.GetString(a.all);

    public static void Run(string[] args)
    {
        if (args.Length == 0) args = new[] { "255", "3.14159", "  hello WORLD ", "abc" };
        foreach (string arg in args)
        {
            byte[] s = B(arg);
            int last = s.Length;
            Console.WriteLine($"\"{arg}\": is_integer={utils_pkg.is_integer(s, 1, last)} is_real={utils_pkg.is_real(s, 1, last)}");
            // An exception from to_integer__2 is printed with its full type name and does not stop
            // the loop.
            try
            {
                int i = utils_pkg.to_integer__2(s, 1, last);
                Console.WriteLine($"  to_integer={i} base16={S(utils_pkg.to_string(i, 16))} base2={S(utils_pkg.to_string(i, 2))}");
            }
            catch (Exception e)
            {
                Console.WriteLine($"  to_integer raised {e.GetType().FullName}: {e.Message}");
            }
            if (utils_pkg.is_real(s, 1, last))
            {
                double d = utils_pkg.to_double__2(s, 1, last);
                Console.WriteLine($"  aft 2: {S(utils_pkg.to_string__4(d, 2, 0))}  aft 3 exp 3: {S(utils_pkg.to_string__4(d, 3, 3))}"
                    + $"  round: {utils_pkg.round__2(d)}  short: {S(utils_pkg.to_string_short__2(d, 5))}");
            }
            else
            {
                Console.WriteLine($"  trimmed: \"{S(utils_pkg.trim_spaces(s, 1, last))}\"  upper: \"{S(utils_pkg.to_uppercase(s, 1, last))}\""
                    + $"  capitalized: \"{S(utils_pkg.capitalize(s, 1, last))}\"  right_justify 16: \"{S(utils_pkg.right_justify(s, 1, last, 16, (byte)'.'))}\"");
            }
        }
        // 3_725_500_000_000 ns is 3725.5 s, that is 1 h 2 min 5.5 s; the long literal is passed
        // with 1 as the second argument.
        Console.WriteLine($"elapsed 3_725_500_000_000 ns: {S(utils_pkg.to_string__5(3_725_500_000_000L, 1))}");
    }
}
