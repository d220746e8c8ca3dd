/*
 * Loads a morphology file into four lists, one per part of speech, and answers word lookups by
 * scanning them. The constructor splits the text on "<sp>" into sections for nouns, adjectives,
 * adverbs and verbs, in that order. It then splits each section on its own tag and builds one
 * entry per piece. Recognize tests every entry and returns all matches, so one word can come back
 * as several forms.
 */
using EnglishRewriter.Commons;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace EnglishRewriter.MorphologyWorker
{
    public class EnglishRecognizer
    {
        public EnglishRecognizer( string morphologyFilePAth )
        {
            string fileContents = File.ReadAllText( morphologyFilePAth );
            // Fewer than four sections makes types[3] throw IndexOutOfRangeException, and any
            // section after the fourth is ignored. StringSplitOptions.None keeps empty pieces, so
            // a tag at a section's start or end still creates an entry from an empty string.
            string[] types = fileContents.Split( new string[] { "<sp>" }, StringSplitOptions.None );
            string[] nm = types[ 0 ].Split( new string[] { "<n>" }, StringSplitOptions.None );
            foreach( string n in nm )
            {
                nouns.Add( new Noun( n, true ) );
            }
            string[] aj = types[ 1 ].Split( new string[] { "<aj>" }, StringSplitOptions.None );
            foreach( string n in aj )
            {
                adjectives.Add( new Adjective( n, true ) );
            }
            string[] av = types[ 2 ].Split( new string[] { "<av>" }, StringSplitOptions.None );
            foreach( string n in av )
            {
                adverbs.Add( new Adverb( n, true ) );
            }
            string[] v = types[ 3 ].Split( new string[] { "<v>" }, StringSplitOptions.None );
            foreach( string n in v )
            {
                verbs.Add( new Verb( n, true ) );
            }
        }

        public WordForm[] Recognize( string word )
        {
            List<WordForm> result = new List<WordForm>();

            foreach( Noun n in nouns )
            {
                if( n.SirchForm( word ) )
                {
                    result.Add( n );
                }
            }
            foreach( Adjective n in adjectives )
            {
                if( n.SirchForm( word ) )
                {
                    result.Add( n );
                }
            }
            foreach( Adverb n in adverbs )
            {
                if( n.SirchForm( word ) )
                {
                    result.Add( n );
                }
            }
            foreach( Verb n in verbs )
            {
                if( n.SirchForm( word ) )
                {
                    result.Add( n );
                }
            }

            // Matches come back nouns first, then adjectives, adverbs and verbs; no match gives an
            // empty array.
            return result.ToArray();
        }

        /// <summary>
        /// These lists are filled only in the constructor.
        /// </summary>
        private List<Noun> nouns = new List<Noun>();
        private List<Adjective> adjectives = new List<Adjective>();
        private List<Adverb> adverbs = new List<Adverb>();
        private List<Verb> verbs = new List<Verb>();
    }
}
