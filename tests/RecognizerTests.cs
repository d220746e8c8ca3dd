/*
 * Checks both recognizers on small data files: parts of speech come back as WordForm type names,
 * and senses as space-joined synonym lists, both in order. Unknown words, prefixes and the empty
 * word yield nothing, and a malformed morphology file throws on construction.
 */
using EnglishRewriter.MorphologyWorker;
using EnglishRewriter.SenseWorker;
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace EnglishRewriter.Tests
{
    /// <summary>
    /// Runs both recognizers on the example's data files, which the build copies beside the tests.
    /// </summary>
    public class RecognizerTests
    {
        /// <summary>
        /// xUnit makes a new instance per test, so both files reload each time.
        /// </summary>
        private EnglishRecognizer morphology = new EnglishRecognizer( "morphology.txt" );
        private SenseRecognizer senses = new SenseRecognizer( "senses.txt" );

        private string[] PartsOfSpeech( string word )
        {
            // Type names such as Noun stand for parts of speech.
            return morphology.Recognize( word ).Select( form => form.GetType().Name ).ToArray();
        }

        private string[] Senses( string word )
        {
            return senses.GetConcepts( word ).Select( sense => string.Join( " ", sense.Symonyms ) ).ToArray();
        }

        [Fact]
        public void GetConceptsReturnsEverySenseOfAWordInFileOrder()
        {
            // car belongs to two senses, expected in file order.
            Assert.Equal( new[] { "car auto automobile", "car railcar carriage" }, Senses( "car" ) );
            Assert.Equal( new[] { "better superior finer" }, Senses( "better" ) );
            Assert.Empty( Senses( "bicycle" ) );
        }

        [Fact]
        public void RecognizeReturnsEveryPartOfSpeechInOrder()
        {
            Assert.Equal( new[] { "Noun", "Verb" }, PartsOfSpeech( "runs" ) );
            Assert.Equal( new[] { "Adjective", "Adverb" }, PartsOfSpeech( "better" ) );
            Assert.Empty( PartsOfSpeech( "bicycle" ) );
        }

        [Theory]
        [InlineData( "ca" )]
        [InlineData( "" )]
        public void PartOfAWordOrTheEmptyWordMatchesNothing( string word )
        {
            // ca is only a prefix of car, so only whole words may match.
            Assert.Empty( PartsOfSpeech( word ) );
            Assert.Empty( Senses( word ) );
        }

        [Fact]
        public void MorphologyFileWithFewerThanFourSectionsThrows()
        {
            string path = Path.GetTempFileName();
            File.WriteAllText( path, "car<sp>good<sp>well" );
            // Three <sp>-separated sections, one short of four, must fail in the constructor.
            Assert.Throws<IndexOutOfRangeException>( () => new EnglishRecognizer( path ) );
            File.Delete( path );
        }
    }
}
