/*
 * Pulls text from between two markers, and reads and writes whole text files, reporting problems
 * in message boxes rather than exceptions. The Parse overloads share one scan: it finds the first
 * start marker, then the first end marker after it. The scan records the extracted range in the
 * static Start and End fields, which each later successful call overwrites.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace AlveVio
{
    public class FileParser
    {
        /// <summary>
        /// Set only by a successful Parse: Start is the index just after the start marker, End the
        /// index of the end marker. A failed Parse leaves both unchanged.
        /// </summary>
        public static int Start = 0;
        public static int End = 0;

        public static string Parse(string data, string[] tags, string def)
        {
            string s = Parse(data, tags);
            // An empty result, whether the markers were not found or had nothing between them,
            // falls back to def, or to "" when def is null.
            return (s == null || s == "" ? (def == null ? "" : def) : s);
        }
        public static string Parse(string data, string start, string end, string def)
        {
            string s = Parse(data, new string[] { start, end });
            return (s == null || s == "" ? (def == null ? "" : def) : s);
        }
        /// <summary>
        /// For data "a&lt;b&gt;x&lt;/b&gt;" with tags "&lt;b&gt;" and "&lt;/b&gt;", start is 1 and
        /// stop is 5, giving "x" with Start 4 and End 5. Only tags[0] and tags[1] are used. Fewer
        /// than two tags, a null tag or any other exception yields "".
        /// </summary>
        public static string Parse(string data, string[] tags)
        {
            if (data == null || tags == null || tags.Length == 0) return "";
            int start = -1, stop = -1;
            try
            {
                for (int s = 0; s < data.Length - tags[0].Length; s++)
                    if (data.Substring(s, tags[0].Length) == tags[0])
                    {
                        start = s; break;
                    }
                for (int s = (start + tags[0].Length); s <= (data.Length - tags[1].Length); s++)
                    if (data.Substring(s, tags[1].Length) == tags[1])
                    {
                        stop = s; break;
                    }
                // Adjacent markers with nothing between them fail this test and return "".
                if (start != -1 && stop != -1 && (start + tags[0].Length < stop))
                {
                    int ss = start + tags[0].Length;
                    int l = stop - (start + tags[0].Length);
                    Start = ss;
                    End = ss + l;
                    return data.Substring(ss, l);
                }
                return "";
            }
            catch { return ""; }
        }
        /// <summary>
        /// Reads the file as UTF-8 and drops empty lines. A missing file, or one with no non-empty
        /// lines, shows a message box, and both cases return an empty array.
        /// </summary>
        public static string[] LoadLines(string FileName)
        {
            StreamReader sr;
            List<string> data = new List<string>();
            if (!File.Exists(FileName))
            {
                MessageBox.Show("Súbor " + FileName + " neexistuje!");
                return data.ToArray();
            }
            FileStream fs = File.Open(FileName, FileMode.Open, FileAccess.Read); // open file if exists
            sr = new StreamReader(fs, Encoding.UTF8);
            bool end = false;
            while (!end)
            {
                string s = sr.ReadLine();
                if (s != null && s != "") data.Add(s);
                if (s == null) end = true;
            }
            if (fs != null) fs.Close();
            if (data.Count == 0) MessageBox.Show("Súbor " + FileName + " je prázdny!");
            return data.ToArray();
        }
        /// <summary>
        /// Returns null for a missing file. When opening fails, it shows the exception message and
        /// returns "". Otherwise it returns the whole UTF-8 text.
        /// </summary>
        public static string LoadFile(string FileName)
        {
            if (!File.Exists(FileName))
            {
                MessageBox.Show("Súbor " + FileName + " neexistuje!");
                return null;
            }
            FileStream fs;
            try
            {
                fs = File.Open(FileName, FileMode.Open, FileAccess.Read); // open file if exists
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message); return "";
            }
            string s = new StreamReader(fs, Encoding.UTF8).ReadToEnd();
            if (fs != null) fs.Close();
            if (s.Length == 0) MessageBox.Show("Súbor " + FileName + " je prázdny!");
            return s;
        }
        /// <summary>
        /// Nothing is written for a null or empty name or data. The dialog object is never shown:
        /// the text goes straight to FileName with FileMode.Create, which replaces any existing
        /// file. Write errors appear in a message box.
        /// </summary>
        public static void Save(string FileName, string data)
        {
            if (FileName == null || FileName == "" || data == "" || data == null) return;
            SaveFileDialog save = new SaveFileDialog();
            save.FileName = FileName;
            if (save.CheckPathExists)
            {
                try
                {
                    using (StreamWriter str = new StreamWriter(File.Open(FileName, FileMode.Create)))
                    {
                        str.Write(data);
                        str.Flush();
                        str.Close();
                    }
                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }
}
