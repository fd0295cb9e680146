/*
 * Lets the user tune optical graph recognition on a bitmap and preview the result. A change to a
 * color panel, a check box, BlurRadius or Iterations rebuilds a GraphBuilder from src and five
 * color groups. The rebuild stores the processed image in map and the recognized World in preview,
 * then repaints View, where DrawGraphNow draws nodes and edges over the image. Threshold and
 * edge-percent changes only retune the existing builder. Clicking a color panel selects it, and a
 * click on View copies the pixel under the cursor into that panel.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Kmeans;

namespace GraphTheory
{
    public partial class OGRSettings : Form
    {
        Bitmap src;
        /// <summary>
        /// Processed image from the last rebuild; the old bitmap is disposed before it is replaced.
        /// </summary>
        Bitmap map;
        public GraphBuilder Recognizer;
        /// <summary>
        /// The color panel clicked last; it is the target of SetActualColor and stays null until a
        /// panel is clicked.
        /// </summary>
        object PanelSender = null;
        World preview = new World();

        public OGRSettings(Bitmap s) {
            src = s;
            int index = 0;
            InitializeComponent();
            Properties.Settings set = Properties.Settings.Default;
            Map m = new Map(src);
            Kmean k = new Kmean(m, new List<Group> {new Group(Color.Black, true),new Group(Color.FromArgb(128,128,128,128),true),new Group(Color.White, true)});
            k.Classify(1);
            // Picks the k-means group with the most members after one pass. The strict comparison
            // keeps the earlier group on ties, so member counts 10, 50, 50 give index 1.
            for (int i = 1; i < k.groups.Count; i++)
            if (k.groups[i].Members > k.groups[index].Members) index = i;
            // When this changes the panel color, BackColorChanged runs InvalidateView and builds
            // the first preview.
            GraphColor.BackColor = k.groups[index].color;
        }

        private void InvalidateView(object sender, EventArgs e)
        {
            // Groups are ordered node, odd node, edge, background, exclude; the two optional
            // groups take their flag from OddCheck and ExcCheck.
            List<Group> gr = new List<Group> { new Group (  Node1Color.BackColor, true), new Group (  Node2Color.BackColor, OddCheck.Checked), new Group (  EdgeColor.BackColor, true), new Group (  GraphColor.BackColor, true),new Group(  ExcludeColor.BackColor,ExcCheck.Checked) };

            Recognizer = new GraphBuilder(src, gr, (int)BlurRadius.Value, (int)Iterations.Value, (double)Treshold.Value, (double)EdgePercent.Value);
            if (map != null) map.Dispose();
            View.Image = map = Recognizer.GetImage(gr.ToArray());
            preview = Recognizer.GetWorld(false);
            View.Invalidate();
        }

        private void Apply(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }

        private void SetColorPanelSender(object sender, EventArgs e)
        {
            PanelSender = sender;
            if (PanelSender is Panel) {
                // Resetting first leaves only the clicked panel widened and sunken.
                ResetPanels();
                Panel p = (Panel)PanelSender;
                p.BorderStyle = BorderStyle.Fixed3D;
                p.Width = 25;
            }
        }

        public void ResetPanels() {
            List<Panel> colors = new List<Panel> { Node1Color, Node2Color, EdgeColor, GraphColor, ExcludeColor };

            foreach (Panel item in colors)
            {
                item.BorderStyle = BorderStyle.FixedSingle;
                item.Width = 20;
            }
        }

        private void SetTreshold(object sender, EventArgs e)
        {
            // Before the first rebuild there is no builder to retune, so a full rebuild runs
            // instead.
            if (Recognizer == null) { InvalidateView(sender, e); return; }
            Recognizer.treshold = (double)Treshold.Value;
            Recognizer.SetEdgePercent((double)EdgePercent.Value);
            preview = Recognizer.GetWorld(false);
            View.Invalidate();
        }
        private void SetOriginal(object sender, EventArgs e) { View.Image = src; }
        private void SetMap(object sender, EventArgs e) { if (map != null) View.Image = map;}

        private void SetActualColor(object sender, MouseEventArgs e) {
            Point p = MousePoint();
            Panel pl = (Panel)PanelSender;
            // The left button samples the source and the right button the processed map. The catch
            // also absorbs a null PanelSender and points outside the bitmap.
            try { switch (e.Button) {
                case MouseButtons.Left: pl.BackColor = src.GetPixel(p.X, p.Y);break;
                case MouseButtons.Right: pl.BackColor = map.GetPixel(p.X, p.Y); break; } } catch {}          
        }

        private Point MousePoint()
        {
            // Converts the screen cursor to View coordinates that index the bitmap directly. With
            // the form at (100,100), its client area at screen (108,131), View at (0,0) and the
            // cursor at (158,181), the result is (49,49).
            Point p = MousePosition;
            p.X -= Location.X + View.Location.X;
            p.Y -= Location.Y + View.Location.Y;
            p.X += Left - this.RectangleToScreen(this.ClientRectangle).Left - 1;
            p.Y += Top - this.RectangleToScreen(this.ClientRectangle).Top - 1;
            return p;
        }

        private void UpdateGroupsView(object sender, EventArgs e)
        {
            InvalidateView(sender, e);
            View.Invalidate();
        }

        private void SetColorPreview(object sender, MouseEventArgs e)
        {
            Point p = MousePoint();
            // GetPixel throws outside the bitmap, so the swatches fall back to transparent.
            try{ OriginalColor.BackColor = src.GetPixel(p.X, p.Y); }
            catch { OriginalColor.BackColor = Color.Transparent; };
            try { PreprocessedColor.BackColor = map.GetPixel(p.X, p.Y); }
            catch { PreprocessedColor.BackColor = Color.Transparent; };
        }

        private void DrawGraphNow(object sender, PaintEventArgs e)
        {
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
        NodeLabel.Text = "Vrchol [" + preview.Nodes.Count + "x]";
        EdgeLabel.Text = "Hrana [" + preview.Edges.Count + "x]";
        Pen p = new Pen(Color.Yellow,1.5f);
        Pen b = new Pen(Color.Red, 3);
            // Each edge is drawn red at 3 px and then yellow at 1.5 px on top, which gives an
            // outlined line; A and B index into Nodes.
            foreach (Edge item in preview.Edges)
            {
                Point f = preview.Nodes[item.A].ToPoint();
                Point t = preview.Nodes[item.B].ToPoint();
                e.Graphics.DrawLine(b, f, t);
                e.Graphics.DrawLine(p, f, t);
            }
            foreach (Node item in preview.Nodes) {
                // Draws a circle of radius Size centred on the node.
                e.Graphics.DrawEllipse(b, item.X - item.Size, item.Y-item.Size, item.Size*2,item.Size*2);
                e.Graphics.DrawEllipse(p, item.X - item.Size, item.Y - item.Size, item.Size * 2, item.Size * 2);
            }
            p.Dispose();
            b.Dispose();
        }
    }
}
