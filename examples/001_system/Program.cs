using System;
using System.Globalization;
using System.Linq;

// Usage: dotnet run --project examples/001_system -- [utils|statistics|partitions|cluster] args...
// Without an area word the numbers given go through each area in turn: utils converts them,
// statistics describes them, the partitions of 1..count are listed, and they are clustered by
// their distances.
ada_multidendrograms_pkg.adainit();
switch (args.Length > 0 ? args[0] : "")
{
    case "utils": UtilsExample.Run(args[1..]); break;
    case "statistics": StatisticsExample.Run(args[1..]); break;
    case "partitions": ListsExample.Run(args[1..]); break;
    case "cluster": DendrogramsExample.Run(args[1..]); break;
    default:
        string[] numbers = args.Length > 0 ? args : new[] { "1", "2", "4", "8" };
        double[] v = numbers.Select(a => double.Parse(a, CultureInfo.InvariantCulture)).ToArray();
        UtilsExample.Run(numbers);
        StatisticsExample.Run(numbers);
        ListsExample.Run(new[] { numbers.Length.ToString() });
        DendrogramsExample.Run(v.SelectMany(x => v.Select(y => Math.Abs(x - y).ToString(CultureInfo.InvariantCulture))).ToArray());
        break;
}
ada_multidendrograms_pkg.adafinal();
