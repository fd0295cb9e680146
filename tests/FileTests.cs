/*
 * Round-trips graphs through files. A sample world is saved to a temporary file, then loaded into
 * a fresh window, merged into an existing graph, or refused when the file has no header.
 * LoadFile's second argument chooses merging, and its result lands in Program.SharedWorld. Saved
 * is also used by the algorithm tests.
 */
using System;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using AlveVio;
using GraphTheory;
using Xunit;

namespace Tests
{
    public class FileTests
    {
        /// <summary>
        /// Accented names, fractional coordinates and sizes, and an edge "b" whose first end is the
        /// larger, show that text, numbers and edge order all survive the round trip.
        /// </summary>
        static World Sample()
        {
            World w = new World();
            w.Nodes.Add(new Node(-120.5f, 80.25f, 8, "Žilina"));
            w.Nodes.Add(new Node(100.75f, 60, 12.5f, "Košice"));
            w.Nodes.Add(new Node(0, -100.5f, 6, "Nitra"));
            w.AddEdge(0, 1, 4, "a");
            w.AddEdge(2, 1, 2, "b");
            return w;
        }

        internal static string Saved(World w)
        {
            // A new GUID file name keeps tests from reading each other's files.
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".gtf");
            FileParser.Save(path, w.ToStringValues());
            return path;
        }

        [Fact]
        public void SaveThenOpenReturnsTheSameGraph()
        {
            CultureInfo culture = Thread.CurrentThread.CurrentCulture;
            // Numbers are written and read under the invariant culture; finally restores the
            // previous culture for later tests.
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
            try
            {
                string path = Saved(Sample());
                using (MainForm form = Forms.Start(new World()))
                {
                    Forms.Call(form, "LoadFile", path, false);
                    World w = Program.SharedWorld;
                    Assert.Equal(new[] { "Žilina", "Košice", "Nitra" }, w.Nodes.ConvertAll(n => n.Name).ToArray());
                    Assert.Equal(new[] { -120.5f, 100.75f, 0f }, w.Nodes.ConvertAll(n => n.X).ToArray());
                    Assert.Equal(new[] { 80.25f, 60f, -100.5f }, w.Nodes.ConvertAll(n => n.Y).ToArray());
                    Assert.Equal(new[] { 8f, 12.5f, 6f }, w.Nodes.ConvertAll(n => n.Size).ToArray());
                    Assert.Equal(2, w.Edges.Count);
                    Edge a = w.Edges.Find(e => e.Name == "a"), b = w.Edges.Find(e => e.Name == "b");
                    // Ends and link counts come back as written, including b running from 2 to 1.
                    Assert.Equal(new[] { 0, 1, 4 }, new[] { a.A, a.B, a.Links });
                    Assert.Equal(new[] { 2, 1, 2 }, new[] { b.A, b.B, b.Links });
                    // The window title names the loaded file.
                    Assert.Equal(Path.GetFileName(path) + " - Teória grafov", form.Text);
                }
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = culture;
            }
        }

        [Fact]
        public void MergeShiftsTheEdgeEndsOfTheSecondGraph()
        {
            World first = new World();
            first.Nodes.Add(new Node(0, 0, 5, "P"));
            first.Nodes.Add(new Node(10, 0, 5, "Q"));
            first.AddEdge(0, 1, 1, "pq");
            using (MainForm form = Forms.Start(first))
            {
                // Merging adds the sample to the two-node graph instead of replacing it.
                Forms.Call(form, "LoadFile", Saved(Sample()), true);
                World w = Program.SharedWorld;
                Assert.Equal(5, w.Nodes.Count);
                Edge b = w.Edges.Find(e => e.Name == "b");
                // The sample's nodes follow P and Q, so edge b's ends 2 and 1 each shift by 2, to
                // 4 and 3.
                Assert.Equal(new[] { 4, 3 }, new[] { b.A, b.B });
                Assert.Equal("Nitra", w.Nodes[b.A].Name);
            }
        }

        [Fact]
        public void AFileWithoutTheHeaderIsRefusedAndTheGraphStays()
        {
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt");
            // A single node line in the save format, with no header before it.
            File.WriteAllText(path, "P[ X: 1 \tY: 2 \tS: 3 \tN: \"A\" ]\r\n");
            using (MainForm form = Forms.Start(Sample()))
            {
                // A warning box titled "Upozornenie" appears; Dismiss closes it so the call can
                // return.
                Assert.Equal("Upozornenie", Forms.Dismiss(() => Forms.Call(form, "LoadFile", path, false)));
                // The refused file leaves the sample graph untouched.
                Assert.Equal(3, Program.SharedWorld.Nodes.Count);
                Assert.Equal("Žilina", Program.SharedWorld.Nodes[0].Name);
            }
        }
    }
}
