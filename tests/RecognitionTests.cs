/*
 * Checks that a graph is read back from a drawn picture. GraphBuilder sorts pixels into colour
 * groups and builds a World of nodes and edges. A blob below the threshold is not made a node.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using GraphTheory;
using Kmeans;
using Xunit;

namespace Tests
{
    public class RecognitionTests
    {
        // Four black nodes, the first bigger, joined by grey lines in a cycle with one diagonal, and a small black dot apart.
        static Bitmap Picture()
        {
            Bitmap b = new Bitmap(300, 300);
            // The square's corners; a 28-pixel disc sits on each, and the 60-pixel disc from 30 to
            // 90 covers the first corner.
            Point[] p = { new Point(60, 60), new Point(240, 60), new Point(240, 240), new Point(60, 240) };
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                Pen line = new Pen(Color.Gray, 4);
                for (int i = 0; i < 4; i++)
                    g.DrawLine(line, p[i], p[(i + 1) % 4]);
                g.DrawLine(line, p[0], p[2]);
                foreach (Point c in p)
                    g.FillEllipse(Brushes.Black, c.X - 14, c.Y - 14, 28, 28);
                g.FillEllipse(Brushes.Black, 30, 30, 60, 60);
                // Only the lower threshold keeps this 6-pixel dot.
                g.FillEllipse(Brushes.Black, 150, 270, 6, 6);
            }
            return b;
        }

        static World Recognise(double treshold)
        {
            // Black, silver and white groups are enabled; blue and transparent are not.
            List<Group> groups = new List<Group> { new Group(Color.Black, true), new Group(Color.Blue, false), new Group(Color.Silver, true), new Group(Color.White, true), new Group(Color.Transparent, false) };
            return new GraphBuilder(Picture(), groups, 0, 1, treshold, 90).GetWorld(true);
        }

        [Fact]
        public void FindsTheNodesAndEdgesAndLeavesOutANodeBelowTheTreshold()
        {
            // At threshold 2 the dot counts as a fifth node.
            Assert.Equal(5, Recognise(2).Nodes.Count);
            World w = Recognise(6);
            Assert.Equal(4, w.Nodes.Count);
            Assert.Equal(5, w.Edges.Count);
            // The four sides and the 0-2 diagonal give 5 edges, and the two diagonal ends have
            // degree 3.
            Assert.Equal(new[] { 2, 2, 3, 3 }, w.Nodes.ConvertAll(n => n.Edges).OrderBy(d => d).ToArray());
            List<Group> noSecond = new List<Group> { new Group(Color.Black, true), null, new Group(Color.Silver, true), new Group(Color.White, true), new Group(Color.Transparent, false) };
            // A null entry in place of the disabled blue group yields the same 5 edges.
            Assert.Equal(5, new GraphBuilder(Picture(), noSecond, 0, 1, 6, 90).GetWorld(true).Edges.Count);
        }
    }
}
