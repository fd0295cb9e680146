// Example of the AlveVio parts that the GraphTheory program does not call:
// LogProvider, FileParser.Parse with a tag pair, and the SVGraphics shapes.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using AlveVio;

namespace AlveVioExample
{
    class Program
    {
        static void Main(string[] args)
        {
            // The record holds one value per tag pair, and the coordinates must be integer text
            // for the int.Parse calls below.
            string record = "<name>Bratislava</name><x>120</x><y>80</y>";
            string name = FileParser.Parse(record, new string[] { "<name>", "</name>" });
            // int.Parse throws a FormatException if the text taken from between the tags is not an
            // integer.
            int x = int.Parse(FileParser.Parse(record, "<x>", "</x>", "0"));
            int y = int.Parse(FileParser.Parse(record, "<y>", "</y>", "0"));
            LogProvider.setLog("Načítané: " + name + " [" + x + "; " + y + "]");

            // The background rectangle below uses the same 240 by 160 size.
            SVGraphics svg = new SVGraphics(240, 160);
            svg.GroupOpen("");
            svg.Rectangle(new Rectangle(0, 0, 240, 160), 8, 8, new Pen(Color.Gray, 1), Color.WhiteSmoke);
            // The ellipse is placed from the parsed coordinates, which are (120, 80) for this
            // record.
            svg.Elipse(new Pen(Color.Navy, 2), Color.LightBlue, new Point(x, y), 70, 30);
            svg.Polygon(new List<PointF> { new PointF(20, 20), new PointF(50, 20), new PointF(35, 45) }, new Pen(Color.Navy, 1), Color.Orange);
            // The label sits 40 left of and 5 below the parsed point, which is (80, 85) here.
            svg.TextLine(name, new PointF(x - 40, y + 5), Color.Navy, new Font("Arial", 12));
            // Closes the group opened before the shapes, so the shapes fall inside it.
            svg.GroupClose();
            // The first command-line argument names the output file, or example.svg in the working
            // directory is used.
            string file = args.Length > 0 ? args[0] : "example.svg";
            // File.WriteAllText replaces any existing file at that path.
            File.WriteAllText(file, svg.GetData);
            LogProvider.setLog("Uložené: " + file);
            Console.WriteLine(LogProvider.getLog());
        }
    }
}
