/*
 * Loads senses from a text file split on "<ct>" markers, one Sense per chunk, then finds every
 * sense whose Symonyms contains a given word.
 */
using EnglishRewriter.Commons;
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

namespace EnglishRewriter.SenseWorker
{
    public class SenseRecognizer
    {
        private List<Sense> concepts = new List<Sense>();
        public SenseRecognizer(string filePath)
        {
            string fileContents = File.ReadAllText(filePath);
            // With StringSplitOptions.None, text before the first marker or after the last becomes
            // a Sense too, even when empty.
            IEnumerable<string> data = fileContents.Split(new string[]{ "<ct>"}, StringSplitOptions.None);
            foreach (string s in data)
            {
                concepts.Add(new Sense(s));
            }
        }

        /// <summary>
        /// Scans all senses in file order and returns an empty array when none match.
        /// </summary>
        public Sense[] GetConcepts(string word)
        {
            List<Sense> data = new List<Sense>();
            foreach(Sense sen in concepts)
            {
                if(sen.Symonyms.Contains(word))
                {
                    data.Add(sen);
                }
            }

            return data.ToArray();
        }
    }
}
