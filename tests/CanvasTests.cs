/*
 * Drives the main window's canvas by calling its private handlers through Forms, the way mouse and
 * keyboard events would. The tests cover the add tool making nodes and edges, undo and redo
 * restoring earlier graphs, and the remove tool deleting a node. A click is a hover update
 * followed by the click handler. Each test reads its result from Program.SharedWorld.
 */
using System;
using System.Windows.Forms;
using GraphTheory;
using Xunit;

namespace Tests
{
    public class CanvasTests
    {
        static void Click(MainForm form, int x, int y)
        {
            // The same event goes to SetHovered first, as a mouse move would before a click, so
            // the click handler can act on what lies under the pointer.
            MouseEventArgs e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
            Forms.Call(form, "SetHovered", form, e);
            Forms.Call(form, "ViewClick", form, e);
        }

        static void Key(MainForm form, Keys keys)
        {
            Forms.Call(form, "CatchKeyDown", form, new KeyEventArgs(keys));
        }

        static void Tool(MainForm form, string button)
        {
            Forms.Call(form, "SetTool", Forms.Get<ToolStripButton>(form, button), EventArgs.Empty);
        }

        [Fact]
        public void AddToolAddsNodesAndAnEdgeUnderZoomedScrolledView()
        {
            using (MainForm form = Forms.Start(new World()))
            {
                Forms.Get<NumericUpDown>(form, "WorldScale").Value = 2M;
                Forms.Get<HScrollBar>(form, "MyHScroll").Value = 53;
                Forms.Get<VScrollBar>(form, "MyVScroll").Value = 48;
                UserControl view = Forms.Get<UserControl>(form, "View");
                Tool(form, "AddButton");
                // The first two clicks on empty canvas add nodes; clicking near the first node and
                // then on the second joins them with one edge instead.
                Click(form, 100, 100);
                Click(form, 300, 150);
                Click(form, 101, 99);
                Click(form, 300, 150);

                World w = Program.SharedWorld;
                Assert.Equal(2, w.Nodes.Count);
                Assert.Single(w.Edges);
                // The expected coordinates undo the view: screen x is measured from the view's
                // centre, shifted by 60 and halved for scale 2, while y is flipped and shifted by
                // 40. For example, with a 400-pixel-wide view, x 100 gives (100-200+60)/2 = -20.
                Assert.Equal((100 - view.Width / 2 + 60) / 2f, w.Nodes[0].X);
                Assert.Equal((view.Height / 2 - 100 + 40) / 2f, w.Nodes[0].Y);
                Assert.Equal(1, w.Nodes[0].Edges);
            }
        }

        [Fact]
        public void UndoAndRedoRestoreTheGraphFromTheFirstEdit()
        {
            using (MainForm form = Forms.Start(new World()))
            {
                Tool(form, "AddButton");
                Click(form, 100, 100);
                // One undo after the first edit reaches the empty graph, so the state before any
                // edit was kept.
                Key(form, Keys.Control | Keys.Z);
                Assert.Empty(Program.SharedWorld.Nodes);
                Key(form, Keys.Control | Keys.Y);
                Assert.Single(Program.SharedWorld.Nodes);

                Click(form, 300, 100);
                // This click falls on the existing node, so together with the next click it makes
                // an edge rather than a third node.
                Click(form, 100, 100);
                Click(form, 300, 100);
                // Undo removes only the edge and leaves both nodes.
                Key(form, Keys.Control | Keys.Z);
                Assert.Equal(2, Program.SharedWorld.Nodes.Count);
                Assert.Empty(Program.SharedWorld.Edges);
                Key(form, Keys.Control | Keys.Y);
                Assert.Single(Program.SharedWorld.Edges);
            }
        }

        [Fact]
        public void RemoveToolRemovesANodeWithItsEdges()
        {
            World w = new World();
            w.Nodes.Add(new Node(0, 0, 8, "A"));
            w.Nodes.Add(new Node(100, 0, 8, "B"));
            w.Nodes.Add(new Node(0, 100, 8, "C"));
            w.AddEdge(0, 1, 3, "1");
            w.AddEdge(1, 2, 3, "2");
            w.AddEdge(2, 0, 3, "3");
            using (MainForm form = Forms.Start(w))
            {
                UserControl view = Forms.Get<UserControl>(form, "View");
                Tool(form, "RemButton");
                // With no zoom or scroll set, 100 pixels right of the view centre is B at (100,
                // 0).
                Click(form, view.Width / 2 + 100, view.Height / 2);

                // Removing B drops edges "1" and "2" and moves C from index 2 to 1, so edge "3"
                // now joins 0 and 1.
                Assert.Equal(new[] { "A", "C" }, Program.SharedWorld.Nodes.ConvertAll(n => n.Name).ToArray());
                Edge e = Assert.Single(Program.SharedWorld.Edges);
                Assert.Equal("3", e.Name);
                Assert.Equal(0, Math.Min(e.A, e.B));
                Assert.Equal(1, Math.Max(e.A, e.B));
            }
        }
    }
}
