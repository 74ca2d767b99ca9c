/*
 * Stems each word after the first argument with a Stemmer at the level parsed case-insensitively
 * from args[0], defaulting to Low.
 */
using System;
using BulStem;

// Usage: dotnet run --project examples/002_BulStem -- <Low|Medium|High> word...
var level = args.Length > 0 ? Enum.Parse<StemmingLevel>(args[0], true) : StemmingLevel.Low;
var stemmer = new Stemmer(level);
Console.OutputEncoding = System.Text.Encoding.UTF8;
Console.WriteLine($"level {stemmer.Level}");
for (int i = 1; i < args.Length; i++)
{
    Console.WriteLine($"{args[i]} -> {stemmer.Stem(args[i])}");
}
