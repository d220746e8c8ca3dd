/*
 * Tags an entry as an adjective by its type; WordForm does all matching.
 */
namespace EnglishRewriter.Commons
{
    public class Adjective : WordForm
    {
        public Adjective( string entry, bool isWholeEntry ) : base( entry, isWholeEntry )
        {
        }
    }
}
