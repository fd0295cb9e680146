using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AlveVio;
using GraphTheory.Properties;

namespace GraphTheory
{
    public partial class MainForm
    {
        private string[] args;
        private bool editing;
        private int backupindex;

        /// <summary>
        /// The first argument replaces the current graph and every later argument is merged into
        /// it. A null or empty argument list leaves the graph untouched.
        /// </summary>
        private void ArgCatcher()
        {
            if (args == null || args.Length == 0)
                return;
            LoadFile(args[0], false);
            for (int i = 1; i < args.Length; i++)
                LoadFile(args[i], true);
        }

        /// <summary>
        /// A null fileName opens a file dialog, and cancelling it changes nothing. With merge false
        /// the loaded graph replaces the current one and the undo history. With merge true it is
        /// added to the current graph.
        /// </summary>
        private void LoadFile(string fileName, bool merge)
        {
            if (fileName == null)
            {
                OpenFileDialog dialog = new OpenFileDialog();
                dialog.Filter = "Súbor grafu (*.gtf)|*.gtf|Všetky súbory (*.*)|*.*";
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() != DialogResult.OK)
                    return;
                fileName = dialog.FileName;
            }
            string[] lines = FileParser.LoadLines(fileName);
            if (lines.Length == 0)
                return;
            // Only the first line is checked for the header, and it only has to contain it, not
            // start with it.
            if (!lines[0].Contains(FileFormat.Header))
            {
                Warning("Súbor " + fileName + " neobsahuje graf!");
                return;
            }
            World w = new World();
            // Lines that start with neither the point tag nor the edge tag are skipped. A missing
            // numeric field reads as 0 and a missing name reads as "".
            foreach (string line in lines)
            {
                if (line.StartsWith(FileFormat.PointStartTag))
                    w.Nodes.Add(new Node((float)Value(line, FileFormat.XPrefix, FileFormat.XSuffix), (float)Value(line, FileFormat.YPrefix, FileFormat.YSuffix),
                        (float)Value(line, FileFormat.SizePrefix, FileFormat.SizeSuffix), FileParser.Parse(line, FileFormat.NamePrefix, FileFormat.NameSuffix, "")));
                if (line.StartsWith(FileFormat.EdgeStartTag))
                    w.Edges.Add(new Edge((int)Value(line, FileFormat.AFieldPrefix, FileFormat.AFieldSuffix), (int)Value(line, FileFormat.BFieldPrefix, FileFormat.BFieldSuffix),
                        (int)Value(line, FileFormat.SizePrefix, FileFormat.SizeSuffix), FileParser.Parse(line, FileFormat.NamePrefix, FileFormat.NameSuffix, "")));
            }
            // Selection indices point into the old node and edge lists, so they are cleared before
            // the world changes.
            ResetSelection();
            if (merge)
                Program.SharedWorld.Merge(w);
            else
            {
                ResetBackup();
                // The oriented flag, quantum and map ratio come from the current controls and
                // world, not from the file.
                w.oriented = OrientedButton.Checked;
                w.quantum = Program.SharedWorld.quantum;
                w.MapRatio = (float)RatioBox.Value;
                Program.SharedWorld = w;
                SetControls();
                SetTitle(Path.GetFileName(fileName));
            }
            Status.Text = (merge ? "Pripojený súbor: " : "Otvorený súbor: ") + fileName;
            View.Invalidate();
            SetLog();
            // The loaded or merged state becomes a new undo step.
            MakeBackup();
        }

        private static double Value(string line, string prefix, string suffix)
        {
            // A missing field is parsed as "0", so absent coordinates or sizes become zero.
            return FSConvertor.Convert(FileParser.Parse(line, prefix, suffix, "0"));
        }

        /// <summary>
        /// Returns false when the dialog is cancelled and true once a file has been written.
        /// </summary>
        private bool SaveFile()
        {
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.Filter = "Súbor grafu (*.gtf)|*.gtf|XML (*.xml)|*.xml|CSV (*.csv)|*.csv";
            dialog.RestoreDirectory = true;
            if (dialog.ShowDialog() != DialogResult.OK)
                return false;
            // FilterIndex is 1-based: 1 is .gtf and falls to default, 2 is XML, 3 is CSV.
            switch (dialog.FilterIndex)
            {
                case 2: FileParser.Save(dialog.FileName, Program.SharedWorld.ToXml()); break;
                case 3: FileParser.Save(dialog.FileName, Program.SharedWorld.ToCsv()); break;
                default:
                    FileParser.Save(dialog.FileName, Program.SharedWorld.ToStringValues());
                    // Only the native format renames the window, so XML and CSV exports leave the
                    // title as it is.
                    SetTitle(Path.GetFileName(dialog.FileName));
                    break;
            }
            Status.Text = "Uložený súbor: " + dialog.FileName;
            return true;
        }

        private void OpenNow(object sender, EventArgs e)
        {
            LoadFile(null, false);
        }

        private void SaveNow(object sender, EventArgs e)
        {
            SaveFile();
        }

        private void LoadSettings()
        {
            Settings s = Settings.Default;
            SetBounds(s.WindowLeft, s.WindowTop, s.WindowWidth, s.WindowHeight);
            PointTitlesButton.Checked = s.PointTitle;
            EdgeTitlesButton.Checked = s.EdgeTitle;
            TipButton.Checked = s.Tip;
            animation.Interval = (int)s.delay;
        }

        private void SaveSettings()
        {
            Settings s = Settings.Default;
            // Bounds are read from Program.mainwindow, which SetNewLocation refreshes, rather than
            // from this form.
            s.WindowLeft = Program.mainwindow.Left;
            s.WindowTop = Program.mainwindow.Top;
            s.WindowWidth = Program.mainwindow.Width;
            s.WindowHeight = Program.mainwindow.Height;
            s.PointTitle = PointTitlesButton.Checked;
            s.EdgeTitle = EdgeTitlesButton.Checked;
            s.Tip = TipButton.Checked;
            s.Save();
        }

        private void SaveSettingsNow(object sender, FormClosingEventArgs e)
        {
            SaveSettings();
        }

        private void ShowSettingsNow(object sender, EventArgs e)
        {
            Program.settings = new SettingsForm();
            if (Program.settings.ShowDialog() == DialogResult.OK)
            {
                // The old fonts are disposed before they are replaced, and only when the dialog
                // returns OK.
                edgeFont.Dispose();
                pointFont.Dispose();
                edgeFont = new Font("Arial", (float)Settings.Default.edgelabel);
                pointFont = new Font("Arial", (float)Settings.Default.pointlabel);
                View.Invalidate();
            }
            // The settings form is disposed whether it was confirmed or cancelled.
            Program.settings.Dispose();
        }

        private void ShowAboutNow(object sender, EventArgs e)
        {
            Program.about = new About();
            Program.about.ShowDialog();
        }

        private MXWindow getWindow()
        {
            return new MXWindow(Left, Top, Width, Height);
        }

        private void SetBoxesMinMax()
        {
            WorldScale.Minimum = 0.05M;
            WorldScale.Maximum = 50M;
            RatioBox.Minimum = 0.01M;
            RatioBox.Maximum = 1000M;
            NodeScaleBox.Minimum = 0.1M;
            NodeScaleBox.Maximum = 10M;
            // The background shift can move at most one grid step either way.
            BackShiftX.Minimum = BackShiftY.Minimum = -grid;
            BackShiftX.Maximum = BackShiftY.Maximum = grid;
            PointSize.Maximum = 10000M;
            EdgeSize.Minimum = 1M;
            EdgeSize.Maximum = 500M;
            SetControlPanel();
        }

        private void SetTitle(string s)
        {
            // A null or empty name shows only the application title.
            Text = (s == null || s == "") ? "Teória grafov" : s + " - Teória grafov";
        }

        private DialogResult YesNoAnswer(string text, string caption)
        {
            return MessageBox.Show(text, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
        }

        private void Warning(string s)
        {
            MessageBox.Show(s, "Upozornenie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
        }

        private int MaxPtVal(List<Vertex> field)
        {
            // Starting at 0 means an empty list, or one where no value is positive, returns 0.
            int max = 0;
            foreach (Vertex v in field)
                if (v.Value > max)
                    max = v.Value;
            return max;
        }
    }
}
