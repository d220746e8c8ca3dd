/*
 * Tags an entry as a verb by its type; WordForm does all matching.
 */
namespace EnglishRewriter.Commons
{
    public class Verb : WordForm
    {
        public Verb( string entry, bool isWholeEntry ) : base( entry, isWholeEntry )
        {
        }
    }
}
