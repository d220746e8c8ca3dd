using System;
using System.Linq;

namespace EnglishRewriter.Commons
{
    /// <summary>
    /// One dictionary entry: all forms of one word, e.g. "go goes went gone going".
    /// </summary>
    public abstract class WordForm
    {
        /// <param name="isWholeEntry">True when <paramref name="entry"/> holds all forms,
        /// separated by white space; false when it is a single form.</param>
        protected WordForm( string entry, bool isWholeEntry )
        {
            forms = isWholeEntry ? entry.Split( (char[])null, StringSplitOptions.RemoveEmptyEntries ) : new string[] { entry };
        }

        /// <summary>
        /// True when <paramref name="word"/> equals one of the entry's forms.
        /// </summary>
        public bool SirchForm( string word )
        {
            return forms.Contains( word );
        }

        private string[] forms;
    }
}
