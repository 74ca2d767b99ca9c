/*
 * Prints a syllable count for each argument, builds a word with add after reset, then stems two
 * words, printing NotSupportedException refusals instead of stopping.
 */
using System;
using IndonesianStem;

// Usage: dotnet run --project examples/003_IndonesianStem -- word...
var indo = new Indo();
foreach (var word in args)
{
    Console.WriteLine($"{word}: {indo.sukukata(word)} syllable(s)");
}

indo.reset();
foreach (var c in "makan")
{
    indo.add(c);
}
Console.WriteLine($"built with add: {indo} ({indo.ResultLength} chars)");

foreach (var word in new[] { "di", args.Length > 0 ? args[0] : "makanan" })
{
    try
    {
        Console.WriteLine($"stem {word} -> {indo.stem(word)}");
    }
    catch (NotSupportedException e)
    {
        Console.WriteLine($"stem {word} refused: {e.Message}");
    }
}
