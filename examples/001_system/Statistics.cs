using System;
using System.Globalization;
using System.Linq;

/// <summary>
/// Reads numbers from the command line (default 1 2 3 4) and prints their mean, sample standard
/// deviation, Pearson correlation with their positions 1..n and 50th percentile.
/// </summary>
static class StatisticsExample
{
    public static void Run(string[] args)
    {
        double[] v = args.Length > 0 ? args.Select(a => double.Parse(a, CultureInfo.InvariantCulture)).ToArray() : new double[] { 1, 2, 3, 4 };
        int n = v.Length;
        double[] positions = Enumerable.Range(1, n).Select(i => (double)i).ToArray();
        var c = CultureInfo.InvariantCulture;
        Console.WriteLine(string.Format(c, "n = {0}", n));
        Console.WriteLine(string.Format(c, "mean = {0:0.####}", statistics_double_pkg.arithmetic_mean(v, 1, n)));
        Console.WriteLine(string.Format(c, "standard deviation = {0:0.####}", statistics_double_pkg.standard_deviation(v, 1, n)));
        Console.WriteLine(string.Format(c, "correlation with positions = {0:0.####}", statistics_double_pkg.pearson_correlation(v, 1, n, positions, 1, n)));
        Console.WriteLine(string.Format(c, "50th percentile = {0:0.####}", statistics_double_pkg.percentiles(v, 1, n).all[49]));
    }
}
