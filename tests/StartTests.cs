/*
 * Checks that the main window starts as the program starts it. It also checks that drawing the
 * graph, as a view rectangle and as SVG, leaves node coordinates unchanged and colours nodes of
 * odd degree.
 */
using System.Drawing;
using System.Windows.Forms;
using GraphTheory;
using GraphTheory.Properties;
using Xunit;

namespace Tests
{
    public class StartTests
    {
        [Fact]
        public void MainWindowStartsAsProgramMainCreatesIt()
        {
            // The settings and About windows are made first, then closed.
            Program.settings = new SettingsForm();
            Program.about = new About();
            Program.settings.Close();
            Program.about.Close();
            using (MainForm form = new MainForm(new string[0]))
            {
                Assert.Equal("Teória grafov", form.Text);
                Assert.NotNull(Program.mainwindow);
                // The select tool is on at start.
                Assert.True(Forms.Get<ToolStripButton>(form, "SelectButton").Checked);
            }
        }

        [Fact]
        public void ViewAndSvgLeaveNodesInPlaceAndColourOddNodes()
        {
            World w = new World();
            w.Nodes.Add(new Node(10, 20, 5, "A"));
            w.Nodes.Add(new Node(-30, 40, 5, "B"));
            w.Nodes.Add(new Node(0, 0, 5, "C"));
            w.AddEdge(0, 1, 2, "1");
            w.AddEdge(1, 2, 2, "2");
            w.UpdateWorld();

            // x runs from -30-5 to 10+5, and y, flipped, from -(40+5) to 0+5, giving a 50 by 50
            // rectangle.
            Assert.Equal(new Rectangle(-35, -45, 50, 50), w.View(0));
            string svg = w.ToSVG();
            Assert.Equal(10f, w.Nodes[0].X);
            Assert.Equal(20f, w.Nodes[0].Y);
            Assert.Equal(40f, w.Nodes[1].Y);
            Color odd = Settings.Default.oddpc, even = Settings.Default.pc;
            // A and C have degree 1 and B degree 2. A(10, 20) is drawn at (65, 45) and B(-30, 40)
            // at (25, 25), so x grows by 55 and y becomes 65 minus y.
            Assert.Contains("cx=\"65\" cy=\"45\" r=\"5\" style=\"fill:rgb(" + odd.R + "," + odd.G + "," + odd.B + ")", svg);
            Assert.Contains("cx=\"25\" cy=\"25\" r=\"5\" style=\"fill:rgb(" + even.R + "," + even.G + "," + even.B + ")", svg);
        }
    }
}
