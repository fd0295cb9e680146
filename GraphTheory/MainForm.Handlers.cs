/*
 * Menu and toolbar handlers that act on the shared graph in Program.SharedWorld: image
 * recognition, removing isolated nodes, redo, a Dijkstra distance table, window-move tracking and
 * disposal. Handlers that change the graph then reset the selection, repaint the view, refresh the
 * log and take a backup.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace GraphTheory
{
    public partial class MainForm
    {

        private void GetOGRNow(object sender, System.EventArgs e)
        {
            // Confirmation is asked only when the current graph already has nodes; an empty or
            // null node list is replaced silently.
            if ((Program.SharedWorld.Nodes != null) && (Program.SharedWorld.Nodes.Count > 0))
                if (YesNoAnswer("Naozaj chcete resetovať\r\nprostredie a rozpoznávať graf?", "Overenie") != DialogResult.Yes)
                    return;
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.RestoreDirectory = true;
            dialog.Filter = "Všetky podporované typy obrázkov|*.bmp;*.jpg;*.png;*.gif";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Bitmap bm = (Bitmap)Bitmap.FromFile(dialog.FileName);
                if (bm != null)
                {
                    OGRSettings p = new OGRSettings(bm);
                    if (p.ShowDialog() == DialogResult.OK)
                    {
                        // The backup history is cleared before the world is swapped, and
                        // MakeBackup runs last, so the recognized graph becomes the first undo
                        // state.
                        ResetBackup();
                        Program.SharedWorld = p.Recognizer.GetWorld(true);
                        ResetSelection();
                        SetControls();
                        string s = "Rozpoznaný graf [" + dialog.FileName + "]";
                        Status.Text = s;
                        View.Invalidate();
                        SetTitle(s);
                        MakeBackup();
                        SetLog();
                    }
                }
            }
        }

        private void RemoveSolitairNodes(object sender, System.EventArgs e)
        {
            Program.SharedWorld.RemoveNodesByEdgeCount(0);
            ResetSelection();
            View.Invalidate();
            SetLog();
            MakeBackup();
        }

        private void ForwardBackupNow(object sender, System.EventArgs e)
        {
            // Redo moves the backup index back by two and then reuses the undo routine to load
            // that state.
            backupindex = backupindex - 2;
            RestoreBackupNow(sender, e);
            SetBackupTitle();
        }

        private void ShowDijkstraNow(object sender, System.EventArgs e)
        {
            if (selectedPoint1 == -1)
            {
                MessageBox.Show("Najprv označte počiatočný vrchol!");
                return;
            }
            double[] d = Dijkstra.doDijkstra(Program.SharedWorld, selectedPoint1);
            // The world is copied before distances are appended to node names, so the plain names
            // can be restored afterwards. Each entry of d matches the node at the same index.
            World original = Program.SharedWorld.Copy();
            for (int i = 0; i < d.Length; i++)
            {
                // Double.MaxValue marks an unreachable node and is shown as ∞. A node "A" at
                // distance 3.5 is drawn as "A" with "[3.50]" on the next line.
                string distance = d[i] == Double.MaxValue ? "∞" : d[i].ToString("0.00");
                Node n = Program.SharedWorld.Nodes[i];
                n.Name = n.Name + "\r\n[" + distance + "]";
            }
            View.Invalidate();
            string s = "";
            for (int i = 0; i < d.Length; i++)
                s += original.Nodes[i].Name + "\t" + (d[i] == Double.MaxValue ? "∞" : d[i].ToString("0.00")) + "\r\n";
            StringData sd = new StringData("Tabuľka vzdialeností", s);
            sd.ShowDialog();
            // Once the dialog closes, the annotated names are discarded by putting back a copy of
            // the saved world.
            Program.SharedWorld = original.Copy();
            View.Invalidate();
        }


        private void SetNewLocation(object sender, System.EventArgs e)
        {
            Program.mainwindow = getWindow();
        }

        protected override void Dispose(bool disposing)
        {
            // The components container owns the animation timer, so disposing it stops and
            // releases that timer.
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }
    }
}
