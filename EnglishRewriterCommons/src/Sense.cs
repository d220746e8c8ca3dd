using System;

namespace EnglishRewriter.Commons
{
    /// <summary>
    /// One sense: the synonyms of one "<ct>" piece of the senses file, separated by white space.
    /// </summary>
    public class Sense
    {
        public Sense( string data )
        {
            Symonyms = data.Split( (char[])null, StringSplitOptions.RemoveEmptyEntries );
        }

        public string[] Symonyms { get; private set; }
    }
}
