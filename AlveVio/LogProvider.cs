/*
 * Keeps one process-wide, numbered in-memory log that drops its oldest entries when full.
 */
using System.Collections.Generic;

namespace AlveVio
{
    public class LogProvider
    {
        public void setMaxLogSize(int l)
        {
            MaxLogSize = l;
        }
        static int line = 1;
        static int MaxLogSize = 300;
        static List<string> Log = new List<string>();
        public static void setLog(string s)
        {
            // The check runs before adding, so the log holds up to MaxLogSize + 1 entries: with
            // 300, a 301-entry log drops one entry and grows back to 301. Line numbers keep rising
            // after trimming.
            if (Log.Count > MaxLogSize) Log.RemoveAt(0);
            Log.Add(line + " \t" + s); line++;
        }
        public static string getLog()
        {
            string s = "";
            if (Log.Count == 0) return s;
            for (int i = 0; i < Log.Count; i++)
            {
                if (i < Log.Count - 1) s += Log[i] + "\n";
                else s += Log[i];
            }
            return s;
        }
    }
}
