/*
 * Parses numbers and cleans text using one shared, changeable separator. NumberOnly strips a
 * string to digits and that separator, Convert parses with it as the decimal mark, and
 * RemoveAccents reduces text to a small ASCII character set.
 */
using System;
using System.Text;
using System.Text.RegularExpressions;

namespace AlveVio
{
    public class FSConvertor
    {
        /// <summary>
        /// Changing this affects NumberOnly and both Convert overloads for every caller.
        /// </summary>
        public static char separator = ',';
        /// <summary>
        /// Null gives null; with the default separator, "12,5 kg" gives "12,5".
        /// </summary>
        public static String NumberOnly(string s)
        {
            if (s == null) return null;
            char[] cc = new char[s.Length];
            int i = 0;
            foreach (char c in s)
                if ((c >= '0' && c <= '9') || c == separator) cc[i++] = c;
            return new string(cc, 0, i);
        }
        public static double Convert(string value)
        {
            double d = 0;
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberDecimalSeparator = separator.ToString();
            // On failure TryParse sets d to 0, so unparseable or null input returns 0.
            double.TryParse(value, System.Globalization.NumberStyles.Number, nfi, out d);
            return d;
        }
        public static double Convert(string value, double def)
        {
            double d = def;
            System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
            nfi.NumberDecimalSeparator = separator.ToString();
            if (!double.TryParse(value, System.Globalization.NumberStyles.Number, nfi, out d)) d = def;
            return d;
        }

        /// <summary>
        /// Null gives "". Text is encoded to code page 1251 and decoded as ASCII, where bytes above
        /// 127 become '?'. The regex then turns everything except letters, digits and = - _ / into
        /// a space, so "x!y" becomes "x y".
        /// </summary>
        public static String RemoveAccents(String source)
        {
            if (source == null) return "";
            byte[] tempBytes = Encoding.GetEncoding(1251).GetBytes(source);
            Regex reg = new Regex("[^a-zA-Z0-9=\\-_/]");
            return reg.Replace(System.Text.Encoding.ASCII.GetString(tempBytes), " ");
        } 
    }
}
