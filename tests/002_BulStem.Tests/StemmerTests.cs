/*
 * Checks the stemmer's rules. Words are lowercased, the longest matching suffix among the chosen
 * level's rules is replaced, and rules whose count is at or below the level's threshold are
 * skipped. SetLevel changes the rules and the level together, and a word's first syllable is kept.
 */
using BulStem;
using Xunit;

public class StemmerTests
{
    [Fact]
    public void StemReplacesTheRuleSuffixOfTheLevel()
    {
        var stemmer = new Stemmer(StemmingLevel.Low);
        Assert.Equal("книги", stemmer.Stem("Книгите"));
        Assert.Equal("стол", stemmer.Stem("СТОЛ"));
        // Empty input gives empty output.
        Assert.Equal("", stemmer.Stem(""));
    }

    [Fact]
    public void SetLevelSwitchesRulesAndLevel()
    {
        var stemmer = new Stemmer(StemmingLevel.Low);
        // Low has no rule that shortens this word, but High cuts it to градо.
        Assert.Equal("градовете", stemmer.Stem("градовете"));
        stemmer.SetLevel(StemmingLevel.High);
        Assert.Equal(StemmingLevel.High, stemmer.Level);
        Assert.Equal("градо", stemmer.Stem("градовете"));
    }

    [Fact]
    public void LongestSuffixWins()
    {
        // High holds both "овете" and "ете".
        Assert.Equal("домо", new Stemmer(StemmingLevel.High).Stem("домовете"));
    }

    [Fact]
    public void RuleAtOrBelowThresholdIsIgnored()
    {
        // "ища" has count 1 in the low file and 3 in the medium one.
        Assert.Equal("училища", new Stemmer(StemmingLevel.Low).Stem("училища"));
        Assert.Equal("училищ", new Stemmer(StemmingLevel.Medium).Stem("училища"));
    }

    [Theory]
    [InlineData("бата")]
    [InlineData("ата")]
    [InlineData("мрх")]
    public void FirstSyllableIsNeverCut(string word)
    {
        Assert.Equal(word, new Stemmer(StemmingLevel.High).Stem(word));
    }
}
