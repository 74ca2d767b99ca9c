using System;

// Usage: dotnet run --project examples/001_system -- <utils|statistics|partitions|cluster> args...
switch (args.Length > 0 ? args[0] : "")
{
    case "utils": UtilsExample.Run(args[1..]); break;
    case "statistics": StatisticsExample.Run(args[1..]); break;
    case "partitions": ListsExample.Run(args[1..]); break;
    case "cluster": DendrogramsExample.Run(args[1..]); break;
    default: Console.WriteLine("usage: <utils|statistics|partitions|cluster> args..."); break;
}
