using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace GraphTheory
{
    public partial class Animation : Form
    {
        public Animation(int[][] pred, List<int> route)
        {
            InitializeComponent();
            RouteBox.Text = DescribeRoute(pred, route);
            // Puts the caret at the start so the text does not open fully selected.
            RouteBox.Select(0, 0);
        }

        /// <summary>
        /// Route entries index SharedWorld.Nodes; an index outside the list prints as "?" instead
        /// of throwing. The predecessor matrix is appended only when pred is non-null.
        /// </summary>
        private static string DescribeRoute(int[][] pred, List<int> route)
        {
            World w = Program.SharedWorld;
            string s;
            if (route == null || route.Count == 0)
            {
                s = "Trasa neexistuje.";
            }
            else
            {
                List<string> names = new List<string>();
                foreach (int i in route)
                {
                    if (i >= 0 && i < w.Nodes.Count) names.Add(w.Nodes[i].Name);
                    else names.Add("?");
                }
                s = "Trasa: " + string.Join(" → ", names);
            }
            if (pred != null)
            {
                s += "\r\n\r\nMatica predchodcov:\r\n" + w.PrintMatrix(pred, true);
            }
            return s;
        }

        private void PlaceWindow(object sender, EventArgs e)
        {
            Rectangle area = Screen.PrimaryScreen.WorkingArea;
            // Pins the window to the top-right corner of the primary screen's working area, 10 px
            // from each edge.
            this.Location = new Point(area.Right - this.Width - 10, area.Top + 10);
        }

        private void CloseNow(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
