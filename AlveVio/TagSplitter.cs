/*
 * Splits a string on every non-overlapping occurrence of a separator string and keeps empty
 * pieces; null input or separator gives null.
 */
using System.Collections.Generic;

namespace AlveVio
{
    public class TagSplitter
    {
        public static string[] Split(string data, string splitter)
        {
            if (data == null || splitter == null) return null;
            int plus = 0;
            List<string> tt = new List<string>();
            for (int c = 0; c <= data.Length - splitter.Length; c++)
            {
                if (data.Substring(c, splitter.Length) == splitter)
                {
                    tt.Add(data.Substring(plus, c - plus));
                    plus = c + splitter.Length;
                    // The scan resumes right after the separator, so "a||b|" split on "|" gives
                    // "a", "", "b", "", and "aaa" split on "aa" gives "", "a".
                    c = plus - 1;
                }
            }
            tt.Add(data.Substring(plus));
            return tt.ToArray();
        }
    }
}
