/*
 * Reduces words to stems by suffix replacement, using a suffix table loaded from an embedded text
 * resource chosen by level. The constructor and SetLevel refill the shared table. Stem lowercases
 * the word, skips past its first vowel, then replaces the longest remaining suffix found in the
 * table.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace BulStem
{
    public class Stemmer
    {
        private StemmingLevel _level = StemmingLevel.Low;

        /// <summary>
        /// Maps a suffix to its replacement. Loading uses Add, so a suffix listed twice in one
        /// resource throws ArgumentException.
        /// </summary>
        private System.Collections.Hashtable _dict = new System.Collections.Hashtable();

        /// <summary>
        /// Rules whose count is 1 or less are dropped when loading.
        /// </summary>
        private int _threshold = 1;

        
        public Stemmer(StemmingLevel level = StemmingLevel.Low)
        {
            _level = level;
            SetLevel(level);
        }


        private static System.Text.RegularExpressions.Regex _dataregex =
                new System.Text.RegularExpressions.Regex(@"(\/\/"".+)|(^\r$)", System.Text.RegularExpressions.RegexOptions.Compiled);

        /// <summary>
        /// Parses "suffix replacement count", e.g. "ите и 5" gives groups "ите", "и", "5"; anything
        /// after the digits is ignored.
        /// </summary>
        private static System.Text.RegularExpressions.Regex _stemregex =
            new System.Text.RegularExpressions.Regex(@"(.+)\s(.+)\s([\d]+).*", System.Text.RegularExpressions.RegexOptions.Compiled);

        // The word's opening consonants and its first vowel: at least the first syllable stays.
        private static System.Text.RegularExpressions.Regex _vowelregex =
            new System.Text.RegularExpressions.Regex(@"[^аъоуеияю]*[аъоуеияю]", System.Text.RegularExpressions.RegexOptions.Compiled);


        public StemmingLevel Level
        {
            get
            {
                return _level;
            }
        }

        /// <summary>
        /// _level changes only after the load returns without throwing.
        /// </summary>
        public void SetLevel(StemmingLevel level)
        {
            LoadData(level);
            _level = level;
        }


        private void LoadData(StemmingLevel level)
        {
            switch (level)
            {
                case StemmingLevel.Low: LoadData("BulStem.res.stemming_dict_1_0_0.txt"); break;
                case StemmingLevel.Medium: LoadData("BulStem.res.stemming_dict_2_0_0.txt"); break;
                case StemmingLevel.High: LoadData("BulStem.res.stemming_dict_3_0_0.txt"); break;
            }
        }

        /// <summary>
        /// The strict UTF8Encoding throws on invalid bytes, and a missing resource name yields a
        /// null stream that StreamReader rejects.
        /// </summary>
        private void LoadData(string resName)
        {
            _dict.Clear();

            Assembly asm = Assembly.GetExecutingAssembly();

            using (Stream stream = asm.GetManifestResourceStream(resName))
            using (var reader = new StreamReader(stream, new UTF8Encoding(true, true)))
            {
                string line;
                while ((line = reader.ReadLine()) != null)
                {
                    var match = _stemregex.Match(line);
                    if (match.Success)
                    {
                        if (match.Groups.Count == 4)
                        {
                            var count = int.Parse(match.Groups[3].Value);
                            if (count > _threshold)
                            {
                                _dict.Add(match.Groups[1].Value, match.Groups[2].Value);
                            }
                        }
                    }
                }

            }
        }

        public string Stem(string word)
        {
            string result = word.ToLower();

            var m = _vowelregex.Match(result, 0);
            if (!m.Success)
            {
                return result;
            }

            // For "книгите" the first vowel is at 2, so index is 3 and keys start at 4: "ите",
            // then "те", then "е".
            int index = m.Index + m.Captures[0].Value.Length;

            // Shorter keys come later, so the longest matching suffix wins.
            for (int i = index + 1; i < result.Length; ++i)
            {
                var key = result.Substring(i);
                var value = (string)_dict[key];
                if (value != null)
                {
                    return result.Substring(0, i) + value;
                }
            }

            return result;
        }
    }

    /// <summary>
    /// Any other value matches no case in LoadData, so the table keeps its old contents while Level
    /// still takes the new value.
    /// </summary>
    public enum StemmingLevel
    {
        Low = 1,
        Medium = 2,
        High = 3
    }
}
