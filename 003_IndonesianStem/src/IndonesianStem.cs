/*
 * Trims a word held in a growable character buffer down to a stem by moving index markers over it
 * rather than deleting characters: resultStart marks the first kept character, end the last kept
 * one, stemEnd the cut before a matched suffix and prefixEnd the point just past a matched prefix.
 * The match helpers set stemEnd and prefixEnd. removeReduplicationAndAffixes splits hyphenated
 * words into halves and compares them, then weighs vowel-run counts from m and vowel counts from
 * sukukata against digit codes from berakhiran and berawalan to decide where resultStart and end
 * land. removeAffix moves those markers back so an affix's characters stay in the result, and
 * reset(string) copies resultStart through end to the front of the buffer. The methods share these
 * fields, and reset() returns the markers, counters and flags to their starting values before
 * another word is added.
 */
namespace IndonesianStem
{
    using System;

    public partial class Indo
    {
        /// <summary>
        /// Character store; only the first length entries belong to the current word, and entries
        /// beyond length keep whatever was written before, since reset() only sets length to 0.
        /// </summary>
        private char[] buffer;
        private int length;
        /// <summary>
        /// Cut point tied to a matched suffix: endsWith and endsWithAt set it to end minus the
        /// suffix length, removeAffix moves it forward to give suffix characters back, and setTo
        /// writes replacement text right after it.
        /// </summary>
        private int stemEnd;
        /// <summary>
        /// Inclusive index of the last kept character; reset(string) copies up to and including it,
        /// and the affix rules set it from stemEnd.
        /// </summary>
        private int end;
        /// <summary>
        /// Lowest index that isConsonant, m, vowelInStem, doubleConsonant, consonantVowelConsonant,
        /// endsWith and endsWithAt look at; as an int field it begins at 0.
        /// </summary>
        private int start;
        /// <summary>
        /// particle, possessive and derivational are set to the string.Empty instance when
        /// removeAffix gives their characters back, and removeAffix then clears the matching
        /// has-flag by an identity test against that instance.
        /// </summary>
        private string particle;
        private string possessive;
        private string derivational;
        /// <summary>
        /// Compared only by reference against strings from StopWords.aa, so a match needs the very
        /// instance that call returns; the hyphen rules may swap either one for another such
        /// instance.
        /// </summary>
        private string secondPrefix;
        private string firstPrefix;
        private static Indo instance;
        /// <summary>
        /// First index of the result; ToString, ResultLength and reset(string) all begin here, and
        /// the prefix rules set it from prefixEnd.
        /// </summary>
        private int resultStart = 0;
        /// <summary>
        /// Index just past a matched prefix: startsWith sets it to the prefix length, and
        /// removeAffix and the hyphen rules lower it so prefix characters stay in the result.
        /// </summary>
        private int prefixEnd = 0;
        /// <summary>
        /// m adds to this field and returns it; reset() sets it back to 0.
        /// </summary>
        private int measure = 0;
        private int auxIndex = 0;
        private int auxCount = 0;
        /// <summary>
        /// Read as sizes of the found suffix and prefix: removeReduplicationAndAffixes tests them
        /// against 0, compares them with half lengths and treats a prefixCount of 2 specially;
        /// reset() zeroes them.
        /// </summary>
        private int suffixCount = 0;
        private int prefixCount = 0;
        /// <summary>
        /// Set by setTo once replacement text has been written after stemEnd.
        /// </summary>
        private bool changed = false;
        /// <summary>
        /// Set at the first '-' found while splitting the word; any later '-' is copied into the
        /// second half rather than starting a third.
        /// </summary>
        private bool hasDash = false;
        /// <summary>
        /// When set, a hyphenated word whose halves match no rule only has end moved to stemEnd,
        /// skipping the length comparisons.
        /// </summary>
        private bool keepStem = false;
        private bool hasParticle = false;
        private bool hasPossessive = false;
        private bool hasDerivational = false;
        private bool secondPrefixChosen = false;
        private bool firstPrefixChosen = false;

        /// <summary>
        /// Starts with room for 50 characters; add grows the array in steps of 50.
        /// </summary>
        public Indo()
        {
            buffer = new char[50];
            length = 0;
        }

        /// <summary>
        /// Returns markers, counters, flags and affix strings to their starting values for a new
        /// word; the buffer contents, start and auxIndex are left as they are, and add overwrites
        /// from index 0 because length is 0.
        /// </summary>
        public virtual void reset()
        {
            length = 0;
            stemEnd = 0;
            end = 0;
            resultStart = 0;
            prefixEnd = 0;
            measure = 0;
            suffixCount = 0;
            prefixCount = 0;
            changed = false;
            hasDash = false;
            hasParticle = false;
            hasPossessive = false;
            hasDerivational = false;
            secondPrefixChosen = false;
            firstPrefixChosen = false;
            particle = string.Empty;
            possessive = string.Empty;
            derivational = string.Empty;
            secondPrefix = string.Empty;
            firstPrefix = string.Empty;
            keepStem = false;
            auxCount = 0;
        }

        /// <summary>
        /// Moves the kept range resultStart..end (inclusive) to the front and rebases the markers:
        /// with resultStart 3, stemEnd 6 and end 8, characters 3 to 8 become 0 to 5, giving length
        /// 6, stemEnd 3 and end 5, while resultStart and prefixEnd return to 0.
        /// </summary>
        public virtual void reset(string s)
        {
            // ch keeps the old array, so if add grows the buffer mid-copy, reading continues from
            // the original characters; each write lands at or before the index being read, so
            // source characters are not overwritten before they are read.
            char[] ch = buffer;
            // The markers are saved first because they are zeroed before the copy and rebased
            // after it.
            int iPosAcuan = stemEnd;
            int iLastAcuan = end;
            int acuan = resultStart;
            length = 0;
            stemEnd = 0;
            end = 0;
            resultStart = 0;
            prefixEnd = 0;
            int cp = acuan;
            for (; cp < (iLastAcuan + 1); cp++)
            {
                add(ch[cp]);
            }

            stemEnd = iPosAcuan - acuan;
            end = iLastAcuan - acuan;
        }

        /// <summary>
        /// Appends one character, growing by 50 whenever the next write would leave no spare slot:
        /// at length 49 in a 50-slot array, 49 + 1 &lt;= 50, so the array becomes 100 slots before
        /// index 49 is written.
        /// </summary>
        public virtual void add(char ch)
        {
            char[] w;
            if (buffer.Length <= (length + 1))
            {
                w = new char[buffer.Length + 50];
                System.Array.Copy(buffer, 0, w, 0, buffer.Length);
                buffer = w;
            }

            buffer[length++] = ch;
        }

        /// <summary>
        /// Returns from resultStart to length, so end only limits the text once reset(string) has
        /// copied resultStart..end to the front.
        /// </summary>
        public override string ToString()
        {
            return new string(buffer, resultStart, length - resultStart);
        }

        public virtual int ResultLength
        {
            get
            {
                return length - resultStart;
            }
        }

        /// <summary>
        /// Returns the live array itself, so its contents change with later calls, and slots beyond
        /// length hold earlier characters.
        /// </summary>
        public virtual char[] ResultBuffer
        {
            get
            {
                return buffer;
            }
        }

        /// <summary>
        /// Treats a, e, i, o and u as vowels and every other character, including '-' and uppercase
        /// letters, as a consonant, except that y is a consonant only at start or right after a
        /// vowel.
        /// </summary>
        private bool isConsonant(int i)
        {
            bool r;
            switch (buffer[i])
            {
                case 'a':
                case 'e':
                case 'i':
                case 'o':
                case 'u':
                    r = false;
                    break;
                case 'y':
                    // Recurses leftwards: in ay the y follows a vowel and is a consonant, while in
                    // by it follows a consonant and counts as a vowel.
                    r = (i == start) || !isConsonant(i - 1);
                    break;
                default:
                    r = true;
                    break;
            }

            return r;
        }

        /// <summary>
        /// Plain check against lowercase a, e, i, o and u; unlike isConsonant, y never counts and
        /// position plays no part.
        /// </summary>
        private bool isVowel(char ch)
        {
            bool r;
            switch (ch)
            {
                case 'a':
                case 'e':
                case 'i':
                case 'o':
                case 'u':
                    r = true;
                    break;
                default:
                    r = false;
                    break;
            }

            return r;
        }

        /// <summary>
        /// Counts runs of vowels from start to end inclusive, adding them to measure: leading
        /// consonants are skipped, each vowel run adds 1 when it begins, and the consonant run
        /// after it is skipped. For makan with measure at 0 the two runs of a give 2; a word with
        /// no vowel returns measure unchanged.
        /// </summary>
        public int m()
        {
            int i = start;
            while (true)
            {
                if (i > end)
                {
                    return measure;
                }

                if (!isConsonant(i))
                {
                    break;
                }

                i++;
            }

            measure++;
            i++;
            while (true)
            {
                while (true)
                {
                    if (i > end)
                    {
                        return measure;
                    }

                    if (isConsonant(i))
                    {
                        break;
                    }

                    i++;
                }

                i++;
                while (true)
                {
                    if (i > end)
                    {
                        return measure;
                    }

                    if (!isConsonant(i))
                    {
                        break;
                    }

                    i++;
                }

                measure++;
                i++;
            }
        }

        /// <summary>
        /// Counts syllables in s as the number of vowels, where adjacent vowels each count once.
        /// For "makan" it returns 2 and for "main" it returns 2. An empty string, or one without
        /// any vowel, returns 0.
        /// </summary>
        public virtual int sukukata(string s)
        {
            int syllables = 0;
            int pos = 0;
            bool isDiphthong = false;
            bool isOtherDiphthong = false;

            while (true)
            {
                if (pos >= s.Length)
                {
                    return syllables;
                }

                if (isVowel(s[pos]))
                {
                    break;
                }

                pos++;
            }

            syllables++;
            if (s[pos] == 'a')
            {
                isDiphthong = true;
            }

            if (s[pos] == 'o')
            {
                isOtherDiphthong = true;
            }

            pos++;

            while (true)
            {
                while (true)
                {
                    if (pos >= s.Length)
                    {
                        return syllables;
                    }

                    if (!isVowel(s[pos]))
                    {
                        break;
                    }

                    syllables++;
                    pos++;
                }

                // The character at pos was just found not to be a vowel, so skipping it drops no
                // count before the search for the next vowel.
                pos++;
                isDiphthong = false;
                isOtherDiphthong = false;

                while (true)
                {
                    if (pos >= s.Length)
                    {
                        return syllables;
                    }

                    if (isVowel(s[pos]))
                    {
                        break;
                    }

                    pos++;

                    isDiphthong = false;
                    isOtherDiphthong = false;
                }

                if (isDiphthong || isOtherDiphthong)
                {
                    if (s[pos] != 'i')
                    {
                        syllables++;
                    }
                }
                else
                {
                    if (s[pos] == 'a')
                    {
                        isDiphthong = true;
                    }

                    if (s[pos] == 'o')
                    {
                        isOtherDiphthong = true;
                    }

                    syllables++;
                }

                pos++;
                isDiphthong = false;
                isOtherDiphthong = false;
            }
        }

        /// <summary>
        /// True when any character from start to stemEnd inclusive is not a consonant by
        /// isConsonant's rules, so a y after a consonant also counts.
        /// </summary>
        private bool vowelInStem()
        {
            int i = start;
            for (;;)
            {
                if (i > stemEnd)
                {
                    break;
                }

                if (!this.isConsonant(i))
                {
                    return true;
                }

                i++;
            }

            return false;
        }

        /// <summary>
        /// True when buffer[j] repeats buffer[j - 1] and is a consonant, as in a doubled kk; j must
        /// be at least start + 1 so a left neighbour exists.
        /// </summary>
        private bool doubleConsonant(int j)
        {
            bool r;
            if (j < (start + 1))
            {
                r = false;
            }
            else if (buffer[j] != buffer[j - 1])
            {
                r = false;
            }
            else
            {
                r = isConsonant(j);
            }

            return r;
        }

        /// <summary>
        /// True for a consonant, vowel, consonant run ending at i, such as kan with i on the n,
        /// unless that last letter is w, x or y; i needs two characters before it at or after
        /// start.
        /// </summary>
        private bool consonantVowelConsonant(int i)
        {
            bool ra;
            if ((i < (start + 2)) || !isConsonant(i) || isConsonant(i - 1) || !isConsonant(i - 2))
            {
                ra = false;
            }
            else
            {
                char ch = buffer[i];
                if ((ch == 'w') || (ch == 'x') || (ch == 'y'))
                {
                    ra = false;
                }
                else
                {
                    ra = true;
                }
            }

            return ra;
        }

        /// <summary>
        /// Compares s with the last s.Length characters, located at ResultLength minus that length
        /// counted from index 0, and on a match sets stemEnd to end minus the length. With
        /// buku-buku in 9 slots and end at 8, endsWith("buku") checks indices 5 to 8 and sets
        /// stemEnd to 4, the '-'.
        /// </summary>
        private bool endsWith(string s)
        {
            int l = s.Length;
            int matchStart = this.ResultLength - l;

            if (matchStart < start)
            {
                return false;
            }

            int k;

            for (k = 0; k < l; k++)
            {
                if (buffer[matchStart + k] != s[k])
                {
                    return false;
                }
            }

            stemEnd = end - l;
            return true;
        }

        /// <summary>
        /// Like endsWith, but the match must end just before index i, covering i - s.Length through
        /// i - 1; stemEnd is still set from end, not from i.
        /// </summary>
        private bool endsWithAt(string s, int i)
        {
            int l = s.Length;
            int matchStart = i - l;

            if (matchStart < start)
            {
                return false;
            }

            int k;

            for (k = 0; k < l; k++)
            {
                if (buffer[matchStart + k] != s[k])
                {
                    return false;
                }
            }

            stemEnd = end - l;
            return true;
        }

        /// <summary>
        /// Compares s with the buffer from index 0, not from start or resultStart, and on a match
        /// sets prefixEnd to s.Length, the index just past the prefix; an s longer than the word
        /// fails at once.
        /// </summary>
        private bool startsWith(string s)
        {
            int l = s.Length;
            int ri;
            if (l > length)
            {
                return false;
            }

            for (ri = 0; ri < l; ri++)
            {
                if (buffer[ri] != s[ri])
                {
                    return false;
                }
            }

            prefixEnd = l;
            return true;
        }

        /// <summary>
        /// Writes s just after stemEnd and makes end its last index; length is not changed and the
        /// array is not grown, so stemEnd + s.Length must stay below buffer.Length or the write
        /// throws IndexOutOfRangeException. An empty s leaves end equal to stemEnd.
        /// </summary>
        internal virtual void setTo(string s)
        {
            int l = s.Length;
            int pos = (stemEnd + 1);
            int i;

            for (i = 0; i < l; i++)
            {
                buffer[pos + i] = s[i];
            }

            end = stemEnd + l;
            changed = true;
        }

        /// <summary>
        /// Applies setTo only when m finds at least one vowel run in start..end.
        /// </summary>
        internal virtual void replaceIfMeasured(string s)
        {
            if (this.m() > 0)
            {
                setTo(s);
            }
        }

        /// <summary>
        /// Decides how much of the word stays by moving resultStart, end, stemEnd and prefixEnd.
        /// Hyphenated words with more than one vowel run are handled first: the halves are compared
        /// and one is kept, or affix lengths decide, and the kept part is compacted and its codes
        /// read again. Then, when both a prefix and an ending code apply and the hyphen rules have
        /// not settled the word, syllable counts pick which affixes to give back so at least two
        /// syllables remain; a lone ending or lone prefix is cut under the checks at the end.
        /// </summary>
        private void removeReduplicationAndAffixes()
        {
            string ending = berakhiran();
            string prefix = berawalan();
            // Weight of the prefix code: a sixth character of 6 to 9 counts 2, otherwise a fifth
            // character other than '0' counts 1, else 0. A code with fifth character 3 and sixth 0
            // scores 1, and one with sixth character 7 scores 2 whatever the fifth holds.
            int syaratPrefix = 0;
            switch (prefix[5])
            {
                case '6':
                case '7':
                case '8':
                case '9':
                    syaratPrefix += 2;
                    break;
                default:
                    if (prefix[4] != '0')
                    {
                        syaratPrefix += 1;
                    }

                    break;
            }

            // Counts the slots at indices 4, 5 and 6 of the ending code that are not '0', the
            // particle, possessive and derivational slots that removeAffix reads, giving 0 to 3.
            int syaratSuffix = 0;
            if (ending[4] != '0')
            {
                syaratSuffix++;
            }

            if (ending[5] != '0')
            {
                syaratSuffix++;
            }

            if (ending[6] != '0')
            {
                syaratSuffix++;
            }

            // Working copies of the counts; the hyphen path refreshes them after re-reading the
            // codes, and the final branch choice uses these copies rather than the fields.
            int endingValue = suffixCount;
            int prefValue = prefixCount;

            int vowelRuns = this.m();
            int firstHalfSyllables = 0;
            int secondHalfSyllables = 0;
            bool hyphenSettled = false;

            // With at most one vowel run no split happens, both syllable counts stay 0, and only
            // the affix branches below run.
            if (vowelRuns > 1)
            {
                Indo tempFrom = new Indo();
                Indo tempSpill = new Indo();
                int i;
                // Splits at the first '-': characters before it go to tempFrom, the rest to
                // tempSpill. Without a dash tempFrom receives the whole word and secondHalf is
                // empty.
                for (i = 0; i < length; i++)
                {
                    if ((buffer[i] == '-') && !hasDash)
                    {
                        hasDash = true;
                    }
                    else
                    {
                        if (!hasDash)
                        {
                            tempFrom.add(buffer[i]);
                        }
                        else
                        {
                            tempSpill.add(buffer[i]);
                        }
                    }
                }

                string firstHalf = tempFrom.ToString();
                string secondHalf = tempSpill.ToString();
                // Syllable counts for the second half and the first half
                // drive the length checks below.
                secondHalfSyllables = sukukata(secondHalf);
                firstHalfSyllables = sukukata(firstHalf);

                if (hasDash)
                {
                    // First half equal, ignoring case, to a fixed word from StopWords: only the
                    // second half is kept, starting the result just past the dash.
                    if (firstHalf.Equals(StopWords.aa(1032013156), System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        startsWith(firstHalf);
                        resultStart = prefixEnd + 1;
                    }
                    else if (firstHalf.Equals(secondHalf, System.StringComparison.CurrentCultureIgnoreCase))
                    {
                        // Equal halves keep the first half: for buku-buku with end at 8, endsWith
                        // sets stemEnd to 4 at the dash and end becomes 3, so the kept text is
                        // buku.
                        endsWith(secondHalf);
                        end = stemEnd - 1;
                    }
                    else if (tempFrom.endsWith(secondHalf))
                    {
                        // The first half ends with the whole second half, so only the second half
                        // is kept; the next branches likewise keep whichever half is contained in
                        // the other, at its end or at its start.
                        startsWith(firstHalf);
                        resultStart = prefixEnd + 1;
                    }
                    else if (tempSpill.endsWith(firstHalf))
                    {
                        endsWith(secondHalf);
                        end = stemEnd - 1;
                    }
                    else if (tempFrom.startsWith(secondHalf))
                    {
                        startsWith(firstHalf);
                        resultStart = prefixEnd + 1;
                    }
                    else if (tempSpill.startsWith(firstHalf))
                    {
                        endsWith(secondHalf);
                        end = stemEnd - 1;
                    }
                    else if (((prefixCount > 0) && (suffixCount > 0)) && ((secondHalfSyllables > 2)))
                    {
                        // resultStart is saved because the check below may move it only temporarily,
                        // before the first half is re-read without its prefix.
                        int savedResultStart = resultStart;

                        // These are identity comparisons, so they match only when the field holds
                        // the same instance that StopWords.aa returns; the first pair leaves
                        // prefixEnd untouched.
                        if (object.ReferenceEquals(firstPrefix, StopWords.aa(1032013165)) || object.ReferenceEquals(secondPrefix, StopWords.aa(1032013176)))
                        {
                        }
                        else if ((object.ReferenceEquals(firstPrefix, StopWords.aa(1032013123)) || object.ReferenceEquals(secondPrefix, StopWords.aa(1032013134))) && isVowel(buffer[4]))
                        {
                            // secondHalfSyllables above 2 means at least three vowels, so
                            // secondHalf has at least three characters and indices 0 and 1 exist.
                            if ((secondHalf[0] == 'n') && (secondHalf[1] == 'g'))
                            {
                                if (object.ReferenceEquals(firstPrefix, StopWords.aa(1032013123)))
                                {
                                    firstPrefix = StopWords.aa(1032013145);
                                }
                                else if (object.ReferenceEquals(secondPrefix, StopWords.aa(1032013123)))
                                {
                                    secondPrefix = StopWords.aa(1032013090);
                                }

                                // Moving prefixEnd back by 2 returns the two characters the prefix
                                // had taken, so the first half rebuilt below starts with
                                // them and can match the second half.
                                prefixEnd -= 2;
                            }
                        }
                        else if ((object.ReferenceEquals(firstPrefix, StopWords.aa(1032013099)) || object.ReferenceEquals(secondPrefix, StopWords.aa(1032013109))) && isVowel(buffer[3]))
                        {
                            if ((secondHalf[0] == 'm'))
                            {
                                if (object.ReferenceEquals(firstPrefix, StopWords.aa(1032013099)))
                                {
                                    firstPrefix = StopWords.aa(1032013145);
                                }
                                else if (object.ReferenceEquals(secondPrefix, StopWords.aa(1032013099)))
                                {
                                    secondPrefix = StopWords.aa(1032013090);
                                }

                                // One character goes back to the first half when the second half
                                // starts with m; the next branch does the same for n.
                                prefixEnd--;
                            }
                        }
                        else if ((object.ReferenceEquals(firstPrefix, StopWords.aa(1032013119)) || object.ReferenceEquals(secondPrefix, StopWords.aa(1032013065))) && isVowel(buffer[3]))
                        {
                            if ((secondHalf[0] == 'n'))
                            {
                                if (object.ReferenceEquals(firstPrefix, StopWords.aa(1032013119)))
                                {
                                    firstPrefix = StopWords.aa(1032013145);
                                }
                                else if (object.ReferenceEquals(secondPrefix, StopWords.aa(1032013119)))
                                {
                                    secondPrefix = StopWords.aa(1032013090);
                                }

                                prefixEnd--;
                            }
                        }

                        if ((secondHalfSyllables - syaratSuffix) < 2 && (syaratPrefix != 0))
                        {
                            resultStart = prefixEnd;
                        }

                        // Rebuilds the first half from prefixEnd to the end of tempFrom's text,
                        // that is without the prefix as now measured; with tempFrom length 7 and
                        // prefixEnd 3 it takes 4 characters from index 3.
                        firstHalf = new string(buffer, prefixEnd, tempFrom.ResultLength - prefixEnd);
                        resultStart = savedResultStart;
                        // When the second half begins with the stripped first half, the first half
                        // is kept and its prefix dropped too, so the result runs from prefixEnd to
                        // just before the dash.
                        if (tempSpill.startsWith(firstHalf))
                        {
                            endsWith(secondHalf);
                            end = stemEnd - 1;
                            resultStart = prefixEnd;
                        }
                    }
                    else
                    {
                        if (keepStem)
                        {
                            end = stemEnd;
                        }
                        else
                        {
                            int fromLength = tempFrom.ResultLength;
                            int spillLength = tempSpill.ResultLength;

                            // The suffix is given back when the second half minus suffixCount
                            // would be shorter than the first: with fromLength 5, spillLength 7
                            // and suffixCount 3, 7 - 3 = 4 < 5, so removeAffix restores the ending
                            // and end moves to stemEnd.
                            if ((suffixCount > 0) && ((spillLength - suffixCount) < fromLength))
                            {
                                removeAffix(ending);
                                end = stemEnd;
                            }
                            // The same test on the prefix side: the prefix stays when taking
                            // prefixCount from the first half would leave it shorter than the
                            // second.
                            if ((prefixCount > 0) && ((fromLength - prefixCount) < spillLength))
                            {
                                removeAffix(prefix);
                                resultStart = prefixEnd;
                            }

                            // Here the suffix weight, not a character count, is subtracted: a
                            // second half one longer than the first with one suffix slot set ends
                            // the result at stemEnd.
                            if ((syaratSuffix > 0) && ((secondHalf.Length - syaratSuffix) == firstHalf.Length))
                            {
                                end = stemEnd;
                            }

                            if ((syaratPrefix > 0) && (firstHalf.Length - syaratPrefix == secondHalf.Length))
                            {
                                resultStart = prefixEnd;
                            }

                            // Marks that the hyphen rules have settled both sides, so the combined
                            // affix rules below are skipped.
                            hyphenSettled = true;
                        }
                    }

                    // Compacts resultStart..end to the front so the codes are read again for the
                    // kept part alone.
                    reset(ToString());
                    ending = berakhiran();
                    parseSuffixCode(ending);
                    // After compaction, if neither the third nor the fourth character is a vowel,
                    // a fixed code from StopWords is used and the prefix weight is zero; otherwise
                    // the prefix code is read afresh.
                    if (!(isVowel(buffer[2]) || isVowel(buffer[3])))
                    {
                        prefix = StopWords.aa(1032013075);
                        prefValue = 0;
                    }
                    else
                    {
                        prefix = berawalan();
                        prefValue = prefixCount;
                    }

                    endingValue = suffixCount;
                }
            }

            // Runs when both a prefix and an ending weight remain and the hyphen rules did not
            // settle the word; hyphenSettled also blocks the ending-only branch but not the
            // prefix-only one.
            if (!((prefValue <= 0) || (endingValue <= 0) || (hyphenSettled)))
            {
                // Syllables left once every affix slot is taken away: 3 syllables with prefix
                // weight 1 and suffix weight 1 leave 1, below the two the branches require, so
                // affixes are given back one at a time.
                int syllablesLeft = firstHalfSyllables - syaratPrefix - syaratSuffix;

                // Each removeAffix call gives one affix back and syllablesLeft rises by one for
                // it; if it is still under 2, a second affix is given back. The branches below
                // differ in which side goes first, keyed on the suffix found and on the weights.
                if (hasDerivational && !object.ReferenceEquals(derivational, StopWords.aa(1032013280)) && syllablesLeft < 2)
                {
                    if (syaratSuffix == 3)
                    {
                        if (syaratPrefix == 2)
                        {
                            removeAffix(prefix);
                        }
                        else
                        {
                            removeAffix(ending);
                        }

                        syllablesLeft++;
                        if (syllablesLeft < 2)
                        {
                            if (syaratSuffix == 2)
                            {
                                removeAffix(ending);
                            }
                            else
                            {
                                removeAffix(prefix);
                            }
                        }
                    }
                    else
                    {
                        if (syaratSuffix == 2)
                        {
                            removeAffix(ending);
                        }
                        else
                        {
                            removeAffix(prefix);
                        }

                        syllablesLeft++;

                        if (syllablesLeft < 2)
                        {
                            if (syaratPrefix == 2)
                            {
                                removeAffix(prefix);
                            }
                            else
                            {
                                removeAffix(ending);
                            }
                        }
                    }
                }
                else if (hasDerivational && object.ReferenceEquals(derivational, StopWords.aa(1032013280)) && syllablesLeft < 2)
                {
                    // For this particular derivational instance the first choice is reversed when
                    // all three suffix slots are set: a prefix weight of 2 gives back the ending
                    // first rather than the prefix.
                    if (syaratSuffix == 3)
                    {
                        if (syaratPrefix == 2)
                        {
                            removeAffix(ending);
                        }
                        else
                        {
                            removeAffix(prefix);
                        }

                        syllablesLeft++;
                        if (syllablesLeft < 2)
                        {
                            if (syaratPrefix == 2)
                            {
                                removeAffix(prefix);
                            }
                            else
                            {
                                removeAffix(ending);
                            }
                        }
                    }
                    else
                    {
                        if (syaratPrefix == 2)
                        {
                            removeAffix(prefix);
                        }
                        else
                        {
                            removeAffix(ending);
                        }

                        syllablesLeft++;
                        if (syllablesLeft < 2)
                        {
                            if (syaratSuffix == 2)
                            {
                                removeAffix(ending);
                            }
                            else
                            {
                                removeAffix(prefix);
                            }
                        }
                    }
                }
                else if (hasPossessive && !object.ReferenceEquals(possessive, StopWords.aa(1032013290)) && !object.ReferenceEquals(possessive, StopWords.aa(1032013300)) && syllablesLeft < 2)
                {
                    // With suffix weight 2 the prefix goes back first only when its own weight is
                    // 2; with any other suffix weight the prefix is given back first.
                    if (syaratSuffix == 2)
                    {
                        if (syaratPrefix == 2)
                        {
                            removeAffix(prefix);
                        }
                        else
                        {
                            removeAffix(ending);
                        }

                        syllablesLeft++;
                        if (syllablesLeft < 2)
                        {
                            if (syaratSuffix == 2)
                            {
                                removeAffix(ending);
                            }
                            else
                            {
                                removeAffix(prefix);
                            }
                        }
                    }
                    else
                    {
                        removeAffix(prefix);
                        syllablesLeft++;
                        if (syllablesLeft < 2)
                        {
                            if (syaratPrefix == 2)
                            {
                                removeAffix(prefix);
                            }
                            else
                            {
                                removeAffix(ending);
                            }
                        }
                    }
                }
                else if (hasPossessive && syllablesLeft < 2)
                {
                    if (syaratSuffix == 3)
                    {
                        if (syaratPrefix == 2)
                        {
                            removeAffix(ending);
                        }
                        else
                        {
                            removeAffix(prefix);
                        }

                        syllablesLeft++;
                        if (syllablesLeft < 2)
                        {
                            if (syaratPrefix == 2)
                            {
                                removeAffix(prefix);
                            }
                            else
                            {
                                removeAffix(ending);
                            }
                        }
                    }
                    else
                    {
                        if (syaratPrefix == 2)
                        {
                            removeAffix(prefix);
                        }
                        else
                        {
                            removeAffix(ending);
                        }

                        syllablesLeft++;
                        if (syllablesLeft < 2)
                        {
                            if (syaratSuffix == 2)
                            {
                                removeAffix(ending);
                            }
                            else
                            {
                                removeAffix(prefix);
                            }
                        }
                    }
                }
                else if (hasParticle && syllablesLeft < 2)
                {
                    // A particle alone gives back only the ending, once.
                    removeAffix(ending);
                }

                // When the prefix is one of these instances and the fourth character is a vowel,
                // the result starts one before prefixEnd, keeping the last matched prefix
                // character; with prefixEnd 3 the result starts at index 2.
                if ((object.ReferenceEquals(firstPrefix, StopWords.aa(1032013099)) || object.ReferenceEquals(secondPrefix, StopWords.aa(1032013109))) && isVowel(buffer[3]))
                {
                    if (prefixEnd > 0)
                    {
                        resultStart = prefixEnd - 1;
                    }
                }
                else if ((object.ReferenceEquals(firstPrefix, StopWords.aa(1032013119)) || object.ReferenceEquals(secondPrefix, StopWords.aa(1032013065))) && isVowel(buffer[3]))
                {
                    if (prefixEnd > 0)
                    {
                        resultStart = prefixEnd - 1;
                    }
                }
                else if ((prefixCount != 2) || isVowel(buffer[2]) || isVowel(buffer[3]))
                {
                    // Otherwise the whole prefix is cut, except when prefixCount is 2 and neither
                    // the third nor the fourth character is a vowel; a prefixEnd of 0 means no
                    // prefix boundary, so resultStart stays.
                    if (prefixEnd > 0)
                    {
                        resultStart = prefixEnd;
                    }
                }

                // end follows stemEnd unless stemEnd is exactly one past end: with end 8, a
                // stemEnd of 9 leaves end at 8, while a stemEnd of 5 cuts end to 5.
                if (end + 1 != stemEnd)
                {
                    end = stemEnd;
                }
            }
            else if (((endingValue > 0) && (prefValue == 0)) && !hyphenSettled)
            {
                // Ending only: the result is cut at stemEnd under the same one-past guard.
                if (end + 1 != stemEnd)
                {
                    end = stemEnd;
                }
            }
            else if ((prefValue > 0) && (endingValue == 0))
            {
                // Prefix only: the same start rules as above with no ending to cut; this branch
                // runs even when the hyphen rules settled the word.
                if ((object.ReferenceEquals(firstPrefix, StopWords.aa(1032013099)) || object.ReferenceEquals(secondPrefix, StopWords.aa(1032013109))) && isVowel(buffer[3]))
                {
                    if (prefixEnd > 0)
                    {
                        resultStart = prefixEnd - 1;
                    }
                }
                else if ((object.ReferenceEquals(firstPrefix, StopWords.aa(1032013119)) || object.ReferenceEquals(secondPrefix, StopWords.aa(1032013065))) && isVowel(buffer[3]))
                {
                    if (prefixEnd > 0)
                    {
                        resultStart = prefixEnd - 1;
                    }
                }
                else if ((prefixCount != 2) || isVowel(buffer[2]) || isVowel(buffer[3]))
                {
                    if (prefixEnd > 0)
                    {
                        resultStart = prefixEnd;
                    }
                }
            }
        }

        /// <summary>
        /// Moves a boundary back out by an affix's width so its characters stay in the result; the
        /// code's length picks the side, and codes of other lengths change nothing.
        /// </summary>
        private void removeAffix(string s)
        {
            bool particleKept;
            bool possessiveKept;
            // Six-character prefix codes: the sixth character sets how far prefixEnd drops, from 1
            // for 6 up to 4 for 4 and 5; any other character leaves it.
            if (s.Length == 6)
            {
                switch (s[5])
                {
                    case '9':
                        prefixEnd -= 3;
                        break;
                    case '8':
                        prefixEnd -= 3;
                        break;
                    case '7':
                        prefixEnd -= 3;
                        break;
                    case '6':
                        prefixEnd -= 1;
                        break;
                    case '5':
                        prefixEnd -= 4;
                        break;
                    case '4':
                        prefixEnd -= 4;
                        break;
                    case '3':
                        prefixEnd -= 3;
                        break;
                    case '2':
                        prefixEnd -= 3;
                        break;
                    case '1':
                        prefixEnd -= 2;
                        break;
                    case '0':
                        prefixEnd -= 3;
                        break;
                }
            }
            else
            {
                // Eight-character ending codes: only the first slot holding a handled value among
                // particle (index 4), possessive (5) and derivational (6) is used, and stemEnd
                // advances by that suffix's width, so possessive 6 adds 4 and each derivational
                // value adds 3.
                if ((s.Length == 8))
                {
                    particleKept = true;
                    switch (s[4])
                    {
                        case '1':
                            particle = string.Empty;
                            particleKept = false;
                            stemEnd += 1;
                            break;
                        case '2':
                            particle = string.Empty;
                            particleKept = false;
                            stemEnd += 2;
                            break;
                        case '3':
                            particle = string.Empty;
                            particleKept = false;
                            stemEnd += 3;
                            break;
                    }

                    if (particleKept)
                    {
                        possessiveKept = true;
                        switch (s[5])
                        {
                            case '1':
                                possessive = string.Empty;
                                possessiveKept = false;
                                stemEnd += 2;
                                break;
                            case '2':
                                possessive = string.Empty;
                                possessiveKept = false;
                                stemEnd += 2;
                                break;
                            case '3':
                                possessive = string.Empty;
                                possessiveKept = false;
                                stemEnd += 3;
                                break;
                            case '4':
                                possessive = string.Empty;
                                possessiveKept = false;
                                stemEnd += 3;
                                break;
                            case '5':
                                possessive = string.Empty;
                                possessiveKept = false;
                                stemEnd += 3;
                                break;
                            case '6':
                                possessive = string.Empty;
                                possessiveKept = false;
                                stemEnd += 4;
                                break;
                        }

                        if (particleKept && possessiveKept)
                        {
                            switch (s[6])
                            {
                                case '1':
                                    derivational = string.Empty;
                                    stemEnd += 3;
                                    break;
                                case '2':
                                    derivational = string.Empty;
                                    stemEnd += 3;
                                    break;
                                case '3':
                                    derivational = string.Empty;
                                    stemEnd += 3;
                                    break;
                                case '4':
                                    derivational = string.Empty;
                                    stemEnd += 3;
                                    break;
                            }
                        }
                    }

                    // Identity tests against string.Empty: a flag is cleared when its string field
                    // holds that instance, as removeAffix and reset() set it.
                    if (object.ReferenceEquals(particle, string.Empty))
                    {
                        hasParticle = false;
                    }

                    if (object.ReferenceEquals(possessive, string.Empty))
                    {
                        hasPossessive = false;
                    }

                    if (object.ReferenceEquals(derivational, string.Empty))
                    {
                        hasDerivational = false;
                    }
                }
            }
        }
    }
}
