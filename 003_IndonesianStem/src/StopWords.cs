// Stand-in for the string-hiding decoder. The rule strings of this part are hidden behind numbers;
// they stay hidden. This class decodes nothing: every call throws NotSupportedException naming the
// string number asked for.
namespace IndonesianStem
{
    using System;

    internal static class StopWords
    {
        internal static string aa(int n)
        {
            throw new NotSupportedException("string number " + n + " is hidden and not decoded here");
        }
    }
}
