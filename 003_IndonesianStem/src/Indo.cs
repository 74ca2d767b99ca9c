/*
 * Strips suffixes and prefixes from a word held in a shared char buffer, working on the index
 * fields end, start, length and resultStart rather than building new strings. The stem overloads
 * copy the input into the buffer and set length, then stem(int) sets end and start, runs the
 * stripping steps and rebuilds length from end. Rule codes are strings whose characters at
 * positions 4 to 7 act as digit or 'N' selectors. berawalan picks a prefix code from the word's
 * start and its syllable count, and parseSuffixCode turns a suffix code into particle, possessive
 * and derivational strings plus suffixCount. removeAffixes runs the suffix step and then, if the
 * measure allows, removePrefix. All methods share instance state, so an instance handles one word
 * at a time, and any field a branch does not reassign keeps its value from earlier calls.
 */
using System;

namespace IndonesianStem
{
	public partial class Indo
	{
        /// <summary>
        /// Reads a rule code and sets the stripping state from it. Positions 4, 5 and 6 choose particle,
        /// possessive and derivational. Position 7 chooses suffixCount. The code must be at least 8 characters long, or
        /// indexing throws.
        /// </summary>
        string parseSuffixCode(string code)
        {
            // The three flags are cleared first and raised only at the end, from the field values.
            // A code whose positions leave a field untouched can therefore still raise that flag
            // from a value set by an earlier call.
            hasParticle = false;
            hasPossessive = false;
            hasDerivational = false;
            // Each switch reads one position and ignores any character it has no case for, leaving
            // that field as it was. For the particle, '0' means none and '1' to '5' each pick a
            // string from StopWords.aa.
            switch (code[4])
            {
                case '0':
                    {
                        particle = string.Empty;

                        break;
                    }
                case '1':
                    {
                        particle = StopWords.aa(1032013864);

                        break;
                    }
                case '2':
                    {
                        particle = StopWords.aa(1032015243);

                        break;
                    }
                case '3':
                    {
                        particle = StopWords.aa(1032011943);

                        break;
                    }
                case '4':
                    {
                        particle = StopWords.aa(1032013223);

                        break;
                    }
                case '5':
                    {
                        particle = StopWords.aa(1032013262);
                        break;
                    }
            }
            // Position 5 accepts '0' to '6'. Only '4' to '6' also raise keepStem, as the comment
            // below describes.
            switch (code[5])
            {
                case '0':
                    {
                        possessive = string.Empty;

                        break;
                    }
                case '1':
                    {
                        possessive = StopWords.aa(1032014610);

                        break;
                    }
                case '2':
                    {
                        possessive = StopWords.aa(1032014678);

                        break;
                    }
                case '3':
                    {
                        possessive = StopWords.aa(1032013290);

                        break;
                    }

                case '4':
                    {
                        possessive = StopWords.aa(1032013953);
                        // Only codes 4 to 6 at position 5 set keepStem, and nothing in this method
                        // clears it, so it stays true until reset() or other code changes it.
                        keepStem = true;
                        break;
                    }
                case '5':
                    {
                        possessive = StopWords.aa(1032014032);
                        keepStem = true;
                        break;
                    }
                case '6':
                    {
                        possessive = StopWords.aa(1032013300);
                        keepStem = true;
                        break;
                    }
            }
            // Position 6 accepts '0' to '4'. A '5' or higher, or a letter, leaves derivational
            // from the previous call.
            switch (code[6])
            {
                case '0':
                    {
                        derivational = string.Empty;

                        break;
                    }
                case '1':
                    {
                        derivational = StopWords.aa(1032014831);

                        break;
                    }
                case '2':
                    {
                        derivational = StopWords.aa(1032014821);

                        break;
                    }
                case '3':
                    {
                        derivational = StopWords.aa(1032013280);

                        break;
                    }
                case '4':
                    {
                        derivational = StopWords.aa(1032014619);

                        break;
                    }
            }
            // Position 7 maps a digit to the same suffixCount, except that 'N' gives 0 and '0'
            // gives 10. For example a code with '3' there gives 3 and one with '0' gives 10. Any
            // other character leaves suffixCount unchanged.
            switch (code[7])
            {
                case 'N':
                    {
                        suffixCount = 0;

                        break;
                    }
                case '1':
                    {
                        suffixCount = 1;

                        break;
                    }
                case '2':
                    {
                        suffixCount = 2;

                        break;
                    }
                case '3':
                    {
                        suffixCount = 3;

                        break;
                    }
                case '4':
                    {
                        suffixCount = 4;

                        break;
                    }
                case '5':
                    {
                        suffixCount = 5;

                        break;
                    }
                case '6':
                    {
                        suffixCount = 6;

                        break;
                    }
                case '7':
                    {
                        suffixCount = 7;

                        break;
                    }
                case '8':
                    {
                        suffixCount = 8;

                        break;
                    }
                case '9':
                    {
                        suffixCount = 9;

                        break;
                    }
                case '0':
                    {
                        suffixCount = 10;
                        break;
                    }
            }
            // The tests compare by reference with string.Empty, the instance that the '0' cases
            // assign. A field counts as absent only when it holds that exact instance.
            if (!ReferenceEquals(particle, string.Empty))
            {
                hasParticle = true;
            }
            if (!ReferenceEquals(possessive, string.Empty))
            {
                hasPossessive = true;
            }
            if (!ReferenceEquals(derivational, string.Empty))
            {
                hasDerivational = true;
            }
            // The input is returned as given. All results travel through the fields set above.
            return code;

        }
        /// <summary>
        /// Runs the suffix step and, only when it cut something, the prefix step. measure is zeroed
        /// on entry and is zero again on exit whenever no suffix was cut.
        /// </summary>
        void removeAffixes()
        {
            measure = 0;
            bool suffixRemoved = false;
            var suffixCode = berakhiran();
            // A suffix counts as found when position 7 of the code is any character other than
            // '\0', so the code must have at least 8 characters. berakhiran throws
            // NotSupportedException, which propagates out of this method before removeAffix runs.
            if (suffixCode[7] != '\0')
            {
                removeAffix(suffixCode);
                suffixRemoved = true;
            }
            if (suffixRemoved)
            {
                // end is moved to stemEnd after the suffix is cut, so the prefix step sees the shortened
                // word.
                end = stemEnd;
                // Prefix removal is tried only while m() is above 2. The syllables already counted
                // for the suffix are taken off measure first.
                if (m() > 2)
                {
                    measure -= sukukata(suffixCode);
                    removePrefix();
                }
            }
            else
            {
                // With no suffix match measure is zeroed, and the prefix step is skipped entirely.
                measure = 0;
            }
        }
		/// <summary>
		/// Suffix-rule counterpart of berawalan. Its rule strings are hidden and not decoded here, so it
		/// refuses instead of choosing a suffix code.
		/// </summary>
		public string berakhiran()
		{
			throw new NotSupportedException("berakhiran: the suffix rule strings are hidden and not decoded here");
		}
		/// <summary>
		/// Chooses a prefix rule code for the word, sets prefixCount and the prefix selections from
		/// it, and returns the code. s starts as the default code, and that same code is the
		/// fallback in every branch for short words, so a word that matches no test also gets it.
		/// syllables is counted over word.ToString().
		/// </summary>
		public string berawalan()
		{
			measure = 0;
			string s;
			s = StopWords.aa(1032013075);
			var word = this;
			int syllables;
			syllables = sukukata(word.ToString());
			// The tests run in order and the first match wins, so moving one changes the result
			// for any word that passes more than one test. In this branch 4 or more syllables give
			// the first code, exactly 3 give the second, and 2 or fewer give the default.
			if (word.startsWith(StopWords.aa(1032014841)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032014789);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014802);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032014815)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032014763);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014802);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032014776)))
			{
				// Some branches have one threshold only. Above 2 syllables picks the branch's
				// code, and anything else keeps the default.
				if (syllables > 2)
				{
					s = StopWords.aa(1032014802);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032014722)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032014732);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032014745)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032014438);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014451);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032014400)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032014413);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014426);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032014375)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032014387);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014336);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032013123)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032014336);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032013165)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032014349);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032013119)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032014451);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032013099)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032014426);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032014362)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032014564);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032013145)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032014577);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032014590)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032014539);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014552);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032014501)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032014514);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014527);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032014476)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032014489);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014527);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017254)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017266);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032017279);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032013134)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032017279);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032013176)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032017228);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032013065)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032014552);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032013109)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032014527);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032013090)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032017241);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017190)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017202);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032017215);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017164)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017176);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032017215);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017381)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017393);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032017215);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017406)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017353);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032017215);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017366)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032017215);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017375)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017323);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014552);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017336)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017284);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014527);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017297)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017309);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014527);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017002)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032017011);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032016960)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032016972);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014552);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032016985)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032016933);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014527);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032016946)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032016958);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032014527);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032016907)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032016917);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032013156)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032017122);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017135)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017148);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032017097);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017110)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017059);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032017097);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017072)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017085);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032017097);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017034)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032017097);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017044)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017760);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032017773);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017786)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017734);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032017773);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032017747)))
			{
				if (syllables > 3)
				{
					s = StopWords.aa(1032017759);
				}
				else if (syllables > 2)
				{
					s = StopWords.aa(1032017773);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			else if (word.startsWith(StopWords.aa(1032014610)))
			{
				if (syllables > 2)
				{
					s = StopWords.aa(1032017773);
				}
				else
				{
					s = StopWords.aa(1032013075);
				}
			}
			// Both characters are read unconditionally. Every code that reaches here, the default
			// included, must therefore have at least 6 characters, or indexing throws.
			char first, second;
			first = s[4];
			second = s[5];
			// Position 5 sets prefixCount, the cut length. For digits 7 to 9 the length also depends on
			// position 4: 5 when it is 1, 5, 6, 7 or 9, and 6 otherwise.
			switch (second)
			{
				// 'N' at position 5 clears both prefixCount and prefixEnd, so nothing is cut and nothing is
				// carried into resultStart.
				case 'N':
					{
						prefixCount = 0;
						prefixEnd = 0;
						break;
					}
				// For example, '2' at position 5 sets prefixCount to 3 and '6' sets it to 5. A
				// character outside 'N' and '0' to '9' leaves prefixCount from an earlier call,
				// and prefixEnd is changed here only by 'N'.
				case '0':
					{
						prefixCount = 3;

						break;
					}
				case '1':
					{
						prefixCount = 2;

						break;
					}
				case '2':
					{
						prefixCount = 3;

						break;
					}
				case '3':
					{
						prefixCount = 3;

						break;
					}
				case '4':
					{
						prefixCount = 4;

						break;
					}
				case '5':
					{
						prefixCount = 4;

						break;
					}
				case '6':
					{
						prefixCount = 5;

						break;
					}
				case '7':
					{
						// Worked case: first '5' with second '7' gives 5, and first '2' with
						// second '7' gives 6. The same split holds for '8' and '9'.
						if (first == '1' || first == '5' || first == '6' || first == '7' || first == '9')
						{
							prefixCount = 5;
						}
						else
						{
							prefixCount = 6;
						}
						break;
					}
				case '8':
					{
						if (first == '1' || first == '5' || first == '6' || first == '7' || first == '9')
						{
							prefixCount = 5;
						}
						else
						{
							prefixCount = 6;
						}
						break;
					}
				case '9':
					{
						if (first == '1' || first == '5' || first == '6' || first == '7' || first == '9')
						{
							prefixCount = 5;
						}
						else
						{
							prefixCount = 6;
						}
						break;
					}
			}
			// Only the values '3' and '4' at position 4 carry extra state. The other digits are
			// accepted without effect, while 'N' also zeroes prefixEnd.
			switch (first)
			{
				case 'N':
					{
						prefixEnd = 0;

						break;
					}
				case '0':
					{
						break;
					}
				case '1':
					{
						break;
					}
				case '2':
					{
						break;
					}
				case '3':
					{
						// Code '3' raises firstPrefixChosen and records in firstPrefix the prefix chosen by position 5. A
						// position-5 value above '6' leaves firstPrefix as it was.
						firstPrefixChosen = true;
						if (second == 'N')
						{
							firstPrefix = string.Empty;
						}
						else
						{
							if (second == '0')
							{
								// Each value here comes from the same StopWords.aa key as one of
								// the startsWith tests above. firstPrefix therefore holds one of
								// the strings that berawalan matches on.
								firstPrefix = StopWords.aa(1032014362);
							}
							else
							{
								if (second == '1')
								{
									firstPrefix = StopWords.aa(1032013145);
								}
								else
								{
									if (second == '2')
									{
										firstPrefix = StopWords.aa(1032013099);
									}
									else
									{
										if (second == '3')
										{
											firstPrefix = StopWords.aa(1032013119);
										}
										else
										{
											if (second == '4')
											{
												firstPrefix = StopWords.aa(1032013165);
											}
											else
											{
												if (second == '5')
												{
													firstPrefix = StopWords.aa(1032013123);
												}
												else
												{
													if (second == '6')
													{
														firstPrefix = StopWords.aa(1032014375);
													}
												}
											}
										}
									}
								}
							}
						}
						break;
					}
				case '4':
					{
						// Code '4' raises secondPrefixChosen and records the prefix in secondPrefix, chosen the same way
						// from position 5.
						secondPrefixChosen = true;
						if (second == 'N')
						{
							secondPrefix = string.Empty;
						}
						else
						{
							if (second == '0')
							{
								// The keys for '1' to '6' are also used by startsWith tests above.
								// The key for '0' is not among them. A position-5 value above '6'
								// leaves secondPrefix as it was.
								secondPrefix = StopWords.aa(1032017708);
							}
							else
							{
								if (second == '1')
								{
									secondPrefix = StopWords.aa(1032013090);
								}
								else
								{
									if (second == '2')
									{
										secondPrefix = StopWords.aa(1032013109);
									}
									else
									{
										if (second == '3')
										{
											secondPrefix = StopWords.aa(1032013065);
										}
										else
										{
											if (second == '4')
											{
												secondPrefix = StopWords.aa(1032013176);
											}
											else
											{
												if (second == '5')
												{
													secondPrefix = StopWords.aa(1032013134);
												}
												else
												{
													if (second == '6')
													{
														secondPrefix = StopWords.aa(1032017254);
													}
												}
											}
										}
									}
								}
							}
						}
						break;
					}
				case '5':
					{
						break;
					}
				case '6':
					{
						break;
					}
				case '7':
					{
						break;
					}
				case '8':
					{
						break;
					}
				case '9':
					{
						break;
					}
			}// end of switch
			// The code is returned whether a test matched or the default was kept. removePrefix
			// only checks its length.
			return s;
		}
		/// <summary>
		/// Applies the prefix code only when it is non-empty. resultStart takes prefixEnd only when the result
		/// still measures above 1 by m(). Otherwise measure is zeroed.
		/// </summary>
		void removePrefix()
		{
			measure = 0;
			bool hasPrefixCode = false;
			string prefixCode = berawalan();
			// berawalan reads position 5 of its result, so any code it returns has at least 6
			// characters. This test passes whenever berawalan returns normally.
			if (prefixCode.Length > 0)
			{
				startsWith(prefixCode);
				hasPrefixCode = true;
			}
			// hasPrefixCode is true on every normal path here, so the choice rests on m(). When
			// m() fails, resultStart keeps whatever value it had before.
			if (hasPrefixCode && m() > 1)
			{
				resultStart = prefixEnd;
			}
			else
			{
				measure = 0;
			}
		}
		/// <summary>
		/// stem term and returns base form (stem) from this package.
		/// </summary>
		/// <param name="s">
		/// string.
		/// </param>
		public virtual string stem(string s)
		{
			// The characters are taken through ToCharArray, so the caller's string is left alone.
			// A null s throws NullReferenceException before any stemming. When stemming reports no
			// change, the input string itself is returned rather than the buffer's text.
			string result;
			if (stem(s.ToCharArray(), s.Length))
			{
				result = ToString();
			}
			else
			{
				result = s;
			}
			return result;
		}
		/// <summary>
		/// stem term and return base form (stem)
		/// </summary>
		public virtual bool stem(char[] word)
		{
			// word must be non-null, and its whole length is stemmed from index 0.
			return stem(word, word.Length);
		}
		// set the input of the stemmer
		/// <param name="word">both array of char and length(word, word_length).
		/// </param>
		public virtual bool stem(char[] word, int wordLen)
		{
			// This is the same as stem(word, 0, wordLen). wordLen may be shorter than the array to
			// stem a leading part only.
			return stem(word, 0, wordLen);
		}
		// set the input of the stemmer from a part of a buffer
		/// <param name="wordBuffer">both array of char and length.
		/// </param>
		public virtual bool stem(char[] wordBuffer, int offset, int wordLen)
		{
			// reset() runs before the copy. If offset + wordLen runs past wordBuffer, Array.Copy
			// throws ArgumentException with reset() already done and length still holding the old
			// word's value.
			reset();
			// The buffer only grows, to wordLen + 1, and never shrinks. A later shorter word
			// reuses the larger array, and length, not buffer.Length, marks where the word ends.
			if (buffer.Length < wordLen)
			{
				buffer = new char[wordLen + 1];
			}
			Array.Copy(wordBuffer, offset, buffer, 0, wordLen);
			length = wordLen;
			// Stemming always starts at index 0 of the internal buffer, because the word was
			// copied there whatever offset it had in wordBuffer.
			return stem(0);
		}
		/// <summary>
		/// stem the word that is already in the buffer
		/// </summary>
		public virtual bool stem()
		{
			// Stems whatever the buffer holds up to length, such as a previous result, without
			// calling reset() first.
			return stem(0);
		}
		/*
		* Stem a word provided in a buffer.
		*
		* @param i0 The offset into the buffer of the first character.
		* @return True iff the stemming process changed the value of the buffer.
		*/
		public virtual bool stem(int i0)
		{
			// end is the index of the last character. For a 5-letter word with i0 = 0, end = 4.
			end = length - 1;
			// start is the index of the first character. With i0 = 0 the word spans buffer indexes
			// 0 through end.
			start = i0;
			// Words of 2 characters or fewer skip stripping. Length 2 with i0 = 0 gives end 1,
			// which is not above start + 1 = 1, while length 5 gives end 4, so stripping runs.
			if (end > start + 1)
			{
				// The returned code is not kept here. Since berakhiran throws
				// NotSupportedException, that exception leaves stem for every word long enough to
				// reach this call.
				berakhiran();
				removeReduplicationAndAffixes();
			}
			// If stripping did not run, end still equals length - 1, so this test fails and
			// changed keeps the value it had. This is the only line in the file that sets changed,
			// and it only sets it to true.
			if (length != end + 1)
			{
				changed = true;
			}
			// The length is rebuilt from end, so any shortening of the end index during stemming
			// shows up in length and in ToString().
			length = end + 1;
			// The result is the changed flag, not a comparison of the buffer before and after.
			return changed;
		}// end of stem()
	}// end of Indo
}
