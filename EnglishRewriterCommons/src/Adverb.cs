/*
 * Tags an entry as an adverb by its type; WordForm does all matching.
 */
namespace EnglishRewriter.Commons
{
    public class Adverb : WordForm
    {
        public Adverb( string entry, bool isWholeEntry ) : base( entry, isWholeEntry )
        {
        }
    }
}
