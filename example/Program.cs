using EnglishRewriter.Commons;
using EnglishRewriter.MorphologyWorker;
using EnglishRewriter.SenseWorker;
using System;

namespace EnglishRewriter.Example
{
    /// <summary>
    /// Does the rewriter's part: loads both recognizers and prints, for each word after the two
    /// file paths, its parts of speech and the synonyms of each sense it belongs to.
    /// </summary>
    public class Program
    {
        public static void Main( string[] args )
        {
            EnglishRecognizer morphology = new EnglishRecognizer( args[ 0 ] );
            SenseRecognizer senses = new SenseRecognizer( args[ 1 ] );
            for( int i = 2; i < args.Length; i++ )
            {
                Console.WriteLine( args[ i ] );
                foreach( WordForm form in morphology.Recognize( args[ i ] ) )
                {
                    Console.WriteLine( "  " + form.GetType().Name );
                }
                foreach( Sense sense in senses.GetConcepts( args[ i ] ) )
                {
                    Console.WriteLine( "  sense: " + string.Join( ", ", sense.Symonyms ) );
                }
            }
        }
    }
}
