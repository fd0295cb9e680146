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
        private List<World> Backup = new List<World>();
        private Font edgeFont = new Font("Arial", (float) Settings.Default.edgelabel);
        private Font pointFont = new Font("Arial", (float) Settings.Default.pointlabel);
        private StringData textDialog = new StringData("Výpis hodnôt", "Žiadne údaje");
        private int hoveredPoint = -1;
        private int hoveredEdge = -1;
        private int selectedEdge = -1;
        private int selectedPoint1 = -1;
        private int selectedPoint2 = -1;
        private int movedPoint = -1;
        private int anim = -1;
        private decimal grid = 20M;

        private void LoadDroppedFile(object sender, DragEventArgs e)
        {
            this.args = (string[]) e.Data.GetData(DataFormats.FileDrop, false);
            this.ArgCatcher();
        }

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
            this.MyHScroll.Value = this.MyHScroll.Maximum / 2;
            this.MyVScroll.Value = this.MyVScroll.Maximum / 2;
            this.View.Invalidate();
        }

        private void ResizeEdgesNow(object sender, EventArgs e)
        {
            using (NumericInput input = new NumericInput(1M, 500M, (decimal) Program.SharedWorld.MedianEdgeSize(), "px", "Zadajte novú šírku hrán"))
            {
                if (input.ShowDialog() == DialogResult.OK)
                {
                    this.ResizeItem((float) input.Value, false);
                    this.View.Invalidate();
                    this.SetLog();
                    this.MakeBackup();
                }
            }
        }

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

        private void SetWorldScale(object sender, EventArgs e)
        {
            Program.SharedWorld.Scale = (float) this.WorldScale.Value;
            this.View.Invalidate();
        }

        private void AnimateNow(object sender, EventArgs e)
        {
            if (this.anim < Program.SharedWorld.routepts.Count)
            {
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
            ToolStripButton button = (ToolStripButton) sender;
            this.Status.Text = "Zobrazovanie názvov " + (button.Checked ? "zapnuté." : "vypnuté.");
            this.View.Invalidate();
        }

        private void PrintNeighborsMathrix(object sender, EventArgs e)
        {
            this.textDialog.Close();
            this.textDialog.Dispose();
            World w = Program.SharedWorld;
            this.textDialog = new StringData("Matica susedností vrcholov", w.PrintMatrix(w.NeighborsMatrix(), false));
            this.textDialog.Show();
        }

        private void PrintAdjacencyMathrix(object sender, EventArgs e)
        {
            this.textDialog.Close();
            this.textDialog.Dispose();
            World w = Program.SharedWorld;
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

        private void RescaleNow(object sender, EventArgs e)
        {
            using (NumericInput input = new NumericInput(0M, 10000M, 100M, "%", "Zadajte novú veľkosť grafu"))
            {
                if (input.ShowDialog() == DialogResult.OK)
                {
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
            this.pointscale = this.NodeScaleBox.Value;
            this.View.Invalidate();
        }

        private void SetMapRatio(object sender, EventArgs e)
        {
            Program.SharedWorld.MapRatio = (float) this.RatioBox.Value;
            Program.SharedWorld.UpdateWorld();
            this.SetLog();
            this.View.Invalidate();
        }

        private void PrintStatsNow(object sender, EventArgs e)
        {
            this.textDialog.Close();
            this.textDialog.Dispose();
            string s = "";
            World World = Program.SharedWorld;
            if (World.Nodes.Count > 0)
            {
                double d = World.EdgesLength();
                double num2 = 0.0;
                for (int i = 0; i < World.Nodes.Count; i++)
                {
                    num2 += World.Nodes[i].Size;
                }
                s = s + "Počet vrcholov:\t\t" + World.Nodes.Count;
                s = string.Concat(new object[] { s, "\r\nPriemerná  veľkosť vrchola:\t", (int) (num2 / ((double) World.Nodes.Count)) });
                s = string.Concat(new object[] { s, "\r\nSuma veľkostí vrcholov:\t", num2, "\r\n\r\n" });
                if (World.Edges.Count > 0)
                {
                    s = s + "Počet hrán:\t\t" + World.Edges.Count + "\r\n";
                    s = s + "Celková dĺžka hrán:\t\t" + d + "\r\n";
                    s = s + "Priemerná dĺžka hrany:\t" + ((int) (d / ((double) World.Edges.Count))) + "\r\n";
                }
            }
            this.textDialog = new StringData("Štatistika grafu", s);
            this.textDialog.Show();
        }

        private void CountComponents(object sender, EventArgs e)
        {
            World World = Program.SharedWorld;
            World.spanning();
            for (int i = 0; i < World.Edges.Count; i++)
            {
                World.routeedg.Add(i);
            }
            for (int j = 0; j < World.Nodes.Count; j++)
            {
                World.routepts.Add(j);
            }
            this.View.Invalidate();
            MessageBox.Show("Počet komponentov v grafe je \t" + World.connected);
            this.ClearAnimation();
            this.View.Invalidate();
            this.Status.Text = "Komponenty boli spočítané.";
        }

        private void ShellSort(List<Vertex> field)
        {
            Vertex ptParameter;
            int N = field.Count / 2;
            while (N > 0)
            {
                for (int i = N; i < field.Count; i++)
                {
                    int j = i;
                    for (ptParameter = field[i]; (j >= N) && (field[j - N].Value > ptParameter.Value); j -= N)
                    {
                        field[j] = field[j - N];
                    }
                    field[j] = ptParameter;
                }
                if (N == 2)
                {
                    N = 1;
                }
                else
                {
                    N = (int) (((double) N) / 2.2);
                }
            }
        }

        private string InputData(string s)
        {
            int num2 = 0;
            string str = "";
            if ((s == null) || (s.Length == 0))
            {
                return str;
            }
            for (int i = 0; i < s.Length; i++)
            {
                if (((s[i] == '0') || (s[i] == '1')) || (s[i] == '\n'))
                {
                    str = str + s[i];
                }
                else
                {
                    num2++;
                }
            }
            if (num2 > 0)
            {
                MessageBox.Show("Zadávajť môžete len znaky \"0\" alebo \"1\" a nový riadok.", "Matica obsahuje nepovolené znaky!");
                return "";
            }
            return str;
        }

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
                    while ((data.Length > 0) && (data[data.Length - 1] == '\n'))
                    {
                        data = data.Substring(0, data.Length - 1);
                    }
                    string[] strArray = data.Split(new char[] { '\n' });
                    int length = strArray[0].Length;
                    for (int j = 0; j < strArray.Length; j++)
                    {
                        if (strArray[j].Length != length)
                        {
                            MessageBox.Show("Matica nie je kompletná!");
                            return;
                        }
                        if (length != strArray.Length)
                        {
                            MessageBox.Show("Matica nie je štvorcová!");
                            return;
                        }
                    }
                    bool[,] flagArray = new bool[strArray.Length, length];
                    for (int i = 0; i < strArray.Length; i++)
                    {
                        for (int k = 0; k < strArray[i].Length; k++)
                        {
                            if (strArray[i][k] == '1')
                            {
                                flagArray[i, k] = true;
                            }
                            else
                            {
                                flagArray[i, k] = false;
                            }
                        }
                    }
                    this.GenerateGraph(flagArray, length, false);
                }
            }
        }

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
            if (((ToolStripMenuItem) sender).Name == "GenerateRandom")
            {
                this.GenerateGraph(m, s, true);
            }
            else
            {
                this.GenerateGraph(m, s, false);
            }
            this.SetTitle("Náhodný graf");
            Program.SharedWorld.oriented = this.OrientedButton.Checked;
            Program.SharedWorld.UpdateWorld();
            this.View.Invalidate();
            this.MakeBackup();
        }

        private void GenerateGraph(bool[,] m, int s, bool random)
        {
            Node[] nodes = new Node[s];
            Random random2 = new Random(DateTime.Now.Millisecond);
            NumericInput input = new NumericInput(100M, 1000M, 200M, "px", "Zadajte veľkosť");
            input.ShowDialog();
            int num = (int) input.Value;
            PointF empty = new PointF();
            for (int i = 0; i < s; i++)
            {
                double num3 = (6.2831853071795862 / ((double) s)) * i;
                empty.X = !random ? ((int) (Math.Sin(num3) * ((double) input.Value))) : random2.Next(-num, num);
                empty.Y = !random ? ((int) (Math.Cos(num3) * ((double) input.Value))) : random2.Next(-num, num);
                nodes[i] = new Node(empty, (float) Settings.Default.dps, (i + 1).ToString());
            }
            List<Edge> list = new List<Edge>();
            for (int j = 0; j < s; j++)
            {
                for (int k = 0; k < s; k++)
                {
                    if (m[j, k] && (k != j))
                    {
                        list.Add(new Edge(j, k, (int) Settings.Default.dew, (list.Count + 1).ToString()));
                    }
                }
            }
            this.ResetBackup();
            this.ResetSelection();
            Program.SharedWorld = new World(list.ToArray(), nodes, 1f, (float) this.RatioBox.Value);
            Program.SharedWorld.oriented = this.OrientedButton.Checked;
            Program.SharedWorld.UpdateWorld();
            this.MakeBackup();
            this.SetTitle("Graf z matice susednosti");
            this.Status.Text = "Graf bol vygenerovaný.";
            this.ResizeItem((float) Settings.Default.dew, false);
            this.View.Invalidate();
            this.SetLog();
        }

        private void GenerateFromScoreNow(object sender, EventArgs e)
        {
            if (((Program.SharedWorld.Nodes != null) && (Program.SharedWorld.Nodes.Count > 0)) && (this.YesNoAnswer("Naozaj chcete resetovať\r\nprostredie a generovať graf?", "Overenie") != DialogResult.Yes))
            {
                return;
            }
            using (LineInput lineInput = new LineInput())
            {
                if (lineInput.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                NumericInput input = new NumericInput(100M, 1000M, 200M, "px", "Zadajte veľkosť");
                if (input.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                int num = (int) input.Value;
                string data = lineInput.Data;
                List<Vertex> field = new List<Vertex>();
                if ((data != "") && (data.Length > 1))
                {
                    string[] strArray = data.Split(new char[] { ", "[0] });
                    string str2 = "";
                    foreach (string str3 in strArray)
                    {
                        string str4;
                        if (((str4 = str3.Substring(0, str3.Length)) == null) || ((str4.Length == 0) || (str4 == " ")))
                        {
                            continue;
                        }
                        try
                        {
                            field.Add(new Vertex(field.Count, Convert.ToInt16(str4)));
                        }
                        catch
                        {
                            if (str4.Length > 0)
                            {
                                str2 = str2 + "[" + str4 + "] ";
                            }
                        }
                    }
                    if (str2.Length > 0)
                    {
                        MessageBox.Show("V zadanom texte sú tieto chyby:\r\n\r\n " + str2 + "\r\n\r\nUistite sa, že vkladáte hodnoty v správnom formáte \"1, 2, 3,..\"");
                    }
                }
                if (field.Count > 1)
                {
                    List<Edge> list2 = new List<Edge>();
                    List<Node> list3 = new List<Node>();
                    this.ShellSort(field);
                    PointF empty = new PointF();
                    for (int i = 0; i < field.Count; i++)
                    {
                        double num4 = (6.2831853071795862 / ((double) field.Count)) * i;
                        empty.X = (int) (Math.Sin(num4) * num);
                        empty.Y = (int) (Math.Cos(num4) * num);
                        list3.Add(new Node(empty, (float) Settings.Default.dps, (i + 1).ToString()));
                    }
                    int num5 = 1;
                    int num6 = 0;
                    string str = "";
                    int num7 = 0;
                    int num8 = 0;
                    while (num5 > 0)
                    {
                        num5 = 0;
                        this.ShellSort(field);
                        if (this.MaxPtVal(field) != 0)
                        {
                            for (int j = 0; j < field.Count; j++)
                            {
                                if (j < (field.Count - 1))
                                {
                                    str = str + field[j].Value + ", ";
                                }
                                else
                                {
                                    str = str + field[j].Value;
                                }
                            }
                            str = str + "\r\n";
                        }
                        Vertex ptParameter = field[field.Count - 1];
                        int num9 = ptParameter.Value;
                        for (int k = 0; k < num9; k++)
                        {
                            if ((field.Count > num9) && (field[(field.Count - (k + 2))].Value > 0))
                            {
                                field[field.Count - 1] = ptParameter = new Vertex(ptParameter.ID, ptParameter.Value - 1);
                                if (((num7 == ptParameter.ID) && (num8 == field[field.Count - (k + 2)].ID)) || ((num8 == ptParameter.ID) && (num7 == field[field.Count - (k + 2)].ID)))
                                {
                                    num6++;
                                }
                                num7 = ptParameter.ID;
                                num8 = field[field.Count - (k + 2)].ID;
                                list2.Add(new Edge(ptParameter.ID, field[field.Count - (k + 2)].ID, (int) Settings.Default.dew, (list2.Count + 1).ToString()));
                                field[field.Count - (k + 2)] = new Vertex(field[field.Count - (k + 2)].ID, field[field.Count - (k + 2)].Value - 1);
                                num5++;
                            }
                        }
                    }
                    if ((this.MaxPtVal(field) > 0) || (num6 > 0))
                    {
                        if (num6 > 0)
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
                        this.textDialog = new StringData("Postup Havlovej metódy", "\r\n" + str);
                        this.textDialog.Show();
                    }
                    this.ResetSelection();
                    this.ResetBackup();
                    Program.SharedWorld = new World(list2.ToArray(), list3.ToArray(), 1f, (float) this.RatioBox.Value);
                    this.SetTitle("Graf z zo skóre { " + lineInput.Data + " }");
                    this.Status.Text = "Graf bol vygenerovaný.";
                    Program.SharedWorld.oriented = this.OrientedButton.Checked;
                    this.SetLog();
                    this.View.Invalidate();
                    this.MakeBackup();
                }
            }
        }

        private void Rotate90(object sender, EventArgs e)
        {
            this.ResetSelection();
            foreach (Node node in Program.SharedWorld.Nodes)
            {
                float num = node.X;
                node.X = node.Y;
                node.Y = num * -1f;
            }
            this.SetLog();
            this.View.Invalidate();
            this.MakeBackup();
        }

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
                    edge.Links = (int) (edge.Links * s);
                    if (edge.Links < 1)
                    {
                        edge.Links = 1;
                    }
                }
                this.Status.Text = "Veľkosť grafu sa zmenila.";
            }
        }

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
            this.backshift = new PointF((float) this.BackShiftX.Value, (float) this.BackShiftY.Value);
            this.View.Invalidate();
        }

        private void LoadparamOfNodes(string[] data)
        {
            if ((data != null) && (data.Length != 0))
            {
                int num = 0;
                int num2 = 0;
                foreach (string str in data)
                {
                    string[] strArray = TagSplitter.Split(str, "=");
                    if (strArray.Length >= 2)
                    {
                        bool flag = false;
                        string a = "";
                        for (int j = 0; j < Program.SharedWorld.Nodes.Count; j++)
                        {
                            a = FSConvertor.RemoveAccents(Program.SharedWorld.Nodes[j].Name.ToLower());
                            string str2 = FSConvertor.RemoveAccents(strArray[0].ToLower());
                            if (a == str2)
                            {
                                Program.SharedWorld.Nodes[j].Size = (float) FSConvertor.Convert(strArray[1]);
                                flag = true;
                                num2++;
                            }
                        }
                        if (!flag)
                        {
                            num++;
                        }
                    }
                }
                if (num > 0)
                {
                    MessageBox.Show("Súbor obsahue záznamy,\r\nktoré sa v grafe nenachádzajú v počte: " + num + "\r\nAkceptovalo sa " + num2 + " záznamov.", "Upozornenie");
                }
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

        private void LoadparamOfEdges(string[] data)
        {
            if ((data != null) && (data.Length != 0))
            {
                int num = 0;
                int num2 = 0;
                foreach (string str in data)
                {
                    string[] strArray = TagSplitter.Split(str, "=");
                    if (strArray.Length >= 2)
                    {
                        bool flag = false;
                        string a = "";
                        for (int j = 0; j < Program.SharedWorld.Edges.Count; j++)
                        {
                            a = FSConvertor.RemoveAccents(Program.SharedWorld.Edges[j].Name.ToLower());
                            string str2 = FSConvertor.RemoveAccents(strArray[0].ToLower());
                            if (a == str2)
                            {
                                Program.SharedWorld.Edges[j].Links = (int) FSConvertor.Convert(strArray[1]);
                                flag = true;
                                num2++;
                            }
                        }
                        if (!flag)
                        {
                            num++;
                        }
                    }
                }
                if (num > 0)
                {
                    MessageBox.Show("Súbor obsahue záznamy,\r\nktoré sa v grafe nenachádzajú v počte: " + num + "\r\nAkceptovalo sa " + num2 + " záznamov.", "Upozornenie");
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

        private void ExitNow(object sender, EventArgs e)
        {
            if (((Program.SharedWorld.Nodes != null) && (Program.SharedWorld.Nodes.Count > 0)) && (this.YesNoAnswer("Chcete uložiť súbor pred ukončením?", "Overenie") == DialogResult.Yes))
            {
                if (this.sf())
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
            this.Status.Text = "Informačný štítok " + (this.TipButton.Checked ? "zapnutý." : "vypnutý.");
        }

        private void CreateCustomAnimationNow(object sender, EventArgs e)
        {
            if (Program.SharedWorld.Nodes.Count == 0)
            {
                MessageBox.Show("Nedostatok vrcholov!", "Upozornenie", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                bool flag = Settings.Default.PointName;
                bool flag2 = this.PointTitlesButton.Checked;
                Settings.Default.PointName = false;
                this.PointTitlesButton.Checked = true;
                this.View.Invalidate();
                LineInput input = new LineInput();
                input.Text = "Zadajte vlastnú postupnosť vrcholov v intervale: <1, " + Program.SharedWorld.Nodes.Count + ">";
                if (input.ShowDialog() == DialogResult.OK)
                {
                    this.PointTitlesButton.Checked = flag2;
                    Settings.Default.PointName = flag;
                    string[] strArray = TagSplitter.Split(input.Data, ",");
                    List<int> pts = new List<int>();
                    foreach (string str2 in strArray)
                    {
                        pts.Add(((int) FSConvertor.Convert(str2, -1.0)) - 1);
                    }
                    this.AnimateCustomPath(pts);
                }
                else
                {
                    this.PointTitlesButton.Checked = flag2;
                    Settings.Default.PointName = flag;
                }
            }
        }

        private void AnimateCustomPath(List<int> pts)
        {
            World World = Program.SharedWorld;
            if ((World.Nodes != null) && (World.Nodes.Count >= 1))
            {
                this.ClearAnimation();
                World.routepts = pts;
                World.routeedg = World.PointsToEdges(World.routepts);
                this.animation.Start();
                new Animation(null, World.routepts) { Text = "Vlastná animácia" }.ShowDialog();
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
                    Program.SharedWorld.Nodes[i].Name = (i + 1).ToString();
                }
                this.View.Invalidate();
                this.SetLog();
                this.Status.Text = "Vrcholy sa premenovali na čísla.";
                this.MakeBackup();
            }
        }

        private void RestoreBackupNow(object sender, EventArgs e)
        {
            if (this.Backup.Count > 0)
            {
                this.ResetSelection();
                int index = ((this.Backup.Count - 1) - this.backupindex) - 1;
                Program.SharedWorld = this.Backup[index].Copy();
                this.backupindex++;
                this.SetControls();
                this.editing = true;
                this.View.Invalidate();
                this.SetLog();
            }
            this.SetBackupTitle();
        }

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

        private void ResetBackup()
        {
            this.Backup.Clear();
            this.backupindex = 0;
            this.SetBackupTitle();
        }

        private void SetBackupTitle()
        {
            int num = (this.Backup.Count - 1) - this.backupindex;
            int backupindex = this.backupindex;
            this.BackButton.ToolTipText = "Späť (" + num + "x) [Ctrl+Z]";
            this.ForwardButton.ToolTipText = "Dopredu (" + backupindex + "x) [Ctrl+Y]";
            this.BackButton.Enabled = num > 0;
            this.ForwardButton.Enabled = backupindex > 0;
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
                    if ((txt != null) || (txt != ""))
                    {
                        FileParser.Save(dialog.FileName, txt);
                    }
                }
            }
        }

        private void RelaxNow(object sender, EventArgs e)
        {
            this.ResetSelection();
            Program.SharedWorld.Relax();
            this.View.Invalidate();
            this.SetLog();
            this.Status.Text = "Relaxácia vykonaná.";
            this.MakeBackup();
        }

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
                    int count = Program.SharedWorld.Edges.Count;
                    Program.SharedWorld.AddByRadius(input.Value);
                    int num2 = Program.SharedWorld.Edges.Count;
                    Program.SharedWorld.UpdateWorld();
                    this.Status.Text = "Infekcia s polomerom " + input.Value + " pridala " + (num2 - count) + " hrán.";
                    this.ResetSelection();
                    this.View.Invalidate();
                    this.SetLog();
                    this.MakeBackup();
                }
            }
        }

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
