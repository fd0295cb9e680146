/*
 * Checks World's matrix, degree-score and statistics output on a known four-node graph. It also
 * checks the layout operations: Relax, AddByRadius, and rescaling and rotation run through the
 * main window.
 */
using System;
using System.Windows.Forms;
using GraphTheory;
using Xunit;

namespace Tests
{
    public class GraphTests
    {
        static World Known()
        {
            World w = new World();
            w.Nodes.Add(new Node(0, 0, 5, "A"));
            w.Nodes.Add(new Node(10, 0, 5, "B"));
            w.Nodes.Add(new Node(0, 20, 5, "C"));
            w.Nodes.Add(new Node(0, 60, 5, "D"));
            w.AddEdge(0, 1, 3, "1");
            w.AddEdge(0, 2, 3, "2");
            w.AddEdge(1, 2, 3, "3");
            w.AddEdge(2, 3, 3, "4");
            w.UpdateWorld();
            return w;
        }

        [Fact]
        public void MatricesAndScoreOfAKnownGraph()
        {
            World w = Known();
            Assert.Equal("0110\r\n1010\r\n1101\r\n0010\r\n", w.PrintMatrix(w.NeighborsMatrix(), false));
            Assert.Equal("0110\r\n1011\r\n1101\r\n0110\r\n", w.PrintMatrix(w.AdjacencyMatrix(true), false));
            // Rows are nodes and columns are edges in insertion order; unlike the printed
            // matrices, lines end in \n only.
            Assert.Equal("1100\n1010\n0111\n0001\n", w.PointIncidentionMatrix());
            // The score lists the degrees in ascending order.
            Assert.Equal("1, 2, 2, 3", w.GraphScore());
        }

        [Fact]
        public void StatisticsCountNodesSizesAndEdgeLengths()
        {
            using (MainForm form = Forms.Start(Known()))
            {
                Forms.Call(form, "PrintStatsNow", form, EventArgs.Empty);
                StringData dialog = Forms.Get<StringData>(form, "textDialog");
                string s = Forms.Get<TextBox>(dialog, "DataBox").Text;
                dialog.Close();
                Assert.Contains("Počet vrcholov:\t\t4", s);
                // Four nodes of size 5 sum to 20.
                Assert.Contains("Suma veľkostí vrcholov:\t20", s);
                Assert.Contains("Počet hrán:\t\t4", s);
                // Edge lengths are 10, 20, about 22.36 for B-C, and 40, so the mean is about
                // 23.09.
                Assert.Contains("Priemerná dĺžka hrany:\t23", s);
            }
        }

        [Fact]
        public void RelaxMovesANodeBetweenItsNeighboursAndAddByRadiusJoinsCloseNodes()
        {
            World path = new World();
            path.Nodes.Add(new Node(0, 0, 5, "A"));
            path.Nodes.Add(new Node(10, 10, 5, "B"));
            path.Nodes.Add(new Node(20, 0, 5, "C"));
            path.AddEdge(0, 1, 1, "1");
            path.AddEdge(1, 2, 1, "2");
            path.Relax();
            Assert.Equal(new[] { 0f, 10f, 20f }, path.Nodes.ConvertAll(n => n.X).ToArray());
            // B moves halfway from (10, 10) toward the midpoint (10, 0) of its neighbours, while
            // the end nodes stay put.
            Assert.Equal(new[] { 0f, 5f, 0f }, path.Nodes.ConvertAll(n => n.Y).ToArray());

            World loose = new World();
            loose.Nodes.Add(new Node(0, 0, 5, "A"));
            loose.Nodes.Add(new Node(30, 0, 5, "B"));
            loose.Nodes.Add(new Node(100, 0, 5, "C"));
            // Only A-B lies within 50; B-C is 70 apart and A-C is 100.
            loose.AddByRadius(50);
            Edge e = Assert.Single(loose.Edges);
            // A sum of 1 means the ends are 0 and 1, in either order.
            Assert.Equal(1, e.A + e.B);
        }

        [Fact]
        public void RescaleAndRotateChangeTheGraphThroughTheMainWindow()
        {
            using (MainForm form = Forms.Start(Known()))
            {
                Forms.Call(form, "Rescale", 2f);
                Node b = Program.SharedWorld.Nodes[1];
                // Scale 2 doubles positions and node size, and the edge's 3 links double to 6.
                Assert.Equal(new[] { 20f, 0f, 10f }, new[] { b.X, b.Y, b.Size });
                Assert.Equal(6, Program.SharedWorld.Edges[0].Links);
                Forms.Call(form, "Rotate90", form, EventArgs.Empty);
                b = Program.SharedWorld.Nodes[1];
                // The rotation maps (x, y) to (y, -x), so (20, 0) becomes (0, -20).
                Assert.Equal(new[] { 0f, -20f }, new[] { b.X, b.Y });
            }
        }
    }
}
