namespace GraphTheory
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.Tools = new System.Windows.Forms.ToolStrip();
            this.FileMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.OpenItem = new System.Windows.Forms.ToolStripMenuItem();
            this.MergeItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SaveItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.SVGItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ImageItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PreviewItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.NodeParamItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EdgeParamItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.OGRItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.ExitItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EditMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.RelaxItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AddByRadiusItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SolitairItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.RenamePointsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RenameEdgesItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SwitchEndsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.RotateItem = new System.Windows.Forms.ToolStripMenuItem();
            this.RescaleItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ResizePointsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ResizeEdgesItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GenerateMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.MatrixItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GenerateRandom = new System.Windows.Forms.ToolStripMenuItem();
            this.GenerateCircle = new System.Windows.Forms.ToolStripMenuItem();
            this.ScoreItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PrintMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.NeighborsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AdjacencyItem = new System.Windows.Forms.ToolStripMenuItem();
            this.PointsIncidentionItem = new System.Windows.Forms.ToolStripMenuItem();
            this.EdgeIncidentionItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.ScoreShowItem = new System.Windows.Forms.ToolStripMenuItem();
            this.StatsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AlgorithmMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.ComponentsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.SpanningItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BridgesItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ArticulationsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.DijkstraItem = new System.Windows.Forms.ToolStripMenuItem();
            this.CustomAnimationItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.WeightMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.NoWeight = new System.Windows.Forms.ToolStripMenuItem();
            this.LengthWeight = new System.Windows.Forms.ToolStripMenuItem();
            this.WidthWeight = new System.Windows.Forms.ToolStripMenuItem();
            this.ToolsMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.SettingsItem = new System.Windows.Forms.ToolStripMenuItem();
            this.AboutItem = new System.Windows.Forms.ToolStripMenuItem();
            this.BackButton = new System.Windows.Forms.ToolStripButton();
            this.ForwardButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.SelectButton = new System.Windows.Forms.ToolStripButton();
            this.AddButton = new System.Windows.Forms.ToolStripButton();
            this.RemButton = new System.Windows.Forms.ToolStripButton();
            this.MovButton = new System.Windows.Forms.ToolStripButton();
            this.RouteButton = new System.Windows.Forms.ToolStripButton();
            this.EulerButton = new System.Windows.Forms.ToolStripButton();
            this.HamiltonButton = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.OrientedButton = new System.Windows.Forms.ToolStripButton();
            this.PointTitlesButton = new System.Windows.Forms.ToolStripButton();
            this.EdgeTitlesButton = new System.Windows.Forms.ToolStripButton();
            this.TipButton = new System.Windows.Forms.ToolStripButton();
            this.label1 = new System.Windows.Forms.Label();
            this.WorldScale = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.RatioBox = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.NodeScaleBox = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.BackShiftX = new System.Windows.Forms.NumericUpDown();
            this.label5 = new System.Windows.Forms.Label();
            this.BackShiftY = new System.Windows.Forms.NumericUpDown();
            this.CenterButton = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.PointSize = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.EdgeSize = new System.Windows.Forms.NumericUpDown();
            this.BoxPanel = new System.Windows.Forms.Panel();
            this.Log = new System.Windows.Forms.TextBox();
            this.SidePanel = new System.Windows.Forms.Panel();
            this.View = new System.Windows.Forms.UserControl();
            this.MyHScroll = new System.Windows.Forms.HScrollBar();
            this.MyVScroll = new System.Windows.Forms.VScrollBar();
            this.Canvas = new System.Windows.Forms.Panel();
            this.StatusBar = new System.Windows.Forms.StatusStrip();
            this.Status = new System.Windows.Forms.ToolStripStatusLabel();
            this.animation = new System.Windows.Forms.Timer(this.components);
            this.MainMenu.SuspendLayout();
            this.Tools.SuspendLayout();
            this.BoxPanel.SuspendLayout();
            this.SidePanel.SuspendLayout();
            this.Canvas.SuspendLayout();
            this.StatusBar.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WorldScale)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RatioBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NodeScaleBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackShiftX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackShiftY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PointSize)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdgeSize)).BeginInit();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.FileMenu,
            this.EditMenu,
            this.GenerateMenu,
            this.PrintMenu,
            this.AlgorithmMenu,
            this.ToolsMenu});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Size = new System.Drawing.Size(1000, 24);
            this.MainMenu.TabIndex = 0;
            // 
            // Tools
            // 
            this.Tools.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BackButton,
            this.ForwardButton,
            this.toolStripSeparator9,
            this.SelectButton,
            this.AddButton,
            this.RemButton,
            this.MovButton,
            this.RouteButton,
            this.EulerButton,
            this.HamiltonButton,
            this.toolStripSeparator10,
            this.OrientedButton,
            this.PointTitlesButton,
            this.EdgeTitlesButton,
            this.TipButton});
            this.Tools.Location = new System.Drawing.Point(0, 24);
            this.Tools.Name = "Tools";
            this.Tools.Size = new System.Drawing.Size(1000, 25);
            this.Tools.TabIndex = 1;
            // 
            // OpenItem
            // 
            this.OpenItem.Name = "OpenItem";
            this.OpenItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.OpenItem.Text = "&Otvoriť...";
            this.OpenItem.Click += new System.EventHandler(this.OpenNow);
            // 
            // MergeItem
            // 
            this.MergeItem.Name = "MergeItem";
            this.MergeItem.Text = "&Pripojiť graf zo súboru...";
            this.MergeItem.Click += new System.EventHandler(this.MergeNow);
            // 
            // SaveItem
            // 
            this.SaveItem.Name = "SaveItem";
            this.SaveItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.SaveItem.Text = "&Uložiť ako...";
            this.SaveItem.Click += new System.EventHandler(this.SaveNow);
            // 
            // SVGItem
            // 
            this.SVGItem.Name = "SVGItem";
            this.SVGItem.Text = "Exportovať do &SVG...";
            this.SVGItem.Click += new System.EventHandler(this.GenerateSVGNow);
            // 
            // ImageItem
            // 
            this.ImageItem.Name = "ImageItem";
            this.ImageItem.Text = "Uložiť ako &obrázok...";
            this.ImageItem.Click += new System.EventHandler(this.SaveImageNow);
            // 
            // PreviewItem
            // 
            this.PreviewItem.Name = "PreviewItem";
            this.PreviewItem.Text = "&Náhľad obrázka";
            this.PreviewItem.Click += new System.EventHandler(this.ShowPreviewNow);
            // 
            // NodeParamItem
            // 
            this.NodeParamItem.Name = "NodeParamItem";
            this.NodeParamItem.Text = "Načítať veľkosti &vrcholov...";
            this.NodeParamItem.Click += new System.EventHandler(this.LoadparamOfNodesNow);
            // 
            // EdgeParamItem
            // 
            this.EdgeParamItem.Name = "EdgeParamItem";
            this.EdgeParamItem.Text = "Načítať šírky &hrán...";
            this.EdgeParamItem.Click += new System.EventHandler(this.LoadparamOfEdgesNow);
            // 
            // OGRItem
            // 
            this.OGRItem.Name = "OGRItem";
            this.OGRItem.Text = "&Rozpoznať graf z obrázka...";
            this.OGRItem.Click += new System.EventHandler(this.GetOGRNow);
            // 
            // ExitItem
            // 
            this.ExitItem.Name = "ExitItem";
            this.ExitItem.Text = "&Koniec";
            this.ExitItem.Click += new System.EventHandler(this.ExitNow);
            // 
            // FileMenu
            // 
            this.FileMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.OpenItem,
            this.MergeItem,
            this.SaveItem,
            this.toolStripSeparator1,
            this.SVGItem,
            this.ImageItem,
            this.PreviewItem,
            this.toolStripSeparator2,
            this.NodeParamItem,
            this.EdgeParamItem,
            this.toolStripSeparator3,
            this.OGRItem,
            this.toolStripSeparator4,
            this.ExitItem});
            this.FileMenu.Name = "FileMenu";
            this.FileMenu.Text = "&Súbor";
            // 
            // RelaxItem
            // 
            this.RelaxItem.Name = "RelaxItem";
            this.RelaxItem.Text = "&Relaxovať";
            this.RelaxItem.Click += new System.EventHandler(this.RelaxNow);
            // 
            // AddByRadiusItem
            // 
            this.AddByRadiusItem.Name = "AddByRadiusItem";
            this.AddByRadiusItem.Text = "Pridať hrany v &polomere...";
            this.AddByRadiusItem.Click += new System.EventHandler(this.AddByRadiusNow);
            // 
            // SolitairItem
            // 
            this.SolitairItem.Name = "SolitairItem";
            this.SolitairItem.Text = "Odstrániť &izolované vrcholy";
            this.SolitairItem.Click += new System.EventHandler(this.RemoveSolitairNodes);
            // 
            // RenamePointsItem
            // 
            this.RenamePointsItem.Name = "RenamePointsItem";
            this.RenamePointsItem.Text = "Premenovať vrcholy na čísla";
            this.RenamePointsItem.Click += new System.EventHandler(this.RenamePointsToNumberNow);
            // 
            // RenameEdgesItem
            // 
            this.RenameEdgesItem.Name = "RenameEdgesItem";
            this.RenameEdgesItem.Text = "Premenovať hrany na čísla";
            this.RenameEdgesItem.Click += new System.EventHandler(this.RenameEdgesToNumberNow);
            // 
            // SwitchEndsItem
            // 
            this.SwitchEndsItem.Name = "SwitchEndsItem";
            this.SwitchEndsItem.Text = "Vymeniť konce hrany";
            this.SwitchEndsItem.Click += new System.EventHandler(this.SwitchEndsNow);
            // 
            // RotateItem
            // 
            this.RotateItem.Name = "RotateItem";
            this.RotateItem.Text = "&Otočiť o 90°";
            this.RotateItem.Click += new System.EventHandler(this.Rotate90);
            // 
            // RescaleItem
            // 
            this.RescaleItem.Name = "RescaleItem";
            this.RescaleItem.Text = "Zmeniť &veľkosť grafu...";
            this.RescaleItem.Click += new System.EventHandler(this.RescaleNow);
            // 
            // ResizePointsItem
            // 
            this.ResizePointsItem.Name = "ResizePointsItem";
            this.ResizePointsItem.Text = "Veľkosť všetkých vrcholov...";
            this.ResizePointsItem.Click += new System.EventHandler(this.ResizePointsNow);
            // 
            // ResizeEdgesItem
            // 
            this.ResizeEdgesItem.Name = "ResizeEdgesItem";
            this.ResizeEdgesItem.Text = "Šírka všetkých hrán...";
            this.ResizeEdgesItem.Click += new System.EventHandler(this.ResizeEdgesNow);
            // 
            // EditMenu
            // 
            this.EditMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.RelaxItem,
            this.AddByRadiusItem,
            this.SolitairItem,
            this.toolStripSeparator5,
            this.RenamePointsItem,
            this.RenameEdgesItem,
            this.SwitchEndsItem,
            this.toolStripSeparator6,
            this.RotateItem,
            this.RescaleItem,
            this.ResizePointsItem,
            this.ResizeEdgesItem});
            this.EditMenu.Name = "EditMenu";
            this.EditMenu.Text = "Ú&pravy";
            // 
            // MatrixItem
            // 
            this.MatrixItem.Name = "MatrixItem";
            this.MatrixItem.Text = "Z &matice susednosti...";
            this.MatrixItem.Click += new System.EventHandler(this.GenerateFromNeighborMathrixNow);
            // 
            // GenerateRandom
            // 
            this.GenerateRandom.Name = "GenerateRandom";
            this.GenerateRandom.Text = "&Náhodný graf";
            this.GenerateRandom.Click += new System.EventHandler(this.GenerateRandomGraphNow);
            // 
            // GenerateCircle
            // 
            this.GenerateCircle.Name = "GenerateCircle";
            this.GenerateCircle.Text = "Náhodný graf na &kružnici";
            this.GenerateCircle.Click += new System.EventHandler(this.GenerateRandomGraphNow);
            // 
            // ScoreItem
            // 
            this.ScoreItem.Name = "ScoreItem";
            this.ScoreItem.Text = "Zo &skóre (Havlova metóda)...";
            this.ScoreItem.Click += new System.EventHandler(this.GenerateFromScoreNow);
            // 
            // GenerateMenu
            // 
            this.GenerateMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MatrixItem,
            this.GenerateRandom,
            this.GenerateCircle,
            this.ScoreItem});
            this.GenerateMenu.Name = "GenerateMenu";
            this.GenerateMenu.Text = "&Generovať";
            // 
            // NeighborsItem
            // 
            this.NeighborsItem.Name = "NeighborsItem";
            this.NeighborsItem.Text = "Matica susedností &vrcholov";
            this.NeighborsItem.Click += new System.EventHandler(this.PrintNeighborsMathrix);
            // 
            // AdjacencyItem
            // 
            this.AdjacencyItem.Name = "AdjacencyItem";
            this.AdjacencyItem.Text = "Matica susedností &hrán";
            this.AdjacencyItem.Click += new System.EventHandler(this.PrintAdjacencyMathrix);
            // 
            // PointsIncidentionItem
            // 
            this.PointsIncidentionItem.Name = "PointsIncidentionItem";
            this.PointsIncidentionItem.Text = "Matica incidencie v&rcholov";
            this.PointsIncidentionItem.Click += new System.EventHandler(this.PrintPointsIncidentionMathrix);
            // 
            // EdgeIncidentionItem
            // 
            this.EdgeIncidentionItem.Name = "EdgeIncidentionItem";
            this.EdgeIncidentionItem.Text = "Matica incidencie h&rán";
            this.EdgeIncidentionItem.Click += new System.EventHandler(this.PrintEdgeIncidentionMathrix);
            // 
            // ScoreShowItem
            // 
            this.ScoreShowItem.Name = "ScoreShowItem";
            this.ScoreShowItem.Text = "&Skóre grafu";
            this.ScoreShowItem.Click += new System.EventHandler(this.ShowScore);
            // 
            // StatsItem
            // 
            this.StatsItem.Name = "StatsItem";
            this.StatsItem.Text = "Š&tatistika grafu";
            this.StatsItem.Click += new System.EventHandler(this.PrintStatsNow);
            // 
            // PrintMenu
            // 
            this.PrintMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NeighborsItem,
            this.AdjacencyItem,
            this.PointsIncidentionItem,
            this.EdgeIncidentionItem,
            this.toolStripSeparator7,
            this.ScoreShowItem,
            this.StatsItem});
            this.PrintMenu.Name = "PrintMenu";
            this.PrintMenu.Text = "&Výpisy";
            // 
            // ComponentsItem
            // 
            this.ComponentsItem.Name = "ComponentsItem";
            this.ComponentsItem.Text = "Počet &komponentov";
            this.ComponentsItem.Click += new System.EventHandler(this.CountComponents);
            // 
            // SpanningItem
            // 
            this.SpanningItem.Name = "SpanningItem";
            this.SpanningItem.Text = "Minimálna &kostra";
            this.SpanningItem.Click += new System.EventHandler(this.SpanningTreeNow);
            // 
            // BridgesItem
            // 
            this.BridgesItem.Name = "BridgesItem";
            this.BridgesItem.Text = "Nevyhnutné &mosty";
            this.BridgesItem.Click += new System.EventHandler(this.FindNeccesaryBridges);
            // 
            // ArticulationsItem
            // 
            this.ArticulationsItem.Name = "ArticulationsItem";
            this.ArticulationsItem.Text = "&Artikulácie";
            this.ArticulationsItem.Click += new System.EventHandler(this.GetStrategicPointsNow);
            // 
            // DijkstraItem
            // 
            this.DijkstraItem.Name = "DijkstraItem";
            this.DijkstraItem.Text = "&Dijkstrova tabuľka vzdialeností";
            this.DijkstraItem.Click += new System.EventHandler(this.ShowDijkstraNow);
            // 
            // CustomAnimationItem
            // 
            this.CustomAnimationItem.Name = "CustomAnimationItem";
            this.CustomAnimationItem.Text = "&Vlastná animácia...";
            this.CustomAnimationItem.Click += new System.EventHandler(this.CreateCustomAnimationNow);
            // 
            // NoWeight
            // 
            this.NoWeight.Checked = true;
            this.NoWeight.CheckState = System.Windows.Forms.CheckState.Checked;
            this.NoWeight.Name = "NoWeight";
            this.NoWeight.Text = "&Bez ohodnotenia";
            this.NoWeight.Click += new System.EventHandler(this.SetWeightNow);
            // 
            // LengthWeight
            // 
            this.LengthWeight.Name = "LengthWeight";
            this.LengthWeight.Text = "&Dĺžka hrany";
            this.LengthWeight.Click += new System.EventHandler(this.SetWeightNow);
            // 
            // WidthWeight
            // 
            this.WidthWeight.Name = "WidthWeight";
            this.WidthWeight.Text = "Šírka hrany (&kapacita)";
            this.WidthWeight.Click += new System.EventHandler(this.SetWeightNow);
            // 
            // WeightMenu
            // 
            this.WeightMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.NoWeight,
            this.LengthWeight,
            this.WidthWeight});
            this.WeightMenu.Name = "WeightMenu";
            this.WeightMenu.Text = "Ohodnotenie &hrán";
            // 
            // AlgorithmMenu
            // 
            this.AlgorithmMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ComponentsItem,
            this.SpanningItem,
            this.BridgesItem,
            this.ArticulationsItem,
            this.DijkstraItem,
            this.CustomAnimationItem,
            this.toolStripSeparator8,
            this.WeightMenu});
            this.AlgorithmMenu.Name = "AlgorithmMenu";
            this.AlgorithmMenu.Text = "&Algoritmy";
            // 
            // SettingsItem
            // 
            this.SettingsItem.Name = "SettingsItem";
            this.SettingsItem.Text = "&Nastavenia...";
            this.SettingsItem.Click += new System.EventHandler(this.ShowSettingsNow);
            // 
            // AboutItem
            // 
            this.AboutItem.Name = "AboutItem";
            this.AboutItem.Text = "&O programe...";
            this.AboutItem.Click += new System.EventHandler(this.ShowAboutNow);
            // 
            // ToolsMenu
            // 
            this.ToolsMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.SettingsItem,
            this.AboutItem});
            this.ToolsMenu.Name = "ToolsMenu";
            this.ToolsMenu.Text = "&Nástroje";
            // 
            // BackButton
            // 
            this.BackButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.BackButton.Name = "BackButton";
            this.BackButton.Text = "Späť";
            this.BackButton.ToolTipText = "Späť [Ctrl+Z]";
            this.BackButton.Click += new System.EventHandler(this.RestoreBackupNow);
            // 
            // ForwardButton
            // 
            this.ForwardButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.ForwardButton.Name = "ForwardButton";
            this.ForwardButton.Text = "Dopredu";
            this.ForwardButton.ToolTipText = "Dopredu [Ctrl+Y]";
            this.ForwardButton.Click += new System.EventHandler(this.ForwardBackupNow);
            // 
            // SelectButton
            // 
            this.SelectButton.Checked = true;
            this.SelectButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.SelectButton.Name = "SelectButton";
            this.SelectButton.Text = "Výber";
            this.SelectButton.ToolTipText = "Výber vrcholu alebo hrany";
            this.SelectButton.Click += new System.EventHandler(this.SetTool);
            // 
            // AddButton
            // 
            this.AddButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.AddButton.Name = "AddButton";
            this.AddButton.Text = "Pridať";
            this.AddButton.ToolTipText = "Pridanie vrcholu alebo hrany";
            this.AddButton.Click += new System.EventHandler(this.SetTool);
            // 
            // RemButton
            // 
            this.RemButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.RemButton.Name = "RemButton";
            this.RemButton.Text = "Odstrániť";
            this.RemButton.ToolTipText = "Odstránenie vrcholu alebo hrany";
            this.RemButton.Click += new System.EventHandler(this.SetTool);
            // 
            // MovButton
            // 
            this.MovButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.MovButton.Name = "MovButton";
            this.MovButton.Text = "Presunúť";
            this.MovButton.ToolTipText = "Presun vrcholu";
            this.MovButton.Click += new System.EventHandler(this.SetTool);
            // 
            // RouteButton
            // 
            this.RouteButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.RouteButton.Name = "RouteButton";
            this.RouteButton.Text = "Trasa";
            this.RouteButton.ToolTipText = "Najkratšia trasa medzi dvoma vrcholmi";
            this.RouteButton.Click += new System.EventHandler(this.SetTool);
            // 
            // EulerButton
            // 
            this.EulerButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.EulerButton.Name = "EulerButton";
            this.EulerButton.Text = "Euler";
            this.EulerButton.ToolTipText = "Eulerovský ťah z vrcholu";
            this.EulerButton.Click += new System.EventHandler(this.SetTool);
            // 
            // HamiltonButton
            // 
            this.HamiltonButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.HamiltonButton.Name = "HamiltonButton";
            this.HamiltonButton.Text = "Hamilton";
            this.HamiltonButton.ToolTipText = "Hamiltonovská kružnica z vrcholu";
            this.HamiltonButton.Click += new System.EventHandler(this.SetTool);
            // 
            // OrientedButton
            // 
            this.OrientedButton.CheckOnClick = true;
            this.OrientedButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.OrientedButton.Name = "OrientedButton";
            this.OrientedButton.Text = "Orientovaný";
            this.OrientedButton.ToolTipText = "Orientovaný graf";
            this.OrientedButton.CheckedChanged += new System.EventHandler(this.SetOrientation);
            // 
            // PointTitlesButton
            // 
            this.PointTitlesButton.CheckOnClick = true;
            this.PointTitlesButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.PointTitlesButton.Name = "PointTitlesButton";
            this.PointTitlesButton.Text = "Názvy vrcholov";
            this.PointTitlesButton.ToolTipText = "Zobrazovať názvy vrcholov";
            this.PointTitlesButton.CheckedChanged += new System.EventHandler(this.InvalidateTitles);
            // 
            // EdgeTitlesButton
            // 
            this.EdgeTitlesButton.CheckOnClick = true;
            this.EdgeTitlesButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.EdgeTitlesButton.Name = "EdgeTitlesButton";
            this.EdgeTitlesButton.Text = "Názvy hrán";
            this.EdgeTitlesButton.ToolTipText = "Zobrazovať názvy hrán";
            this.EdgeTitlesButton.CheckedChanged += new System.EventHandler(this.InvalidateTitles);
            // 
            // TipButton
            // 
            this.TipButton.CheckOnClick = true;
            this.TipButton.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.TipButton.Name = "TipButton";
            this.TipButton.Text = "Štítok";
            this.TipButton.ToolTipText = "Informačný štítok pri kurzore";
            this.TipButton.Click += new System.EventHandler(this.TipButton_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(8, 11);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "Mierka zobrazenia";
            // 
            // WorldScale
            // 
            this.WorldScale.DecimalPlaces = 2;
            this.WorldScale.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.WorldScale.Location = new System.Drawing.Point(126, 8);
            this.WorldScale.Name = "WorldScale";
            this.WorldScale.Size = new System.Drawing.Size(70, 20);
            this.WorldScale.TabIndex = 1;
            this.WorldScale.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.WorldScale.ValueChanged += new System.EventHandler(this.SetWorldScale);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 37);
            this.label2.Name = "label2";
            this.label2.TabIndex = 2;
            this.label2.Text = "Pomer dĺžok hrán";
            // 
            // RatioBox
            // 
            this.RatioBox.DecimalPlaces = 2;
            this.RatioBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.RatioBox.Location = new System.Drawing.Point(126, 34);
            this.RatioBox.Name = "RatioBox";
            this.RatioBox.Size = new System.Drawing.Size(70, 20);
            this.RatioBox.TabIndex = 3;
            this.RatioBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.RatioBox.ValueChanged += new System.EventHandler(this.SetMapRatio);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(8, 63);
            this.label3.Name = "label3";
            this.label3.TabIndex = 4;
            this.label3.Text = "Zväčšenie vrcholov";
            // 
            // NodeScaleBox
            // 
            this.NodeScaleBox.DecimalPlaces = 1;
            this.NodeScaleBox.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            this.NodeScaleBox.Location = new System.Drawing.Point(126, 60);
            this.NodeScaleBox.Name = "NodeScaleBox";
            this.NodeScaleBox.Size = new System.Drawing.Size(70, 20);
            this.NodeScaleBox.TabIndex = 5;
            this.NodeScaleBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NodeScaleBox.ValueChanged += new System.EventHandler(this.SetNodeScaleNow);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(8, 89);
            this.label4.Name = "label4";
            this.label4.TabIndex = 6;
            this.label4.Text = "Posun mriežky X";
            // 
            // BackShiftX
            // 
            this.BackShiftX.Location = new System.Drawing.Point(126, 86);
            this.BackShiftX.Name = "BackShiftX";
            this.BackShiftX.Size = new System.Drawing.Size(70, 20);
            this.BackShiftX.TabIndex = 7;
            this.BackShiftX.ValueChanged += new System.EventHandler(this.SetBackShift);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(8, 115);
            this.label5.Name = "label5";
            this.label5.TabIndex = 8;
            this.label5.Text = "Posun mriežky Y";
            // 
            // BackShiftY
            // 
            this.BackShiftY.Location = new System.Drawing.Point(126, 112);
            this.BackShiftY.Name = "BackShiftY";
            this.BackShiftY.Size = new System.Drawing.Size(70, 20);
            this.BackShiftY.TabIndex = 9;
            this.BackShiftY.ValueChanged += new System.EventHandler(this.SetBackShift);
            // 
            // CenterButton
            // 
            this.CenterButton.Location = new System.Drawing.Point(8, 138);
            this.CenterButton.Name = "CenterButton";
            this.CenterButton.Size = new System.Drawing.Size(188, 23);
            this.CenterButton.TabIndex = 10;
            this.CenterButton.Text = "Vycentrovať pohľad";
            this.CenterButton.UseVisualStyleBackColor = true;
            this.CenterButton.Click += new System.EventHandler(this.ResetShift);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(8, 175);
            this.label6.Name = "label6";
            this.label6.TabIndex = 11;
            this.label6.Text = "Veľkosť vrchola";
            // 
            // PointSize
            // 
            this.PointSize.Location = new System.Drawing.Point(126, 172);
            this.PointSize.Name = "PointSize";
            this.PointSize.Size = new System.Drawing.Size(70, 20);
            this.PointSize.TabIndex = 12;
            this.PointSize.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.PointSize.ValueChanged += new System.EventHandler(this.SetPointSizeNow);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(8, 201);
            this.label7.Name = "label7";
            this.label7.TabIndex = 13;
            this.label7.Text = "Šírka hrany";
            // 
            // EdgeSize
            // 
            this.EdgeSize.Location = new System.Drawing.Point(126, 198);
            this.EdgeSize.Name = "EdgeSize";
            this.EdgeSize.Size = new System.Drawing.Size(70, 20);
            this.EdgeSize.TabIndex = 14;
            this.EdgeSize.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.EdgeSize.ValueChanged += new System.EventHandler(this.SetEdgeSizeNow);
            // 
            // BoxPanel
            // 
            this.BoxPanel.Controls.Add(this.label1);
            this.BoxPanel.Controls.Add(this.WorldScale);
            this.BoxPanel.Controls.Add(this.label2);
            this.BoxPanel.Controls.Add(this.RatioBox);
            this.BoxPanel.Controls.Add(this.label3);
            this.BoxPanel.Controls.Add(this.NodeScaleBox);
            this.BoxPanel.Controls.Add(this.label4);
            this.BoxPanel.Controls.Add(this.BackShiftX);
            this.BoxPanel.Controls.Add(this.label5);
            this.BoxPanel.Controls.Add(this.BackShiftY);
            this.BoxPanel.Controls.Add(this.CenterButton);
            this.BoxPanel.Controls.Add(this.label6);
            this.BoxPanel.Controls.Add(this.PointSize);
            this.BoxPanel.Controls.Add(this.label7);
            this.BoxPanel.Controls.Add(this.EdgeSize);
            this.BoxPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.BoxPanel.Location = new System.Drawing.Point(0, 0);
            this.BoxPanel.Name = "BoxPanel";
            this.BoxPanel.Size = new System.Drawing.Size(204, 230);
            this.BoxPanel.TabIndex = 0;
            // 
            // Log
            // 
            this.Log.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Log.Font = new System.Drawing.Font("Courier New", 8.25F);
            this.Log.Location = new System.Drawing.Point(0, 230);
            this.Log.Multiline = true;
            this.Log.Name = "Log";
            this.Log.ReadOnly = true;
            this.Log.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.Log.Size = new System.Drawing.Size(204, 370);
            this.Log.TabIndex = 1;
            this.Log.TabStop = false;
            this.Log.WordWrap = false;
            // 
            // SidePanel
            // 
            this.SidePanel.Controls.Add(this.Log);
            this.SidePanel.Controls.Add(this.BoxPanel);
            this.SidePanel.Dock = System.Windows.Forms.DockStyle.Right;
            this.SidePanel.Location = new System.Drawing.Point(796, 49);
            this.SidePanel.Name = "SidePanel";
            this.SidePanel.Size = new System.Drawing.Size(204, 600);
            this.SidePanel.TabIndex = 3;
            // 
            // View
            // 
            this.View.Dock = System.Windows.Forms.DockStyle.Fill;
            this.View.Location = new System.Drawing.Point(0, 0);
            this.View.Name = "View";
            this.View.Size = new System.Drawing.Size(779, 583);
            this.View.TabIndex = 0;
            this.View.Paint += new System.Windows.Forms.PaintEventHandler(this.DrawView);
            this.View.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ViewClick);
            this.View.MouseMove += new System.Windows.Forms.MouseEventHandler(this.SetHovered);
            this.View.Resize += new System.EventHandler(this.InvalidateView);
            // 
            // MyHScroll
            // 
            this.MyHScroll.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.MyHScroll.LargeChange = 1;
            this.MyHScroll.Location = new System.Drawing.Point(0, 583);
            this.MyHScroll.Maximum = 100;
            this.MyHScroll.Name = "MyHScroll";
            this.MyHScroll.Size = new System.Drawing.Size(779, 17);
            this.MyHScroll.Value = 50;
            this.MyHScroll.ValueChanged += new System.EventHandler(this.InvalidateView);
            // 
            // MyVScroll
            // 
            this.MyVScroll.Dock = System.Windows.Forms.DockStyle.Right;
            this.MyVScroll.LargeChange = 1;
            this.MyVScroll.Location = new System.Drawing.Point(779, 0);
            this.MyVScroll.Maximum = 100;
            this.MyVScroll.Name = "MyVScroll";
            this.MyVScroll.Size = new System.Drawing.Size(17, 600);
            this.MyVScroll.Value = 50;
            this.MyVScroll.ValueChanged += new System.EventHandler(this.InvalidateView);
            // 
            // Canvas
            // 
            this.Canvas.Controls.Add(this.View);
            this.Canvas.Controls.Add(this.MyHScroll);
            this.Canvas.Controls.Add(this.MyVScroll);
            this.Canvas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Canvas.Location = new System.Drawing.Point(0, 49);
            this.Canvas.Name = "Canvas";
            this.Canvas.Size = new System.Drawing.Size(796, 600);
            this.Canvas.TabIndex = 2;
            // 
            // StatusBar
            // 
            this.StatusBar.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.Status});
            this.StatusBar.Location = new System.Drawing.Point(0, 649);
            this.StatusBar.Name = "StatusBar";
            this.StatusBar.Size = new System.Drawing.Size(1000, 22);
            this.StatusBar.TabIndex = 4;
            // 
            // Status
            // 
            this.Status.Name = "Status";
            this.Status.Size = new System.Drawing.Size(985, 17);
            this.Status.Spring = true;
            this.Status.Text = "Pripravený.";
            this.Status.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // animation
            // 
            this.animation.Interval = 500;
            this.animation.Tick += new System.EventHandler(this.AnimateNow);
            // 
            // MainForm
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1000, 671);
            this.Controls.Add(this.Canvas);
            this.Controls.Add(this.SidePanel);
            this.Controls.Add(this.Tools);
            this.Controls.Add(this.MainMenu);
            this.Controls.Add(this.StatusBar);
            this.KeyPreview = true;
            this.MainMenuStrip = this.MainMenu;
            this.MinimumSize = new System.Drawing.Size(640, 480);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SaveSettingsNow);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.LoadDroppedFile);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.SetDragEffect);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.CatchKeyDown);
            this.Move += new System.EventHandler(this.SetNewLocation);
            this.Resize += new System.EventHandler(this.SetNewSize);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.Tools.ResumeLayout(false);
            this.Tools.PerformLayout();
            this.BoxPanel.ResumeLayout(false);
            this.BoxPanel.PerformLayout();
            this.SidePanel.ResumeLayout(false);
            this.SidePanel.PerformLayout();
            this.Canvas.ResumeLayout(false);
            this.StatusBar.ResumeLayout(false);
            this.StatusBar.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.WorldScale)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RatioBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NodeScaleBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackShiftX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BackShiftY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PointSize)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdgeSize)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStrip Tools;
        private System.Windows.Forms.ToolStripMenuItem FileMenu;
        private System.Windows.Forms.ToolStripMenuItem OpenItem;
        private System.Windows.Forms.ToolStripMenuItem MergeItem;
        private System.Windows.Forms.ToolStripMenuItem SaveItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem SVGItem;
        private System.Windows.Forms.ToolStripMenuItem ImageItem;
        private System.Windows.Forms.ToolStripMenuItem PreviewItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem NodeParamItem;
        private System.Windows.Forms.ToolStripMenuItem EdgeParamItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem OGRItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem ExitItem;
        private System.Windows.Forms.ToolStripMenuItem EditMenu;
        private System.Windows.Forms.ToolStripMenuItem RelaxItem;
        private System.Windows.Forms.ToolStripMenuItem AddByRadiusItem;
        private System.Windows.Forms.ToolStripMenuItem SolitairItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem RenamePointsItem;
        private System.Windows.Forms.ToolStripMenuItem RenameEdgesItem;
        private System.Windows.Forms.ToolStripMenuItem SwitchEndsItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem RotateItem;
        private System.Windows.Forms.ToolStripMenuItem RescaleItem;
        private System.Windows.Forms.ToolStripMenuItem ResizePointsItem;
        private System.Windows.Forms.ToolStripMenuItem ResizeEdgesItem;
        private System.Windows.Forms.ToolStripMenuItem GenerateMenu;
        private System.Windows.Forms.ToolStripMenuItem MatrixItem;
        private System.Windows.Forms.ToolStripMenuItem GenerateRandom;
        private System.Windows.Forms.ToolStripMenuItem GenerateCircle;
        private System.Windows.Forms.ToolStripMenuItem ScoreItem;
        private System.Windows.Forms.ToolStripMenuItem PrintMenu;
        private System.Windows.Forms.ToolStripMenuItem NeighborsItem;
        private System.Windows.Forms.ToolStripMenuItem AdjacencyItem;
        private System.Windows.Forms.ToolStripMenuItem PointsIncidentionItem;
        private System.Windows.Forms.ToolStripMenuItem EdgeIncidentionItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem ScoreShowItem;
        private System.Windows.Forms.ToolStripMenuItem StatsItem;
        private System.Windows.Forms.ToolStripMenuItem AlgorithmMenu;
        private System.Windows.Forms.ToolStripMenuItem ComponentsItem;
        private System.Windows.Forms.ToolStripMenuItem SpanningItem;
        private System.Windows.Forms.ToolStripMenuItem BridgesItem;
        private System.Windows.Forms.ToolStripMenuItem ArticulationsItem;
        private System.Windows.Forms.ToolStripMenuItem DijkstraItem;
        private System.Windows.Forms.ToolStripMenuItem CustomAnimationItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem WeightMenu;
        private System.Windows.Forms.ToolStripMenuItem NoWeight;
        private System.Windows.Forms.ToolStripMenuItem LengthWeight;
        private System.Windows.Forms.ToolStripMenuItem WidthWeight;
        private System.Windows.Forms.ToolStripMenuItem ToolsMenu;
        private System.Windows.Forms.ToolStripMenuItem SettingsItem;
        private System.Windows.Forms.ToolStripMenuItem AboutItem;
        private System.Windows.Forms.ToolStripButton BackButton;
        private System.Windows.Forms.ToolStripButton ForwardButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripButton SelectButton;
        private System.Windows.Forms.ToolStripButton AddButton;
        private System.Windows.Forms.ToolStripButton RemButton;
        private System.Windows.Forms.ToolStripButton MovButton;
        private System.Windows.Forms.ToolStripButton RouteButton;
        private System.Windows.Forms.ToolStripButton EulerButton;
        private System.Windows.Forms.ToolStripButton HamiltonButton;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator10;
        private System.Windows.Forms.ToolStripButton OrientedButton;
        private System.Windows.Forms.ToolStripButton PointTitlesButton;
        private System.Windows.Forms.ToolStripButton EdgeTitlesButton;
        private System.Windows.Forms.ToolStripButton TipButton;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.NumericUpDown WorldScale;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown RatioBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown NodeScaleBox;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.NumericUpDown BackShiftX;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.NumericUpDown BackShiftY;
        private System.Windows.Forms.Button CenterButton;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.NumericUpDown PointSize;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.NumericUpDown EdgeSize;
        private System.Windows.Forms.Panel BoxPanel;
        private System.Windows.Forms.TextBox Log;
        private System.Windows.Forms.Panel SidePanel;
        private System.Windows.Forms.UserControl View;
        private System.Windows.Forms.HScrollBar MyHScroll;
        private System.Windows.Forms.VScrollBar MyVScroll;
        private System.Windows.Forms.Panel Canvas;
        private System.Windows.Forms.StatusStrip StatusBar;
        private System.Windows.Forms.ToolStripStatusLabel Status;
        private System.Windows.Forms.Timer animation;
    }
}
