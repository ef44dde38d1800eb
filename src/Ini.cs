/*
 * Reads and writes single keys of an INI file by loading all its lines and, on write, rewriting
 * the whole file. Find returns the key's line. Failing that, it returns the section header's line,
 * so a write can insert right after it. Otherwise it returns -1, so a write appends a new section
 * at the end. Every call rereads the file, so nothing is cached between calls.
 */
using System.Collections.Generic;
using System.IO;

namespace MiroTor
{
    /// <summary>A plain INI file: [section] lines followed by key=value lines.</summary>
    public class Ini
    {
        private string path;

        public Ini(string path)
        {
            this.path = path;
        }

        /// <summary>Returns the value, or "" when the file, section or key is missing.</summary>
        public string ReadValue(string section, string key)
        {
            List<string> lines = ReadLines();
            int i = Find(lines, section, key);
            // A header index means the section exists without the key, so that case also returns
            // "". The value is everything after the first '=', so further '=' signs stay in it.
            return i < 0 || lines[i].Trim().StartsWith("[") ? "" : lines[i].Substring(lines[i].IndexOf('=') + 1).Trim();
        }

        public void WriteValue(string section, string key, string value)
        {
            List<string> lines = ReadLines();
            int i = Find(lines, section, key);
            if (i < 0)
            {
                lines.Add("[" + section + "]");
                lines.Add(key + "=" + value);
            }
            else if (lines[i].Trim().StartsWith("["))
            {
                // Inserts right under the header, so a new key becomes the first line of its
                // section.
                lines.Insert(i + 1, key + "=" + value);
            }
            else
            {
                lines[i] = key + "=" + value;
            }
            File.WriteAllLines(path, lines);
        }

        private List<string> ReadLines()
        {
            return File.Exists(path) ? new List<string>(File.ReadAllLines(path)) : new List<string>();
        }

        /// <summary>The key's line; else the section's header line; else -1.</summary>
        private int Find(List<string> lines, string section, string key)
        {
            int header = -1;
            for (int i = 0; i < lines.Count; i++)
            {
                string line = lines[i].Trim();
                if (line.StartsWith("["))
                {
                    if (header >= 0)
                    {
                        // A second header ends the section, so a key of the same name in a later
                        // section never matches.
                        break;
                    }
                    if (line == "[" + section + "]")
                    {
                        header = i;
                    }
                }
                else if (header >= 0 && line.Contains("=") && line.Substring(0, line.IndexOf('=')).Trim() == key)
                {
                    // Compares the trimmed text before the first '=' with key, exactly and with
                    // case.
                    return i;
                }
            }
            return header;
        }
    }
}
