/*
 * Tests the Indonesian stemmer's counts and result buffer. sukukata counts every vowel, counting
 * adjacent ones separately, and m counts vowel runs in the stemmed word. add appends to a buffer
 * that holds a 60-character word, and reset empties it. Words of at most two letters come back
 * unchanged, and reset with a string restores the last stemmed word.
 */
using System;
using IndonesianStem;
using Xunit;

public class IndoTests
{
    [Theory]
    [InlineData("makan", 2)]
    [InlineData("main", 2)]
    [InlineData("aku", 2)]
    [InlineData("bcd", 0)]
    [InlineData("", 0)]
    public void SukukataCountsEveryVowel(string word, int syllables)
    {
        Assert.Equal(syllables, new Indo().sukukata(word));
    }

    [Fact]
    public void AddGrowsPastFiftyCharacters()
    {
        var word = new string('a', 30) + new string('b', 30);
        var indo = new Indo();
        foreach (var c in word) indo.add(c);
        Assert.Equal(word, indo.ToString());
        Assert.Equal(60, indo.ResultLength);
        Assert.Equal(word, new string(indo.ResultBuffer, 0, indo.ResultLength));
        indo.reset();
        indo.add('x');
        Assert.Equal("x", indo.ToString());
    }

    [Fact]
    public void ResetStringRebuildsTheResultUpToEnd()
    {
        var indo = new Indo();
        indo.stem("ab");
        indo.add('c');
        Assert.Equal("abc", indo.ToString());
        // The argument's text is not used: the result returns to the stemmed ab and drops the
        // added c.
        indo.reset("ignored");
        Assert.Equal("ab", indo.ToString());
        indo.add('d');
        Assert.Equal("abd", indo.ToString());
    }

    [Theory]
    [InlineData("")]
    [InlineData("a")]
    [InlineData("di")]
    public void ShortWordsComeBackUnchanged(string word)
    {
        var indo = new Indo();
        // Stemming a string returns the same instance here, and the char-array forms return false.
        Assert.Same(word, indo.stem(word));
        Assert.False(indo.stem(word.ToCharArray()));
        Assert.Equal(word, indo.ToString());
        Assert.False(indo.stem(("x" + word + "y").ToCharArray(), 1, word.Length));
        Assert.Equal(word, new string(indo.ResultBuffer, 0, indo.ResultLength));
        indo.reset();
        foreach (var c in word) indo.add(c);
        Assert.False(indo.stem());
        Assert.Equal(word, indo.ToString());
    }

    [Fact]
    public void StemCopiesAWordLongerThanTheBuffer()
    {
        var word = new string('k', 70);
        var indo = new Indo();
        // A long word reaches the hidden suffix rules, which refuse; the word is in the buffer by then.
        Assert.Throws<NotSupportedException>(() => indo.stem(word.ToCharArray()));
        Assert.Equal(word, indo.ToString());
        indo.stem("di");
        Assert.Equal("di", indo.ToString());
    }

    [Theory]
    [InlineData("ai", 1)]
    [InlineData("bb", 0)]
    [InlineData("yy", 1)]
    public void MCountsVowelRunsOfTheStemmedWord(string word, int runs)
    {
        var indo = new Indo();
        indo.stem(word);
        Assert.Equal(runs, indo.m());
    }
}
