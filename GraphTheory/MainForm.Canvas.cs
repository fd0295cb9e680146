using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using AlveVio;
using GraphTheory.Properties;

namespace GraphTheory
{
    public partial class MainForm
    {
        private decimal pointscale = 1M;
        private PointF backshift = new PointF();
        private PointF mouseWorldPoint = new PointF();

        /// <summary>
        /// The bar's midpoint means no shift, and each step moves one grid unit: with Maximum 100,
        /// value 53 gives 3 × grid.
        /// </summary>
        private float Shift(ScrollBar bar)
        {
            return (bar.Value - bar.Maximum / 2) * (float)grid;
        }

        /// <summary>
        /// World to screen: origin at the view centre, Y flipped, scaled, minus the scroll shift.
        /// ToWorld must stay its exact inverse.
        /// </summary>
        private PointF ToScreen(Node n)
        {
            float s = Program.SharedWorld.Scale;
            return new PointF(View.Width / 2 + n.X * s - Shift(MyHScroll), View.Height / 2 - n.Y * s - Shift(MyVScroll));
        }

        private PointF ToWorld(Point p)
        {
            float s = Program.SharedWorld.Scale;
            return new PointF((p.X - View.Width / 2 + Shift(MyHScroll)) / s, (View.Height / 2 - p.Y - Shift(MyVScroll)) / s);
        }

        private float Radius(Node n)
        {
            return n.Size * (float)pointscale;
        }

        /// <summary>
        /// Only the first count entries of the route count as shown; count ≤ 0 shows none.
        /// </summary>
        private bool InRoute(List<int> route, int i, int count)
        {
            int k = route.IndexOf(i);
            return k != -1 && k < count;
        }

        private void DrawGraph(Graphics g, Rectangle area)
        {
            Settings s = Settings.Default;
            World w = Program.SharedWorld;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (SolidBrush backBrush = new SolidBrush(s.bc))
                g.FillRectangle(backBrush, area);
            Pen gridPen = new Pen(Color.FromArgb(30, s.ec));
            float step = (float)grid;
            // Starting at backshift modulo step shifts the grid without drawing lines outside the
            // area.
            for (float x = area.Left + backshift.X % step; x < area.Right; x += step)
                g.DrawLine(gridPen, x, area.Top, x, area.Bottom);
            for (float y = area.Top + backshift.Y % step; y < area.Bottom; y += step)
                g.DrawLine(gridPen, area.Left, y, area.Right, y);
            gridPen.Dispose();
            SolidBrush edgeBrush = new SolidBrush(s.ec);
            SolidBrush textBrush = new SolidBrush(s.pt);
            for (int i = 0; i < w.Edges.Count; i++)
            {
                Edge e = w.Edges[i];
                PointF a = ToScreen(w.Nodes[e.A]), b = ToScreen(w.Nodes[e.B]);
                // Edges use anim - 1 while nodes use anim, so a frame showing k route nodes shows
                // the k - 1 edges between them.
                Brush brush = (i == selectedEdge || InRoute(w.routeedg, i, anim - 1)) ? highlightBrush : edgeBrush;
                using (Pen edgePen = new Pen(brush, i == hoveredEdge ? e.Links + 2 : e.Links))
                    g.DrawLine(edgePen, a, b);
                if (w.oriented)
                    g.FillPolygon(brush, World.CreateArrow(a, b, e.Links));
                if (EdgeTitlesButton.Checked)
                    g.DrawString(s.EdgeName ? e.Name : "" + (i + 1), edgeFont, textBrush, (a.X + b.X) / 2 + 5, (a.Y + b.Y) / 2);
            }
            // Nodes are drawn after edges so they cover the edge ends.
            for (int i = 0; i < w.Nodes.Count; i++)
            {
                Node n = w.Nodes[i];
                PointF p = ToScreen(n);
                float r = Radius(n);
                bool marked = i == selectedPoint1 || i == selectedPoint2 || InRoute(w.routepts, i, anim);
                // Odd-degree nodes get their own colour.
                using (SolidBrush nodeBrush = new SolidBrush(n.Edges % 2 == 0 ? s.pc : s.oddpc))
                    g.FillEllipse(marked ? highlightBrush : nodeBrush, p.X - r, p.Y - r, r * 2, r * 2);
                if (i == hoveredPoint)
                    using (Pen hoverPen = new Pen(highlightBrush, 2))
                        g.DrawEllipse(hoverPen, p.X - r - 3, p.Y - r - 3, r * 2 + 6, r * 2 + 6);
                if (PointTitlesButton.Checked)
                    g.DrawString(s.PointName ? n.Name : "" + (i + 1), pointFont, textBrush, p.X + r, p.Y - r - pointFont.Height);
            }
            edgeBrush.Dispose();
            textBrush.Dispose();
        }

        private void DrawView(object sender, PaintEventArgs e)
        {
            DrawGraph(e.Graphics, View.ClientRectangle);
            if (TipButton.Checked && tip != "")
            {
                Point m = View.PointToClient(MousePosition);
                SizeF size = e.Graphics.MeasureString(tip, Font);
                e.Graphics.FillRectangle(SystemBrushes.Info, m.X + 16, m.Y + 16, size.Width, size.Height);
                e.Graphics.DrawString(tip, Font, SystemBrushes.InfoText, m.X + 16, m.Y + 16);
            }
        }

        private void InvalidateView(object sender, EventArgs e)
        {
            View.Invalidate();
        }

        private void SetHovered(object sender, MouseEventArgs e)
        {
            World w = Program.SharedWorld;
            mouseWorldPoint = ToWorld(e.Location);
            hoveredPoint = hoveredEdge = -1;
            for (int i = 0; i < w.Nodes.Count; i++)
                if (World.Pythagoras(ToScreen(w.Nodes[i]), e.Location) <= Math.Max(Radius(w.Nodes[i]), 3))
                    hoveredPoint = i;
            // Edges are tested only when no node is hovered.
            for (int i = 0; i < w.Edges.Count && hoveredPoint == -1; i++)
            {
                PointF a = ToScreen(w.Nodes[w.Edges[i].A]), b = ToScreen(w.Nodes[w.Edges[i].B]);
                double l = World.Pythagoras(a, b);
                // Projects the cursor onto the segment and clamps t to [0,1], so distance is
                // measured to the segment, not the infinite line. A zero-length edge measures to
                // a.
                double t = l == 0 ? 0 : Math.Max(0, Math.Min(1, ((e.X - a.X) * (b.X - a.X) + (e.Y - a.Y) * (b.Y - a.Y)) / (l * l)));
                // Tolerance is half the width (integer division) plus 3, e.g. width 5 gives 5 px.
                if (World.Pythagoras(new PointF((float)(a.X + t * (b.X - a.X)), (float)(a.Y + t * (b.Y - a.Y))), e.Location) <= w.Edges[i].Links / 2 + 3)
                    hoveredEdge = i;
            }
            if (hoveredPoint != -1)
                tip = "Vrchol " + w.Nodes[hoveredPoint].Name + "\r\nStupeň: " + w.Nodes[hoveredPoint].Edges + "\r\nVeľkosť: " + w.Nodes[hoveredPoint].Size;
            else if (hoveredEdge != -1)
                tip = "Hrana " + w.Edges[hoveredEdge].Name + "\r\nDĺžka: " + w.Edges[hoveredEdge].Length.ToString("0.00") + "\r\nŠírka: " + w.Edges[hoveredEdge].Links;
            else
                tip = "[ " + mouseWorldPoint.X.ToString("0") + "; " + mouseWorldPoint.Y.ToString("0") + " ]";
            View.Invalidate();
        }

        private void ViewClick(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
                return;
            // Repeats the hit test at the click point instead of relying on the last mouse move.
            SetHovered(sender, e);
            MouseClickInvalidate();
            View.Invalidate();
        }

        private void SetTool(object sender, EventArgs e)
        {
            foreach (ToolStripButton b in new ToolStripButton[] { SelectButton, AddButton, RemButton, MovButton, RouteButton, EulerButton, HamiltonButton })
                b.Checked = b == sender;
            ResetSelection();
            Status.Text = "Nástroj: " + ((ToolStripButton)sender).ToolTipText;
            View.Invalidate();
        }

        private void ResetSelection()
        {
            selectedPoint1 = selectedPoint2 = selectedEdge = movedPoint = -1;
            View.Cursor = Cursors.Default;
            SetControlPanel();
        }

        private void SetControlPanel()
        {
            PointSize.Enabled = selectedPoint1 != -1;
            EdgeSize.Enabled = selectedEdge != -1;
        }

        private void PrintPoint()
        {
            if (selectedPoint1 == -1)
                return;
            Node n = Program.SharedWorld.Nodes[selectedPoint1];
            Status.Text = "Vrchol #" + (selectedPoint1 + 1) + ": " + n.Print();
            // NumericUpDown.Value throws outside Minimum..Maximum, so the size is clamped first.
            // Setting Value also raises ValueChanged.
            PointSize.Value = Math.Max(PointSize.Minimum, Math.Min(PointSize.Maximum, (decimal)n.Size));
        }

        private void PrintEdge()
        {
            if (selectedEdge == -1)
                return;
            Edge e = Program.SharedWorld.Edges[selectedEdge];
            Status.Text = "Hrana #" + (selectedEdge + 1) + ": " + e.Print();
            EdgeSize.Value = Math.Max(EdgeSize.Minimum, Math.Min(EdgeSize.Maximum, e.Links));
        }

        private void SetLog()
        {
            Program.SharedWorld.UpdateWorld();
            Log.Text = Program.SharedWorld.Print();
        }

        private void SetPointSizeNow(object sender, EventArgs e)
        {
            // Also runs on programmatic Value changes; it writes back only while editing is set
            // and a node is selected.
            if (!editing || selectedPoint1 == -1)
                return;
            Program.SharedWorld.Nodes[selectedPoint1].Size = (float)PointSize.Value;
            View.Invalidate();
            // SetLog refreshes the world before printing; the backup is taken after the change.
            SetLog();
            MakeBackup();
        }

        private void SetEdgeSizeNow(object sender, EventArgs e)
        {
            if (!editing || selectedEdge == -1)
                return;
            Program.SharedWorld.Edges[selectedEdge].Links = (int)EdgeSize.Value;
            View.Invalidate();
            SetLog();
            MakeBackup();
        }

        private void SwitchEndsNow(object sender, EventArgs e)
        {
            if (selectedEdge == -1)
            {
                Warning("Najprv označte hranu!");
                return;
            }
            Edge edge = Program.SharedWorld.Edges[selectedEdge];
            int a = edge.A;
            edge.A = edge.B;
            edge.B = a;
            SetLog();
            Status.Text = "Konce hrany " + edge.Name + " boli vymenené.";
            View.Invalidate();
            MakeBackup();
        }

        /// <summary>
        /// Uses the same drawing as the screen at the view's size, so the image matches the current
        /// zoom and scroll. The caller owns the bitmap.
        /// </summary>
        private Bitmap RenderImage()
        {
            Bitmap bm = new Bitmap(View.Width, View.Height);
            using (Graphics g = Graphics.FromImage(bm))
                DrawGraph(g, View.ClientRectangle);
            return bm;
        }

        private void SaveImageNow(object sender, EventArgs e)
        {
            new ImageSaver { Title = "Uložiť graf ako obrázok" }.Save(RenderImage());
        }

        private void ShowPreviewNow(object sender, EventArgs e)
        {
            new ImagePreview { BackgroundImage = RenderImage(), ClientSize = View.Size }.Show();
        }
    }
}
