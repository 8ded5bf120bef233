using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;

namespace VelriRen.FullTextSearch.Version1
{
    /// <summary>
    /// Full-text search over the pages of one library. The index folder holds the text of each
    /// page in a file named after the page: "MOD.page1.htm" (or .html, .txt) is the text of page
    /// MOD.page1. Markup, scripts and styles of .htm/.html files are left out. The words are read
    /// once, when the finder is made.
    /// </summary>
    public class Finder : IDisposable
    {
        private static readonly string[] c_Extensions = { ".htm", ".html", ".txt" };
        private static readonly Regex c_NoTextBlocks = new Regex(@"<(script|style)\b.*?</\1\s*>", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        private static readonly Regex c_Tags = new Regex(@"<[^>]*>", RegexOptions.Singleline);

        /// <summary>
        /// Word -> page name -> number of times the word is on the page.
        /// </summary>
        private Dictionary<string, Dictionary<string, int>> m_Words = new Dictionary<string, Dictionary<string, int>>(StringComparer.Ordinal);

        /// <summary>
        /// Throws DirectoryNotFoundException when the folder does not exist.
        /// </summary>
        public Finder(string indexFolder)
        {
            if (!Directory.Exists(indexFolder))
                throw new DirectoryNotFoundException(indexFolder);

            foreach (string file in Directory.GetFiles(indexFolder))
            {
                string ext = Path.GetExtension(file).ToLowerInvariant();
                if (Array.IndexOf(c_Extensions, ext) < 0)
                    continue;

                string text = File.ReadAllText(file, Encoding.UTF8);
                if (ext != ".txt")
                    text = WebUtility.HtmlDecode(c_Tags.Replace(c_NoTextBlocks.Replace(text, " "), " "));

                AddPage(Path.GetFileNameWithoutExtension(file), text);
            }
        }

        private void AddPage(string pageName, string text)
        {
            foreach (string word in GetWords(text))
            {
                Dictionary<string, int> pages;
                if (!m_Words.TryGetValue(word, out pages))
                {
                    pages = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                    m_Words.Add(word, pages);
                }
                int count;
                pages.TryGetValue(pageName, out count);
                pages[pageName] = count + 1;
            }
        }

        /// <summary>
        /// The words of a text as the finder compares them: runs of letters and digits, in lower
        /// case.
        /// </summary>
        public static List<string> GetWords(string text)
        {
            List<string> words = new List<string>();
            int start = -1;
            for (int i = 0; i <= text.Length; i++)
            {
                bool inWord = i < text.Length && char.IsLetterOrDigit(text[i]);
                if (inWord && start < 0)
                    start = i;
                else if (!inWord && start >= 0)
                {
                    words.Add(text.Substring(start, i - start).ToLowerInvariant());
                    start = -1;
                }
            }
            return words;
        }

        /// <summary>
        /// The pages on which every word of the query begins some word of the page, the page with
        /// the most such words first (equal ones by name). A query without words finds nothing.
        /// </summary>
        public List<string> Find(string query)
        {
            List<string> queryWords = GetWords(query);
            Dictionary<string, int> found = null;

            foreach (string queryWord in queryWords)
            {
                // Hits of this query word, through every page word it begins.
                Dictionary<string, int> hits = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                foreach (KeyValuePair<string, Dictionary<string, int>> word in m_Words)
                {
                    if (!word.Key.StartsWith(queryWord, StringComparison.Ordinal))
                        continue;
                    foreach (KeyValuePair<string, int> page in word.Value)
                    {
                        int count;
                        hits.TryGetValue(page.Key, out count);
                        hits[page.Key] = count + page.Value;
                    }
                }

                if (found == null)
                {
                    found = hits;
                    continue;
                }

                Dictionary<string, int> both = new Dictionary<string, int>(StringComparer.OrdinalIgnoreCase);
                foreach (KeyValuePair<string, int> page in found)
                {
                    int count;
                    if (hits.TryGetValue(page.Key, out count))
                        both.Add(page.Key, page.Value + count);
                }
                found = both;
            }

            List<string> result = new List<string>();
            if (found == null)
                return result;

            result.AddRange(found.Keys);
            result.Sort((a, b) => found[a] != found[b] ? found[b].CompareTo(found[a]) : string.Compare(a, b, StringComparison.OrdinalIgnoreCase));
            return result;
        }

        public void Dispose()
        {
            m_Words.Clear();
        }
    }
}
