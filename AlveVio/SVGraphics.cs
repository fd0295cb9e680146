/*
 * Builds an SVG document as a list of text lines. Each drawing call turns System.Drawing pens,
 * colors, points or fonts into one element and appends it, indented by the current group depth.
 * GroupOpen and GroupClose must be called in pairs to nest elements inside <g> blocks. GetData
 * wraps everything collected so far in an <svg> element sized by the constructor. Numbers use a
 * point as the decimal separator, so the output does not depend on the current culture.
 */
using System.Collections.Generic;
using System.Drawing;

namespace AlveVio
{
    public class SVGraphics
    {
        /// <summary>
        /// Static, so every instance shares it; each constructor call sets it to the same values.
        /// </summary>
        static System.Globalization.NumberFormatInfo nfi = new System.Globalization.NumberFormatInfo();
        private int Width;
        private int Height;
        /// <summary>
        /// Number of groups currently open; Tabs turns it into indentation.
        /// </summary>
        private int group = 0;
        public SVGraphics(int w, int h)
        {
            Width = w;
            Height = h;
            nfi.NumberDecimalSeparator = ".";
            nfi.NumberDecimalDigits = 2;
        }
        #region tools
        /// <summary>
        /// Element lines in drawing order, each already prefixed with the indent of its group.
        /// </summary>
        private List<string> data = new List<string>();
        private string Tabs
        {
            get
            {
                string t = "";
                for (int i = 0; i < group; i++) t += "\t";
                return t;
            }
        }
        private string singletag(string s)
        { return "<" + s + " />"; }
        private string pairtaginline(string name, string style, string data)
        { return "<" + name + " " + style + ">" + data + "</" + name + ">"; }
        /// <summary>
        /// Each inner line gets one extra tab on top of the indent it already carries; the opening
        /// and closing tags use the current depth.
        /// </summary>
        private List<string> pairtag(string name, string style, List<string> lines)
        {
            List<string> r = new List<string>();
            r.Add(Tabs + "<" + name + " " + style + ">");
            foreach (string l in lines) r.Add("\t" + l);
            r.Add(Tabs + "</" + name + ">");
            return r;
        }
        private string fill(string s)
        { return "fill:" + s; }
        private string fill(System.Drawing.Color c)
        { return "fill:" + rgb(c); }

        private string stroke(string s)
        { return "stroke:" + s; }
        private string opacity(int a)
        {
            // Full opacity writes no property at all. Otherwise, alpha 128 gives 128/255, about
            // 0.502.
            if (a == 255) return "";
            return "opacity:" + (a / 255.0).ToString(nfi);
        }
        private string stroke(System.Drawing.Color c)
        { return stroke(rgb(c)); }
        private string SVGPoint(System.Drawing.PointF p)
        { return p.X.ToString(nfi) + "," + p.Y.ToString(nfi); }
        private string strokewidth(double d)
        { return "stroke-width:" + d.ToString(nfi); }
        private string rgb(System.Drawing.Color c)
        { return "rgb(" + c.R + "," + c.G + "," + c.B + ")"; }
        /// <summary>
        /// The leading ";" lets the result be appended straight onto a style string; it adds
        /// nothing when the color is opaque.
        /// </summary>
        private string Alpha(System.Drawing.Color c)
        { if (c.A == 255) return ""; return ";" + opacity(c.A); }

        public string GetData
        {
            // Each read rebuilds the whole text from the collected lines and does not clear them.
            get { return DataToString(pairtag("svg", pair("width", Width) + pair("height", Height), data)); }
        }
        private string DataToString(List<string> lines)
        {
            string s = "";
            // Every line is prefixed again with the current depth, which adds nothing once all
            // groups are closed.
            foreach (string l in lines) s += Tabs + l + "\r\n";
            return s;
        }
        private string pair(string property, string value)
        { return " " + property + "=" + "\"" + value + "\""; }
        private string pair(string property, double value)
        { return " " + property + "=" + "\"" + value.ToString(nfi) + "\""; }
        #endregion
        /// <summary>
        /// style is inserted verbatim as the group's attribute text, for example a transform
        /// attribute. The depth then rises, so later elements are indented one step further.
        /// </summary>
        public void GroupOpen(string style)
        {
            data.Add(Tabs + "<g " + style + ">");
            group++;
        }
        public void GroupClose()
        {
            // The depth drops before the tag is written, so the closing tag lines up with its
            // opening tag. An extra close keeps the depth at zero but still writes </g>.
            if (group > 0) group--;
            data.Add(Tabs + "</g>");
        }

        /// <summary>
        /// A null pen draws nothing. The pen width is truncated to an integer, so 2.5 becomes 2,
        /// and the pen color's alpha sets the line's opacity.
        /// </summary>
        public void Line(System.Drawing.Pen pen, System.Drawing.Point p1, System.Drawing.Point p2)
        {
            if (pen == null) return;
            string s = "line";
            s += pair("x1", p1.X) + pair("y1", p1.Y);
            s += pair("x2", p2.X) + pair("y2", p2.Y);
            s += pair("style", stroke(pen.Color) + ";" + strokewidth((int)(pen.Width)) + Alpha(pen.Color));
            data.Add(Tabs + singletag(s));
        }
        public void Rectangle(System.Drawing.Rectangle r, double rx, double ry, System.Drawing.Pen pen, System.Drawing.Color c)
        {
            if (pen == null) return;
            string s = "rect";
            s += pair("x", r.X) + pair("y", r.Y);
            s += pair("rx", rx) + pair("ry", ry);
            s += pair("width", r.Width) + pair("height", r.Height);
            // Opacity here comes from the fill color's alpha and applies to the whole element,
            // stroke included. The pen color's alpha is not written.
            s += pair("style", fill(c) + ";" + stroke(pen.Color) + ";" + strokewidth(pen.Width) + Alpha(c));
            data.Add(Tabs + singletag(s));
        }
        public void Circle(System.Drawing.Pen pen, System.Drawing.Color c, System.Drawing.Point p, double r)
        {
            if (pen == null) return;
            string s = "circle";
            s += pair("cx", p.X) + pair("cy", p.Y);
            s += pair("r", r);
            s += pair("style", fill(c) + ";" + stroke(pen.Color) + ";" + strokewidth(pen.Width) + Alpha(c));
            data.Add(Tabs + singletag(s));
        }
        public void Elipse(System.Drawing.Pen pen, System.Drawing.Color c, System.Drawing.Point p, double rx, double ry)
        {
            if (pen == null) return;
            string s = "ellipse";
            s += pair("cx", p.X) + pair("cy", p.Y);
            s += pair("rx", rx) + pair("ry", ry);
            s += pair("style", fill(c) + ";" + stroke(pen.Color) + ";" + strokewidth(pen.Width) + Alpha(c));
            data.Add(Tabs + singletag(s));
        }
        /// <summary>
        /// Attributes go straight onto the text element. The text itself is XML-escaped, so
        /// characters such as &lt; and &amp; keep the markup intact. The font size is written as
        /// the Font's Size value.
        /// </summary>
        public void TextLine(string text, System.Drawing.PointF p, System.Drawing.Color c, Font f)
        {
            string s = "";
            s += pair("x", p.X) + pair("y", p.Y);
            s += pair("font-size", f.Size);
            s += pair("font-family", f.Name);
            s += pair("fill", rgb(c));
            if (c.A != 255) s += pair("style", opacity(c.A));
            data.Add(Tabs + pairtaginline("text", s, System.Security.SecurityElement.Escape(text)));
        }
        public void Polygon(List<System.Drawing.PointF> pts, System.Drawing.Pen pen, System.Drawing.Color c)
        { Polygon(pts.ToArray(), pen, c); }
        public void Polygon(System.Drawing.PointF[] pts, System.Drawing.Pen pen, System.Drawing.Color c)
        {
            if (pen == null) return;
            string s = "polygon";
            string p = "";
            // Points are joined as "x,y" pairs separated by spaces, so (0,0) and (10,5.5) give
            // "0,0 10,5.5". An empty array gives an empty points attribute.
            for (int i = 0; i < pts.Length; i++)
            {
                p += SVGPoint(pts[i]);
                if (i < (pts.Length - 1)) p += " ";
            }
            s += pair("points", p);
            s += pair("style", fill(c) + ";" + stroke(pen.Color) + ";" + strokewidth(pen.Width) + Alpha(c));
            data.Add(Tabs + singletag(s));
        }
    }
}
