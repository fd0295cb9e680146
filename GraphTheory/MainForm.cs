/*
 * Event handlers of the main window of a graph editor that builds graphs from a 0/1 adjacency
 * matrix, from random data or from a degree sequence, and then transforms, measures, animates and
 * exports them. Every handler reads or replaces the shared graph in Program.SharedWorld. Rotation,
 * rescaling, renaming, relaxation and generation then redraw View, refresh the log with SetLog and
 * record a snapshot with MakeBackup. Generators call ResetBackup before installing a new World and
 * MakeBackup after it, so the undo history starts at the new graph. Reports go to one reused
 * StringData window in textDialog. Undo walks the Backup list with backupindex.
 */
namespace GraphTheory
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.Windows.Forms;
    using GraphTheory.Properties;
    using AlveVio;

    public partial class MainForm : Form
    {
        private RectangleF selectionRect = new RectangleF();
        private string tip = "";
        private SolidBrush highlightBrush = new SolidBrush(Color.Red);
        private Node center = new Node(0f, 0f, 1f, "Center");
        /// <summary>
        /// Snapshot history of the graph. ResetBackup empties it whenever a generator replaces the
        /// world, and RestoreBackupNow reads it from the end, offset by backupindex.
        /// </summary>
        private List<World> Backup = new List<World>();
        private Font edgeFont = new Font("Arial", (float) Settings.Default.edgelabel);
        private Font pointFont = new Font("Arial", (float) Settings.Default.pointlabel);
        /// <summary>
        /// Single report window shared by every print handler. Each handler closes and disposes the
        /// current instance before creating the next, so this initial instance gives the first
        /// Close/Dispose call an object to act on.
        /// </summary>
        private StringData textDialog = new StringData("Výpis hodnôt", "Žiadne údaje");
        /// <summary>
        /// The hover, selection and move indexes all start at -1, a value no list index can take.
        /// </summary>
        private int hoveredPoint = -1;
        private int hoveredEdge = -1;
        private int selectedEdge = -1;
        private int selectedPoint1 = -1;
        private int selectedPoint2 = -1;
        private int movedPoint = -1;
        /// <summary>
        /// Step counter of the route animation. AnimateNow moves it from -1 up to routepts.Count
        /// and then sets it back to -1.
        /// </summary>
        private int anim = -1;
        private decimal grid = 20M;

        /// <summary>
        /// Dropped file paths replace args and go through ArgCatcher, the same routine the
        /// constructor runs on command-line arguments.
        /// </summary>
        private void LoadDroppedFile(object sender, DragEventArgs e)
        {
            this.args = (string[]) e.Data.GetData(DataFormats.FileDrop, false);
            this.ArgCatcher();
        }

        /// <summary>
        /// Arguments are stored before the controls are built, and ArgCatcher runs only after
        /// settings and box limits are loaded. The closing MakeBackup therefore records whatever
        /// graph exists once the arguments have been processed.
        /// </summary>
        public MainForm(string[] arguments)
        {
            this.args = arguments;
            this.InitializeComponent();
            this.LoadSettings();
            this.SetBoxesMinMax();
            this.SetTitle("");
            this.ArgCatcher();
            Program.mainwindow = this.getWindow();
            this.MakeBackup();
        }

        /// <summary>
        /// Copies the toolbar state into the world's oriented flag. A snapshot is recorded only
        /// while editing is true, so SetControls, which clears that flag, can sync the button
        /// without adding history.
        /// </summary>
        private void SetOrientation(object sender, EventArgs e)
        {
            this.Status.Text = "Orientácia grafu " + (this.OrientedButton.Checked ? "zapnutá." : "vypnutá.");
            Program.SharedWorld.oriented = this.OrientedButton.Checked;
            this.View.Invalidate();
            if (this.editing)
            {
                this.MakeBackup();
            }
        }

        /// <summary>
        /// Only file drops are accepted. Any other data shows the no-drop cursor, and
        /// LoadDroppedFile is never reached with it.
        /// </summary>
        private void SetDragEffect(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                e.Effect = DragDropEffects.All;
            }
            else
            {
                e.Effect = DragDropEffects.None;
            }
        }

        /// <summary>
        /// Replaces the report window with the text returned by GraphScore.
        /// </summary>
        private void ShowScore(object sender, EventArgs e)
        {
            this.textDialog.Close();
            this.textDialog.Dispose();
            this.textDialog = new StringData("Skóre grafu", Program.SharedWorld.GraphScore());
            this.textDialog.Show();
        }

        private void FindNeccesaryBridges(object sender, EventArgs e)
        {
            this.NeccesaryBridges();
        }

        private void ResetShift(object sender, EventArgs e)
        {
            // Putting both scrollbars at half their Maximum centres the view again; for example, a
            // Maximum of 1000 gives 500.
            this.MyHScroll.Value = this.MyHScroll.Maximum / 2;
            this.MyVScroll.Value = this.MyVScroll.Maximum / 2;
            this.View.Invalidate();
        }

        private void ResizeEdgesNow(object sender, EventArgs e)
        {
            // The dialog opens at the current median edge width and allows 1 to 500 px.
            using (NumericInput input = new NumericInput(1M, 500M, (decimal) Program.SharedWorld.MedianEdgeSize(), "px", "Zadajte novú šírku hrán"))
            {
                if (input.ShowDialog() == DialogResult.OK)
                {
                    // ResizeItem gives every edge the same width, truncating the value to an int.
                    this.ResizeItem((float) input.Value, false);
                    this.View.Invalidate();
                    this.SetLog();
                    this.MakeBackup();
                }
            }
        }

        /// <summary>
        /// The dialog allows 0, but ResizeItem raises any value below 1 to 1, so nodes never get a
        /// size under 1 px.
        /// </summary>
        private void ResizePointsNow(object sender, EventArgs e)
        {
            using (NumericInput input = new NumericInput(0M, 10000M, (decimal) Program.SharedWorld.MedianPointSize(), "px", "Zadajte novú veľkosť vrcholov"))
            {
                if (input.ShowDialog() == DialogResult.OK)
                {
                    this.ResizeItem((float) input.Value, true);
                    this.View.Invalidate();
                    this.SetLog();
                    this.MakeBackup();
                }
            }
        }

        /// <summary>
        /// Changes only the display scale, so no snapshot is recorded.
        /// </summary>
        private void SetWorldScale(object sender, EventArgs e)
        {
            Program.SharedWorld.Scale = (float) this.WorldScale.Value;
            this.View.Invalidate();
        }

        /// <summary>
        /// Timer tick of the route animation. With three route points, anim goes -1, 0, 1, 2, 3.
        /// The following tick resets it to -1 and the cycle starts again, because the timer is
        /// never stopped here.
        /// </summary>
        private void AnimateNow(object sender, EventArgs e)
        {
            if (this.anim < Program.SharedWorld.routepts.Count)
            {
                // The interval is read from settings on every tick, so a delay changed during
                // playback takes effect at the next step.
                this.animation.Interval = (int) Settings.Default.delay;
                this.anim++;
                this.View.Invalidate();
            }
            else
            {
                this.anim = -1;
            }
        }

        private void InvalidateTitles(object sender, EventArgs e)
        {
            // The sender is cast to ToolStripButton, so this handler can be attached only to
            // buttons of that type.
            ToolStripButton button = (ToolStripButton) sender;
            this.Status.Text = "Zobrazovanie názvov " + (button.Checked ? "zapnuté." : "vypnuté.");
            this.View.Invalidate();
        }

        private void PrintNeighborsMathrix(object sender, EventArgs e)
        {
            this.textDialog.Close();
            this.textDialog.Dispose();
            World w = Program.SharedWorld;
            // Builds the node-to-node matrix and formats it for the report window.
            this.textDialog = new StringData("Matica susedností vrcholov", w.PrintMatrix(w.NeighborsMatrix(), false));
            this.textDialog.Show();
        }

        private void PrintAdjacencyMathrix(object sender, EventArgs e)
        {
            this.textDialog.Close();
            this.textDialog.Dispose();
            World w = Program.SharedWorld;
            // Same as the neighbour report, but uses AdjacencyMatrix(true) for the edge-to-edge
            // matrix.
            this.textDialog = new StringData("Matica susedností hrán", w.PrintMatrix(w.AdjacencyMatrix(true), false));
            this.textDialog.Show();
        }

        private void PrintPointsIncidentionMathrix(object sender, EventArgs e)
        {
            this.textDialog.Close();
            this.textDialog.Dispose();
            this.textDialog = new StringData("Matica incidencie vrcholov (susednosť s hranami)", Program.SharedWorld.PointIncidentionMatrix());
            this.textDialog.Show();
        }

        private void PrintEdgeIncidentionMathrix(object sender, EventArgs e)
        {
            this.textDialog.Close();
            this.textDialog.Dispose();
            this.textDialog = new StringData("Matica incidencie hrán (susednosť s vrcholmi)", Program.SharedWorld.EdgeIncidentionMatrix());
            this.textDialog.Show();
        }

        /// <summary>
        /// The percentage is turned into a factor: 150 gives 1.5, and 0 collapses every node onto
        /// the origin.
        /// </summary>
        private void RescaleNow(object sender, EventArgs e)
        {
            using (NumericInput input = new NumericInput(0M, 10000M, 100M, "%", "Zadajte novú veľkosť grafu"))
            {
                if (input.ShowDialog() == DialogResult.OK)
                {
                    // The selection is cleared before coordinates change.
                    this.ResetSelection();
                    this.Rescale(((float) input.Value) / 100f);
                    this.View.Invalidate();
                    this.SetLog();
                    this.MakeBackup();
                }
            }
        }

        private void SetNodeScaleNow(object sender, EventArgs e)
        {
            // Only the drawing factor changes; node data and history stay as they are.
            this.pointscale = this.NodeScaleBox.Value;
            this.View.Invalidate();
        }

        /// <summary>
        /// Besides its control event, this handler is called directly with null arguments after
        /// file data is applied, so UpdateWorld recomputes the world with the new values.
        /// </summary>
        private void SetMapRatio(object sender, EventArgs e)
        {
            Program.SharedWorld.MapRatio = (float) this.RatioBox.Value;
            Program.SharedWorld.UpdateWorld();
            this.SetLog();
            this.View.Invalidate();
        }

        /// <summary>
        /// With no nodes, the report window opens empty. The edge lines appear only when edges
        /// exist, which also keeps the average from dividing by zero.
        /// </summary>
        private void PrintStatsNow(object sender, EventArgs e)
        {
            this.textDialog.Close();
            this.textDialog.Dispose();
            string s = "";
            World w = Program.SharedWorld;
            if (w.Nodes.Count > 0)
            {
                double d = w.EdgesLength();
                double sizes = 0.0;
                for (int i = 0; i < w.Nodes.Count; i++)
                {
                    sizes += w.Nodes[i].Size;
                }
                s = s + "Počet vrcholov:\t\t" + w.Nodes.Count;
                // The average is truncated: sizes 10, 20 and 25 give a sum of 55 and an average of
                // 18.
                s = s + "\r\nPriemerná  veľkosť vrchola:\t" + (int) (sizes / w.Nodes.Count);
                s = s + "\r\nSuma veľkostí vrcholov:\t" + sizes + "\r\n\r\n";
                if (w.Edges.Count > 0)
                {
                    s = s + "Počet hrán:\t\t" + w.Edges.Count + "\r\n";
                    s = s + "Celková dĺžka hrán:\t\t" + d + "\r\n";
                    s = s + "Priemerná dĺžka hrany:\t" + ((int) (d / w.Edges.Count)) + "\r\n";
                }
            }
            this.textDialog = new StringData("Štatistika grafu", s);
            this.textDialog.Show();
        }

        /// <summary>
        /// Runs spanning, then adds the index of every edge and node to the route lists so the
        /// redraw before the modal message shows them. Once the message closes, ClearAnimation and
        /// a second redraw remove them.
        /// </summary>
        private void CountComponents(object sender, EventArgs e)
        {
            World w = Program.SharedWorld;
            w.spanning();
            for (int i = 0; i < w.Edges.Count; i++)
            {
                w.routeedg.Add(i);
            }
            for (int j = 0; j < w.Nodes.Count; j++)
            {
                w.routepts.Add(j);
            }
            this.View.Invalidate();
            MessageBox.Show("Počet komponentov v grafe je \t" + w.connected);
            this.ClearAnimation();
            this.View.Invalidate();
            this.Status.Text = "Komponenty boli spočítané.";
        }

        /// <summary>
        /// Sorts the list in place into ascending Value order with a shell sort. The gap starts at
        /// half the count and is then divided by 2.2 and truncated. For 10 items the gaps are 5, 2
        /// and 1.
        /// </summary>
        private void ShellSort(List<Vertex> field)
        {
            Vertex vertex;
            int N = field.Count / 2;
            while (N > 0)
            {
                for (int i = N; i < field.Count; i++)
                {
                    int j = i;
                    // Insertion sort over elements one gap apart. The strict > comparison leaves
                    // equal values where they are.
                    for (vertex = field[i]; (j >= N) && (field[j - N].Value > vertex.Value); j -= N)
                    {
                        field[j] = field[j - N];
                    }
                    field[j] = vertex;
                }
                // 2 / 2.2 truncates to 0, which would end the loop without a final pass at gap 1.
                // The gap is set to 1 directly instead.
                if (N == 2)
                {
                    N = 1;
                }
                else
                {
                    N = (int) (N / 2.2);
                }
            }
        }

        /// <summary>
        /// Keeps only '0', '1' and '\n'. A single other character, such as a space or '\r', rejects
        /// the whole input with a message and returns "". Null or empty input returns "" without a
        /// message.
        /// </summary>
        private string InputData(string s)
        {
            int invalid = 0;
            string matrix = "";
            if ((s == null) || (s.Length == 0))
            {
                return matrix;
            }
            for (int i = 0; i < s.Length; i++)
            {
                if (((s[i] == '0') || (s[i] == '1')) || (s[i] == '\n'))
                {
                    matrix = matrix + s[i];
                }
                else
                {
                    invalid++;
                }
            }
            if (invalid > 0)
            {
                MessageBox.Show("Zadávajť môžete len znaky \"0\" alebo \"1\" a nový riadok.", "Matica obsahuje nepovolené znaky!");
                return "";
            }
            return matrix;
        }

        /// <summary>
        /// Builds a graph from a square 0/1 matrix typed one row per line. When a graph already
        /// exists, the user must confirm the reset first.
        /// </summary>
        private void GenerateFromNeighborMathrixNow(object sender, EventArgs e)
        {
            if (((Program.SharedWorld.Nodes != null) && (Program.SharedWorld.Nodes.Count > 0)) && (this.YesNoAnswer("Naozaj chcete resetovať\r\nprostredie a generovať graf?", "Overenie") != DialogResult.Yes))
            {
                return;
            }
            using (LineInput lineInput = new LineInput())
            {
                if (lineInput.ShowDialog() == DialogResult.OK)
                {
                    if ((lineInput.Data == null) || (lineInput.Data.Length == 0))
                    {
                        return;
                    }
                    string data = this.InputData(lineInput.Data);
                    if (data.Length == 0)
                    {
                        return;
                    }
                    // Trailing newlines are removed so a final empty line does not count as a row.
                    // Input made only of newlines ends as one empty row, and the square check then
                    // rejects it.
                    while ((data.Length > 0) && (data[data.Length - 1] == '\n'))
                    {
                        data = data.Substring(0, data.Length - 1);
                    }
                    string[] rows = data.Split('\n');
                    // Every row must match the length of the first row, and the row count must
                    // equal that length. For example, "010\n101\n010" gives a 3 by 3 matrix.
                    int length = rows[0].Length;
                    for (int j = 0; j < rows.Length; j++)
                    {
                        if (rows[j].Length != length)
                        {
                            MessageBox.Show("Matica nie je kompletná!");
                            return;
                        }
                        if (length != rows.Length)
                        {
                            MessageBox.Show("Matica nie je štvorcová!");
                            return;
                        }
                    }
                    bool[,] m = new bool[rows.Length, length];
                    for (int i = 0; i < rows.Length; i++)
                    {
                        for (int k = 0; k < rows[i].Length; k++)
                        {
                            if (rows[i][k] == '1')
                            {
                                m[i, k] = true;
                            }
                            else
                            {
                                m[i, k] = false;
                            }
                        }
                    }
                    // The false argument places the nodes on a circle rather than at random
                    // positions.
                    this.GenerateGraph(m, length, false);
                }
            }
        }

        /// <summary>
        /// Random graph with 10 to 19 nodes, since the upper bound of Next is exclusive. Each
        /// matrix cell is set with a 10 percent chance, because Next(0,100) &lt; 10 covers 10 of
        /// its 100 values.
        /// </summary>
        private void GenerateRandomGraphNow(object sender, EventArgs e)
        {
            if (((Program.SharedWorld.Nodes != null) && (Program.SharedWorld.Nodes.Count > 0)) && (this.YesNoAnswer("Naozaj chcete resetovať\r\nprostredie a generovať graf?", "Overenie") != DialogResult.Yes))
            {
                return;
            }
            Random r = new Random(DateTime.Now.Millisecond);
            int s = r.Next(10, 20);
            bool[,] m = new bool[s, s];
            for (int k = 0; k < s; k++)
            {
                for (int j = 0; j < s; j++)
                {
                    if (r.Next(0, 100) < 10)
                    {
                        m[k, j] = true;
                    }
                    else
                    {
                        m[k, j] = false;
                    }
                }
            }
            // The menu item's Name picks the layout: "GenerateRandom" scatters the nodes, and any
            // other item places them on a circle.
            if (((ToolStripMenuItem) sender).Name == "GenerateRandom")
            {
                // A false result means the size dialog was cancelled, and the existing graph is
                // kept.
                if (!this.GenerateGraph(m, s, true))
                    return;
            }
            else
            {
                if (!this.GenerateGraph(m, s, false))
                    return;
            }
            // Replaces the title that GenerateGraph set.
            this.SetTitle("Náhodný graf");
            Program.SharedWorld.oriented = this.OrientedButton.Checked;
            Program.SharedWorld.UpdateWorld();
            this.View.Invalidate();
            this.MakeBackup();
        }

        /// <summary>
        /// Asks for a size, lays out s nodes and turns each true cell m[j,k] into an edge from j to
        /// k. The diagonal is ignored, and a symmetric matrix gives two edges per pair. It returns
        /// false only when the size dialog is cancelled.
        /// </summary>
        private bool GenerateGraph(bool[,] m, int s, bool random)
        {
            Node[] nodes = new Node[s];
            Random r = new Random(DateTime.Now.Millisecond);
            NumericInput input = new NumericInput(100M, 1000M, 200M, "px", "Zadajte veľkosť");
            DialogResult answer = input.ShowDialog();
            input.Dispose();
            if (answer != DialogResult.OK)
                return false;
            // size bounds the random coordinates. The circular layout multiplies by input.Value
            // directly.
            int size = (int) input.Value;
            PointF p = new PointF();
            for (int i = 0; i < s; i++)
            {
                // Circle layout: with s = 4 and size 200, the nodes land at (0,200), (200,0),
                // (0,-200) and (-200,0), with each coordinate truncated to an int.
                double angle = (2 * Math.PI / s) * i;
                // Random coordinates fall in [-size, size-1] on each axis.
                p.X = !random ? ((int) (Math.Sin(angle) * input.Value)) : r.Next(-size, size);
                p.Y = !random ? ((int) (Math.Cos(angle) * input.Value)) : r.Next(-size, size);
                nodes[i] = new Node(p, Settings.Default.dps, (i + 1).ToString());
            }
            List<Edge> edges = new List<Edge>();
            for (int j = 0; j < s; j++)
            {
                for (int k = 0; k < s; k++)
                {
                    if (m[j, k] && (k != j))
                    {
                        // Edge names are 1, 2, 3… in creation order.
                        edges.Add(new Edge(j, k, Settings.Default.dew, (edges.Count + 1).ToString()));
                    }
                }
            }
            // The history is cleared before the new World is installed, and the following
            // MakeBackup makes it the first snapshot.
            this.ResetBackup();
            this.ResetSelection();
            Program.SharedWorld = new World(edges.ToArray(), nodes, 1f, (float) this.RatioBox.Value);
            Program.SharedWorld.oriented = this.OrientedButton.Checked;
            Program.SharedWorld.UpdateWorld();
            this.MakeBackup();
            this.SetTitle("Graf z matice susednosti");
            this.Status.Text = "Graf bol vygenerovaný.";
            // After the world is built, every edge gets the default edge width.
            this.ResizeItem(Settings.Default.dew, false);
            this.View.Invalidate();
            this.SetLog();
            return true;
        }

        /// <summary>
        /// Builds a graph from a comma-separated degree sequence, removing degrees step by step in
        /// the way the report window calls the Havel method. Each step's sequence is collected for
        /// that report.
        /// </summary>
        private void GenerateFromScoreNow(object sender, EventArgs e)
        {
            if (((Program.SharedWorld.Nodes != null) && (Program.SharedWorld.Nodes.Count > 0)) && (this.YesNoAnswer("Naozaj chcete resetovať\r\nprostredie a generovať graf?", "Overenie") != DialogResult.Yes))
            {
                return;
            }
            using (LineInput lineInput = new LineInput())
            using (NumericInput input = new NumericInput(100M, 1000M, 200M, "px", "Zadajte veľkosť"))
            {
                if (lineInput.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                if (input.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                int size = (int) input.Value;
                string data = lineInput.Data;
                List<Vertex> field = new List<Vertex>();
                // Blank items are skipped. Items that Convert.ToInt16 rejects are gathered and
                // shown together, while the valid values are still used. Input of a single
                // character produces no values.
                if ((data != "") && (data.Length > 1))
                {
                    string[] values = data.Split(new char[] { ',' });
                    string errors = "";
                    foreach (string value in values)
                    {
                        if ((value == null) || ((value.Length == 0) || (value == " ")))
                        {
                            continue;
                        }
                        try
                        {
                            // Each Vertex ID is its position in the input, and that position is
                            // also the index of the node it becomes. Later sorting reorders only
                            // the field list.
                            field.Add(new Vertex(field.Count, Convert.ToInt16(value)));
                        }
                        catch
                        {
                            if (value.Length > 0)
                            {
                                errors = errors + "[" + value + "] ";
                            }
                        }
                    }
                    if (errors.Length > 0)
                    {
                        MessageBox.Show("V zadanom texte sú tieto chyby:\r\n\r\n " + errors + "\r\n\r\nUistite sa, že vkladáte hodnoty v správnom formáte \"1, 2, 3,..\"");
                    }
                }
                if (field.Count > 1)
                {
                    List<Edge> edges = new List<Edge>();
                    List<Node> nodes = new List<Node>();
                    // Nodes are laid out on a circle of radius size in index order, as in
                    // GenerateGraph.
                    this.ShellSort(field);
                    PointF p = new PointF();
                    for (int i = 0; i < field.Count; i++)
                    {
                        double angle = (2 * Math.PI / field.Count) * i;
                        p.X = (int) (Math.Sin(angle) * size);
                        p.Y = (int) (Math.Cos(angle) * size);
                        nodes.Add(new Node(p, Settings.Default.dps, (i + 1).ToString()));
                    }
                    int added = 1;
                    int multiple = 0;
                    string steps = "";
                    int lastA = 0;
                    int lastB = 0;
                    // Each pass sorts the list ascending, so the last entry has the highest
                    // remaining degree. It connects that entry to the next highest entries that
                    // still have degree left. The loop ends after a pass that adds no edge.
                    while (added > 0)
                    {
                        added = 0;
                        this.ShellSort(field);
                        // The current sequence is added to the steps report only while MaxPtVal is
                        // nonzero.
                        if (this.MaxPtVal(field) != 0)
                        {
                            for (int j = 0; j < field.Count; j++)
                            {
                                if (j < (field.Count - 1))
                                {
                                    steps = steps + field[j].Value + ", ";
                                }
                                else
                                {
                                    steps = steps + field[j].Value;
                                }
                            }
                            steps = steps + "\r\n";
                        }
                        // degree is fixed at the start of the pass. A partner already at 0 is
                        // skipped, but the pass still counts it, so fewer than degree edges can be
                        // added.
                        Vertex last = field[field.Count - 1];
                        int degree = last.Value;
                        for (int k = 0; k < degree; k++)
                        {
                            // The vertex at offset k+2 from the end is the k-th partner. For
                            // "2,2,2", the first pass links ID 2 to IDs 1 and 0, and the next pass
                            // links ID 1 to ID 0, giving a triangle.
                            if ((field.Count > degree) && (field[(field.Count - (k + 2))].Value > 0))
                            {
                                field[field.Count - 1] = last = new Vertex(last.ID, last.Value - 1);
                                // An edge counts as multiple when it joins the same two IDs as the
                                // edge added just before it, in either direction.
                                if (((lastA == last.ID) && (lastB == field[field.Count - (k + 2)].ID)) || ((lastB == last.ID) && (lastA == field[field.Count - (k + 2)].ID)))
                                {
                                    multiple++;
                                }
                                lastA = last.ID;
                                lastB = field[field.Count - (k + 2)].ID;
                                edges.Add(new Edge(last.ID, field[field.Count - (k + 2)].ID, Settings.Default.dew, (edges.Count + 1).ToString()));
                                field[field.Count - (k + 2)] = new Vertex(field[field.Count - (k + 2)].ID, field[field.Count - (k + 2)].Value - 1);
                                added++;
                            }
                        }
                    }
                    // If degree remains and no multiple edge was seen, the sequence is rejected
                    // and the graph is left unchanged. With multiple edges, a warning is shown and
                    // the graph is still built. Otherwise the steps report is shown.
                    if ((this.MaxPtVal(field) > 0) || (multiple > 0))
                    {
                        if (multiple > 0)
                        {
                            MessageBox.Show("Zadaná postupnosť obsahuje násobé hrany!", "Upozornenie");
                        }
                        else
                        {
                            MessageBox.Show("Zadaná postupnosť nie je skóre grafu.", "Upozornenie");
                            return;
                        }
                    }
                    else
                    {
                        this.textDialog.Close();
                        this.textDialog.Dispose();
                        this.textDialog = new StringData("Postup Havlovej metódy", "\r\n" + steps);
                        this.textDialog.Show();
                    }
                    this.ResetSelection();
                    this.ResetBackup();
                    Program.SharedWorld = new World(edges.ToArray(), nodes.ToArray(), 1f, (float) this.RatioBox.Value);
                    this.SetTitle("Graf z zo skóre { " + lineInput.Data + " }");
                    this.Status.Text = "Graf bol vygenerovaný.";
                    Program.SharedWorld.oriented = this.OrientedButton.Checked;
                    this.SetLog();
                    this.View.Invalidate();
                    this.MakeBackup();
                }
            }
        }

        /// <summary>
        /// Maps each (x, y) to (y, -x), a quarter turn around the origin; for example, (10, 5)
        /// becomes (5, -10).
        /// </summary>
        private void Rotate90(object sender, EventArgs e)
        {
            this.ResetSelection();
            foreach (Node node in Program.SharedWorld.Nodes)
            {
                float x = node.X;
                node.X = node.Y;
                node.Y = x * -1f;
            }
            this.SetLog();
            this.View.Invalidate();
            this.MakeBackup();
        }

        /// <summary>
        /// A factor of exactly 1 changes nothing and leaves the status text alone. Otherwise
        /// positions and node sizes are scaled, and sizes below 1 are raised to 1.
        /// </summary>
        private void Rescale(float s)
        {
            if (s != 1f)
            {
                foreach (Node node in Program.SharedWorld.Nodes)
                {
                    node.X *= s;
                    node.Y *= s;
                    node.Size *= s;
                    if (node.Size < 1f)
                    {
                        node.Size = 1f;
                    }
                }
                foreach (Edge edge in Program.SharedWorld.Edges)
                {
                    // Edge widths are truncated to an int and kept at least 1. Width 3 at factor
                    // 0.5 gives 1, and width 1 at factor 0.4 gives 0, which is raised to 1.
                    edge.Links = (int) (edge.Links * s);
                    if (edge.Links < 1)
                    {
                        edge.Links = 1;
                    }
                }
                this.Status.Text = "Veľkosť grafu sa zmenila.";
            }
        }

        /// <summary>
        /// Gives every node, or every edge, the same value, raised to at least 1. Edge widths are
        /// truncated, so 2.7 becomes 2.
        /// </summary>
        private void ResizeItem(float s, bool points)
        {
            s = (s < 1f) ? 1f : s;
            if (points)
            {
                foreach (Node node in Program.SharedWorld.Nodes)
                {
                    node.Size = s;
                }
            }
            else
            {
                foreach (Edge edge in Program.SharedWorld.Edges)
                {
                    edge.Links = (int) s;
                }
            }
        }

        private void SetBackShift(object sender, EventArgs e)
        {
            // Builds the background offset from the two numeric boxes and redraws.
            this.backshift = new PointF((float) this.BackShiftX.Value, (float) this.BackShiftY.Value);
            this.View.Invalidate();
        }

        /// <summary>
        /// Applies name=value lines to node sizes. Names are matched case-insensitively after
        /// FSConvertor.RemoveAccents is applied to both sides. Lines that split into fewer than two
        /// parts are skipped without being counted.
        /// </summary>
        private void LoadparamOfNodes(string[] data)
        {
            if ((data != null) && (data.Length != 0))
            {
                int missing = 0;
                int accepted = 0;
                foreach (string line in data)
                {
                    string[] pair = TagSplitter.Split(line, "=");
                    if (pair.Length >= 2)
                    {
                        bool found = false;
                        string name = "";
                        // The scan does not stop at the first match, so every node sharing the
                        // name gets the value and adds to accepted.
                        for (int j = 0; j < Program.SharedWorld.Nodes.Count; j++)
                        {
                            name = FSConvertor.RemoveAccents(Program.SharedWorld.Nodes[j].Name.ToLower());
                            string key = FSConvertor.RemoveAccents(pair[0].ToLower());
                            if (name == key)
                            {
                                Program.SharedWorld.Nodes[j].Size = (float) FSConvertor.Convert(pair[1]);
                                found = true;
                                accepted++;
                            }
                        }
                        if (!found)
                        {
                            missing++;
                        }
                    }
                }
                // missing counts lines that matched no node. The message reports it together with
                // the number of accepted assignments.
                if (missing > 0)
                {
                    MessageBox.Show("Súbor obsahue záznamy,\r\nktoré sa v grafe nenachádzajú v počte: " + missing + "\r\nAkceptovalo sa " + accepted + " záznamov.", "Upozornenie");
                }
                // SetMapRatio runs UpdateWorld and SetLog, so the new sizes are taken into account
                // before the redraw.
                this.SetMapRatio(null, null);
                this.Status.Text = "Aplikovali sa údaje zo súboru.";
                this.View.Invalidate();
            }
        }

        private void LoadparamOfNodesNow(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Názvy a hodnoty oddelené znakom \"=\"|*.txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string[] data;
                try
                {
                    // A read failure shows the exception message and stops before any node
                    // changes.
                    data = FileParser.LoadLines(dialog.FileName);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Chyba!");
                    return;
                }
                this.LoadparamOfNodes(data);
                this.View.Invalidate();
                this.SetLog();
                this.MakeBackup();
            }
        }

        /// <summary>
        /// Same matching rules as LoadparamOfNodes, applied to edge names and widths.
        /// </summary>
        private void LoadparamOfEdges(string[] data)
        {
            if ((data != null) && (data.Length != 0))
            {
                int missing = 0;
                int accepted = 0;
                foreach (string line in data)
                {
                    string[] pair = TagSplitter.Split(line, "=");
                    if (pair.Length >= 2)
                    {
                        bool found = false;
                        string name = "";
                        for (int j = 0; j < Program.SharedWorld.Edges.Count; j++)
                        {
                            name = FSConvertor.RemoveAccents(Program.SharedWorld.Edges[j].Name.ToLower());
                            string key = FSConvertor.RemoveAccents(pair[0].ToLower());
                            if (name == key)
                            {
                                // Converted values are truncated to an int for the edge width.
                                Program.SharedWorld.Edges[j].Links = (int) FSConvertor.Convert(pair[1]);
                                found = true;
                                accepted++;
                            }
                        }
                        if (!found)
                        {
                            missing++;
                        }
                    }
                }
                if (missing > 0)
                {
                    MessageBox.Show("Súbor obsahue záznamy,\r\nktoré sa v grafe nenachádzajú v počte: " + missing + "\r\nAkceptovalo sa " + accepted + " záznamov.", "Upozornenie");
                }
                this.SetMapRatio(null, null);
                this.Status.Text = "Aplikovali sa údaje zo súboru.";
                this.View.Invalidate();
            }
        }

        private void LoadparamOfEdgesNow(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = "Názvy a hodnoty oddelené znakom \"=\"|*.txt";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string[] data;
                try
                {
                    data = FileParser.LoadLines(dialog.FileName);
                }
                catch (Exception exception)
                {
                    MessageBox.Show(exception.Message, "Chyba!");
                    return;
                }
                this.LoadparamOfEdges(data);
                this.View.Invalidate();
                this.SetLog();
                this.MakeBackup();
            }
        }

        /// <summary>
        /// With a non-empty graph, Yes saves and exits only if SaveFile returns true, so a failed
        /// or cancelled save keeps the window open. Any other answer, or an empty graph, exits
        /// without saving.
        /// </summary>
        private void ExitNow(object sender, EventArgs e)
        {
            if (((Program.SharedWorld.Nodes != null) && (Program.SharedWorld.Nodes.Count > 0)) && (this.YesNoAnswer("Chcete uložiť súbor pred ukončením?", "Overenie") == DialogResult.Yes))
            {
                if (this.SaveFile())
                {
                    Application.Exit();
                }
            }
            else
            {
                Application.Exit();
            }
        }

        private void MergeNow(object sender, EventArgs e)
        {
            this.LoadFile(null, true);
            this.View.Invalidate();
        }

        private void TipButton_Click(object sender, EventArgs e)
        {
            // Only the status text is set here; the button's checked state is read when drawing.
            this.Status.Text = "Informačný štítok " + (this.TipButton.Checked ? "zapnutý." : "vypnutý.");
        }

        /// <summary>
        /// Lets the user type a route of 1-based node numbers to animate. While the dialog is open,
        /// PointName is turned off and point titles are turned on. Both are restored whether the
        /// dialog is accepted or cancelled.
        /// </summary>
        private void CreateCustomAnimationNow(object sender, EventArgs e)
        {
            if (Program.SharedWorld.Nodes.Count == 0)
            {
                MessageBox.Show("Nedostatok vrcholov!", "Upozornenie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                bool pointName = Settings.Default.PointName;
                bool pointTitles = this.PointTitlesButton.Checked;
                Settings.Default.PointName = false;
                this.PointTitlesButton.Checked = true;
                this.View.Invalidate();
                LineInput input = new LineInput();
                input.Text = "Zadajte vlastnú postupnosť vrcholov v intervale: <1, " + Program.SharedWorld.Nodes.Count + ">";
                if (input.ShowDialog() == DialogResult.OK)
                {
                    this.PointTitlesButton.Checked = pointTitles;
                    Settings.Default.PointName = pointName;
                    string[] items = TagSplitter.Split(input.Data, ",");
                    List<int> pts = new List<int>();
                    foreach (string item in items)
                    {
                        // Each item is converted to a 0-based index, so "1,3,2" becomes 0, 2, 1.
                        // The fallback value -1.0 passed to Convert becomes -2 after the
                        // subtraction.
                        pts.Add(((int) FSConvertor.Convert(item, -1.0)) - 1);
                    }
                    this.AnimateCustomPath(pts);
                }
                else
                {
                    this.PointTitlesButton.Checked = pointTitles;
                    Settings.Default.PointName = pointName;
                }
                input.Dispose();
            }
        }

        /// <summary>
        /// Replaces the route with the given points, derives the matching edges with PointsToEdges
        /// and starts the timer. The modal Animation dialog blocks until it is closed, after which
        /// the selection and the route are cleared.
        /// </summary>
        private void AnimateCustomPath(List<int> pts)
        {
            World w = Program.SharedWorld;
            if ((w.Nodes != null) && (w.Nodes.Count >= 1))
            {
                this.ClearAnimation();
                w.routepts = pts;
                w.routeedg = w.PointsToEdges(w.routepts);
                // The WinForms timer keeps firing during ShowDialog because the modal loop still
                // processes messages, so AnimateNow advances the route while the dialog is open.
                this.animation.Start();
                new Animation(null, w.routepts) { Text = "Vlastná animácia" }.ShowDialog();
                this.ResetSelection();
                this.ClearAnimation();
            }
        }

        private void RenamePointsToNumberNow(object sender, EventArgs e)
        {
            if (MessageBox.Show("Naozaj chcete premenovať\r\nvrcholy na ich poradové čísla?", "Overenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                for (int i = 0; i < Program.SharedWorld.Nodes.Count; i++)
                {
                    // Names follow list order: the first node becomes "1".
                    Program.SharedWorld.Nodes[i].Name = (i + 1).ToString();
                }
                this.View.Invalidate();
                this.SetLog();
                this.Status.Text = "Vrcholy sa premenovali na čísla.";
                this.MakeBackup();
            }
        }

        /// <summary>
        /// Steps back one snapshot. With 5 snapshots and backupindex 0, it loads Backup[3], the one
        /// before the latest, and backupindex becomes 1, so the next call loads Backup[2].
        /// </summary>
        private void RestoreBackupNow(object sender, EventArgs e)
        {
            if (this.Backup.Count > 0)
            {
                this.ResetSelection();
                int index = ((this.Backup.Count - 1) - this.backupindex) - 1;
                Program.SharedWorld = this.Backup[index].Copy();
                this.backupindex++;
                // SetControls clears editing while the controls are synced to the restored world,
                // and editing is set back to true afterwards.
                this.SetControls();
                this.editing = true;
                this.View.Invalidate();
                this.SetLog();
            }
            this.SetBackupTitle();
        }

        /// <summary>
        /// Copies the restored world's orientation and weight mode into the controls. Quantum 0
        /// selects NoWeight, 1 LengthWeight and 2 WidthWeight, and any other value falls back to
        /// NoWeight.
        /// </summary>
        private void SetControls()
        {
            Program.SharedWorld.Scale = (float) this.WorldScale.Value;
            this.editing = false;
            this.OrientedButton.Checked = Program.SharedWorld.oriented;
            switch (Program.SharedWorld.quantum)
            {
                case 0:
                    this.SetWeightNow(this.NoWeight, null);
                    break;

                case 1:
                    this.SetWeightNow(this.LengthWeight, null);
                    break;

                case 2:
                    this.SetWeightNow(this.WidthWeight, null);
                    break;

                default:
                    this.SetWeightNow(this.NoWeight, null);
                    break;
            }
        }

        /// <summary>
        /// Empties the history and the step-back counter, then refreshes the button states.
        /// </summary>
        private void ResetBackup()
        {
            this.Backup.Clear();
            this.backupindex = 0;
            this.SetBackupTitle();
        }

        /// <summary>
        /// With 5 snapshots and backupindex 1, Back reports 3 steps and Forward reports 1. Back is
        /// enabled only while at least one older snapshot remains.
        /// </summary>
        private void SetBackupTitle()
        {
            int back = (this.Backup.Count - 1) - this.backupindex;
            this.BackButton.ToolTipText = "Späť (" + back + "x) [Ctrl+Z]";
            this.ForwardButton.ToolTipText = "Dopredu (" + this.backupindex + "x) [Ctrl+Y]";
            this.BackButton.Enabled = back > 0;
            this.ForwardButton.Enabled = this.backupindex > 0;
        }

        private void RenameEdgesToNumberNow(object sender, EventArgs e)
        {
            if (MessageBox.Show("Naozaj chcete premenovať\r\nhrany na ich poradové čísla?", "Overenie", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                for (int i = 0; i < Program.SharedWorld.Edges.Count; i++)
                {
                    Program.SharedWorld.Edges[i].Name = (i + 1).ToString();
                }
                this.View.Invalidate();
                this.SetLog();
                this.Status.Text = "Hrany sa premenovali na čísla.";
                this.MakeBackup();
            }
        }

        /// <summary>
        /// Settings are saved before ToSVG is called, and a null or empty result writes no file.
        /// </summary>
        private void GenerateSVGNow(object sender, EventArgs e)
        {
            if (Program.SharedWorld.Nodes.Count == 0)
            {
                this.Warning("Graf je prázdny!");
            }
            else
            {
                SaveFileDialog dialog = new SaveFileDialog();
                dialog.Filter = "Scaleable Vector Graphics (*.svg)|*.svg";
                dialog.RestoreDirectory = true;
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.SaveSettings();
                    string txt = Program.SharedWorld.ToSVG();
                    if ((txt != null) && (txt != ""))
                    {
                        FileParser.Save(dialog.FileName, txt);
                    }
                }
            }
        }

        /// <summary>
        /// Relax repositions the nodes, and the result is recorded as a new snapshot.
        /// </summary>
        private void RelaxNow(object sender, EventArgs e)
        {
            this.ResetSelection();
            Program.SharedWorld.Relax();
            this.View.Invalidate();
            this.SetLog();
            this.Status.Text = "Relaxácia vykonaná.";
            this.MakeBackup();
        }

        /// <summary>
        /// Needs at least two nodes. The default radius is 1.5 times GetStdPointsDeviation, and the
        /// status reports the edge count difference; for example, 10 edges before and 14 after
        /// reports 4.
        /// </summary>
        private void AddByRadiusNow(object sender, EventArgs e)
        {
            if (Program.SharedWorld.Nodes.Count < 2)
            {
                this.Warning("Nedostatok vrcholov!");
            }
            else
            {
                NumericInput input = new NumericInput(0M, 100000000000000L, (decimal) (Program.SharedWorld.GetStdPointsDeviation() * 1.5), "px", "Zadajte polomer");
                if (input.ShowDialog() == DialogResult.OK)
                {
                    int before = Program.SharedWorld.Edges.Count;
                    Program.SharedWorld.AddByRadius(input.Value);
                    int after = Program.SharedWorld.Edges.Count;
                    Program.SharedWorld.UpdateWorld();
                    this.Status.Text = "Infekcia s polomerom " + input.Value + " pridala " + (after - before) + " hrán.";
                    this.ResetSelection();
                    this.View.Invalidate();
                    this.SetLog();
                    this.MakeBackup();
                }
                input.Dispose();
            }
        }

        /// <summary>
        /// Recomputes Program.mainwindow with getWindow, the same call the constructor makes.
        /// </summary>
        private void SetNewSize(object sender, EventArgs e)
        {
            Program.mainwindow = this.getWindow();
        }

        private void GetStrategicPointsNow(object sender, EventArgs e)
        {
            this.Articulations();
        }
    }
}
