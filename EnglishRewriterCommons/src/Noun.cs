/*
 * Tags an entry as a noun by its type; WordForm does all matching.
 */
namespace EnglishRewriter.Commons
{
    public class Noun : WordForm
    {
        public Noun( string entry, bool isWholeEntry ) : base( entry, isWholeEntry )
        {
        }
    }
}
