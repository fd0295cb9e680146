/*
 * Checks the graph algorithms on small hand-built worlds: Euler trails, Hamilton cycles over
 * undirected and directed graphs, articulation nodes and bridges, and Dijkstra distances under
 * each weighting. It also checks that undo keeps the weighting. Most worlds come from Graph, which
 * ends with UpdateWorld. The Hamilton and undo tests drive a MainForm, whose graph is the static
 * Program.SharedWorld.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using GraphTheory;
using Xunit;

namespace Tests
{
    public class AlgorithmTests
    {
        /// <summary>
        /// Names node i/2 by the letter 'A' plus that index, and joins each pair in ends with a
        /// 3-link edge named like "2-4".
        /// </summary>
        static World Graph(float[] xy, params int[] ends)
        {
            World w = new World();
            for (int i = 0; i < xy.Length; i += 2)
                w.Nodes.Add(new Node(xy[i], xy[i + 1], 5, "" + (char)('A' + i / 2)));
            for (int i = 0; i < ends.Length; i += 2)
                w.AddEdge(ends[i], ends[i + 1], 3, ends[i] + "-" + ends[i + 1]);
            w.UpdateWorld();
            return w;
        }

        static World House()
        {
            // A square 0-1-2-3 with a roof 2-4-3; nodes 2 and 3 have degree 3 and the rest degree
            // 2.
            return Graph(new float[] { -100, -100, 100, -100, 100, 100, -100, 100, 0, 200 }, 0, 1, 1, 2, 2, 3, 3, 0, 2, 4, 4, 3);
        }

        [Fact]
        public void EulerTrailStartsAtTheOddNodeAndUsesEveryEdgeOnce()
        {
            World w = House();
            // Null means a trail was found; routepts then lists one node more than routeedg has
            // edges.
            Assert.Null(w.Euler(3));
            Assert.Equal(3, w.routepts[0]);
            Assert.Equal(2, w.routepts[w.routepts.Count - 1]);
            Assert.Equal(new[] { 0, 1, 2, 3, 4, 5 }, w.routeedg.OrderBy(e => e).ToArray());
            // Edge i must join route node i to route node i+1, in either direction.
            for (int i = 0; i < w.routeedg.Count; i++)
            {
                Edge e = w.Edges[w.routeedg[i]];
                Assert.True((e.A == w.routepts[i] && e.B == w.routepts[i + 1]) || (e.B == w.routepts[i] && e.A == w.routepts[i + 1]));
            }
        }

        [Fact]
        public void EulerTrailIsRefusedWhereNoneStartsAtTheNode()
        {
            // Node 0 has even degree, the star has four odd leaves, and apart is two separate
            // triangles; each gets its own message.
            Assert.Contains("nepárneho stupňa.", House().Euler(0));
            World star = Graph(new float[] { 0, 0, 10, 0, -10, 0, 0, 10, 0, -10 }, 0, 1, 0, 2, 0, 3, 0, 4);
            Assert.Contains("priveľa", star.Euler(1));
            World apart = Graph(new float[] { 0, 0, 10, 0, 20, 0, 0, 10, 10, 10, 20, 10 }, 0, 1, 1, 2, 2, 0, 3, 4, 4, 5, 5, 3);
            Assert.Contains("komponentoch", apart.Euler(0));
        }

        /// <summary>
        /// The search reads iter, end and starttime, so they are reset before each run; end tells
        /// whether a cycle was found.
        /// </summary>
        static List<int> Hamilton(World w, int start)
        {
            w.iter = 0;
            w.end = false;
            w.starttime = DateTime.Now;
            w.Hamilton(start, new List<int> { start });
            return w.end ? w.routepts : new List<int>();
        }

        [Fact]
        public void HamiltonFindsTheCycleOfAnOpenedCycleGraphUnderLengthWeightingNoneInAStarAndFollowsTheArrows()
        {
            List<int> route;
            // A square cycle, saved and then loaded through the window after length weighting is
            // chosen.
            string path = FileTests.Saved(Graph(new float[] { 0, 0, 10, 0, 10, 10, 0, 10 }, 0, 1, 1, 2, 2, 3, 3, 0));
            using (MainForm form = Forms.Start(new World()))
            {
                Forms.Call(form, "SetWeightNow", Forms.Get<ToolStripMenuItem>(form, "LengthWeight"), EventArgs.Empty);
                Forms.Call(form, "LoadFile", path, false);
                route = Hamilton(Program.SharedWorld, 1);
            }
            // A cycle from node 1 lists 1 at both ends and the other three nodes once: 5 entries,
            // 4 distinct.
            Assert.Equal(5, route.Count);
            Assert.Equal(1, route[0]);
            Assert.Equal(1, route[4]);
            Assert.Equal(4, new HashSet<int>(route).Count);
            World star = Graph(new float[] { 0, 0, 10, 0, -10, 0, 0, 10 }, 0, 1, 0, 2, 0, 3);
            Assert.Empty(Hamilton(star, 0));
            Func<float, int[], List<int>> directed = (y, ends) =>
            {
                // With oriented set, an edge is followed only from its first end to its second.
                World d = new World { oriented = true };
                d.Nodes.AddRange(new[] { new Node(0, 0, 5, "A"), new Node(0, y, 5, "B"), new Node(20, 0, 5, "C") });
                for (int i = 0; i < ends.Length; i += 2)
                    d.AddEdge(ends[i], ends[i + 1], 3, "");
                d.UpdateWorld();
                return Hamilton(d, 0);
            };
            // Only 0→1→2→0 visits every node; the start by 0→2 can only continue with 2→0, which
            // closes too early.
            Assert.Equal(new List<int> { 0, 1, 2, 0 }, directed(-40, new[] { 0, 2, 0, 1, 1, 2, 2, 0 }));
            Assert.Equal(new List<int> { 0, 2, 1, 0 }, directed(-10, new[] { 0, 2, 2, 1, 1, 0 }));
            // No edge leaves node 1, so no cycle exists.
            Assert.Empty(directed(-10, new[] { 0, 1, 2, 1, 2, 0 }));
        }

        [Fact]
        public void ArticulationsAndBridgesSplitAComponentAndLeaveOutAnIsolatedNode()
        {
            // A triangle A-B-C with a path C-D-E, a separate pair F-G and an isolated H.
            World w = Graph(new float[] { 0, 0, 20, 0, 10, 10, 10, 30, 10, 50, 50, 0, 50, 20, 80, 0 }, 0, 1, 1, 2, 2, 0, 2, 3, 3, 4, 5, 6);
            // Triangle edges lie on a cycle, so only the path edges and F-G are bridges; H has no
            // edges and counts as neither.
            Assert.Equal(new[] { "C", "D" }, w.GetArticulationNodes().ConvertAll(n => n.Name).ToArray());
            Assert.Equal(new[] { "2-3", "3-4", "5-6" }, w.NeccessaryBridges().ConvertAll(e => e.Name).OrderBy(n => n).ToArray());
        }

        [Fact]
        public void DijkstraDistancesFollowTheWeighting()
        {
            // Three nodes 100 apart on a line; 0-1 and 1-2 have 4 links each, and the direct 0-2
            // has 1.
            World w = Graph(new float[] { 0, 0, 100, 0, 200, 0 }, 0, 1, 1, 2, 0, 2);
            w.Edges.Find(e => e.Name == "0-1").Links = 4;
            w.Edges.Find(e => e.Name == "1-2").Links = 4;
            w.Edges.Find(e => e.Name == "0-2").Links = 1;
            // Quantum 0 counts hops, so node 2 is one hop away by 0-2.
            w.quantum = 0;
            Assert.Equal(new double[] { 0, 1, 1 }, Dijkstra.doDijkstra(w, 0));
            w.quantum = 1;
            Assert.Equal(new double[] { 0, 100, 200 }, Dijkstra.doDijkstra(w, 0));
            // Quantum 2 weighs an edge as 1/links: 0.25+0.25=0.5 beats 1 for the direct edge.
            w.quantum = 2;
            Assert.Equal(new double[] { 0, 0.25, 0.5 }, Dijkstra.doDijkstra(w, 0));
        }

        [Fact]
        public void UndoKeepsTheChosenWeighting()
        {
            using (MainForm form = Forms.Start(new World()))
            {
                ToolStripMenuItem length = Forms.Get<ToolStripMenuItem>(form, "LengthWeight");
                Forms.Call(form, "SetWeightNow", length, EventArgs.Empty);
                Program.SharedWorld.Nodes.Add(new Node(0, 0, 5, "A"));
                form.MakeBackup();
                Program.SharedWorld.Nodes.Add(new Node(50, 0, 5, "B"));
                form.MakeBackup();
                // Undo returns to the first backup (one node) and must not reset quantum 1 or the
                // checked menu item.
                Forms.Call(form, "CatchKeyDown", form, new KeyEventArgs(Keys.Control | Keys.Z));
                Assert.Single(Program.SharedWorld.Nodes);
                Assert.Equal(1, Program.SharedWorld.quantum);
                Assert.True(length.Checked);
                Assert.False(Forms.Get<ToolStripMenuItem>(form, "NoWeight").Checked);
            }
        }
    }
}
