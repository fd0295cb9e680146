/*
 * Checks library helpers: field splitting, accent removal, and SVG text with transparency.
 */
using System.Drawing;
using System.Xml;
using AlveVio;
using Xunit;

namespace Tests
{
    public class LibraryTests
    {
        [Fact]
        public void SplitKeepsTheTrailingFieldAndRemoveAccentsBlanksPunctuation()
        {
            // A trailing separator yields a trailing empty field.
            Assert.Equal(new[] { "1", "2", "" }, TagSplitter.Split("1,2,", ","));
            // Dots and commas become spaces, while =, -, _ and / stay.
            Assert.Equal("a b c=d-e_f/g", FSConvertor.RemoveAccents("a.b,c=d-e_f/g"));
        }

        [Fact]
        public void SemiTransparentTextKeepsTheSvgWellFormed()
        {
            SVGraphics svg = new SVGraphics(100, 50);
            svg.TextLine("A", new PointF(10, 20), Color.FromArgb(128, 0, 0, 0), new Font("Arial", 10));
            XmlDocument doc = new XmlDocument();
            // LoadXml throws on malformed XML, so parsing checks the output; alpha 128 is written
            // as opacity 0.5.
            doc.LoadXml(svg.GetData);
            Assert.StartsWith("opacity:0.5", doc.SelectSingleNode("//text/@style").Value);
        }
    }
}
