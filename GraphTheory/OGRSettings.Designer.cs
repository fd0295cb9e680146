namespace GraphTheory
{
    public partial class OGRSettings
    {
        System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            panel1 = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            OriginalColor = new System.Windows.Forms.Panel();
            PreprocessedColor = new System.Windows.Forms.Panel();
            OddCheck = new System.Windows.Forms.CheckBox();
            ExcCheck = new System.Windows.Forms.CheckBox();
            GraphColor = new System.Windows.Forms.Panel();
            ExcludeColor = new System.Windows.Forms.Panel();
            Node1Color = new System.Windows.Forms.Panel();
            EdgeLabel = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            EdgeColor = new System.Windows.Forms.Panel();
            NodeLabel = new System.Windows.Forms.Label();
            Node2Color = new System.Windows.Forms.Panel();
            groupBox2 = new System.Windows.Forms.GroupBox();
            EdgePercent = new System.Windows.Forms.NumericUpDown();
            label9 = new System.Windows.Forms.Label();
            Treshold = new System.Windows.Forms.NumericUpDown();
            label7 = new System.Windows.Forms.Label();
            BlurRadius = new System.Windows.Forms.NumericUpDown();
            Iterations = new System.Windows.Forms.NumericUpDown();
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            UseButton = new System.Windows.Forms.Button();
            toolTip1 = new System.Windows.Forms.ToolTip(components);
            View = new System.Windows.Forms.PictureBox();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(EdgePercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Treshold)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(BlurRadius)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(Iterations)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(View)).BeginInit();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(groupBox1);
            panel1.Controls.Add(groupBox2);
            panel1.Controls.Add(UseButton);
            panel1.Dock = System.Windows.Forms.DockStyle.Right;
            panel1.Location = new System.Drawing.Point(423, 0);
            panel1.Name = "panel1";
            panel1.Padding = new System.Windows.Forms.Padding(10);
            panel1.Size = new System.Drawing.Size(250, 423);
            panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right));
            groupBox1.Controls.Add(OriginalColor);
            groupBox1.Controls.Add(PreprocessedColor);
            groupBox1.Controls.Add(OddCheck);
            groupBox1.Controls.Add(ExcCheck);
            groupBox1.Controls.Add(GraphColor);
            groupBox1.Controls.Add(ExcludeColor);
            groupBox1.Controls.Add(Node1Color);
            groupBox1.Controls.Add(EdgeLabel);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(EdgeColor);
            groupBox1.Controls.Add(NodeLabel);
            groupBox1.Controls.Add(Node2Color);
            groupBox1.Location = new System.Drawing.Point(11, 173);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(227, 202);
            groupBox1.TabIndex = 13;
            groupBox1.TabStop = false;
            groupBox1.Text = "Farby";
            // 
            // OriginalColor
            // 
            OriginalColor.BackColor = System.Drawing.Color.Transparent;
            OriginalColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            OriginalColor.Location = new System.Drawing.Point(144, 45);
            OriginalColor.Name = "OriginalColor";
            OriginalColor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            OriginalColor.Size = new System.Drawing.Size(30, 30);
            OriginalColor.TabIndex = 8;
            toolTip1.SetToolTip(OriginalColor, "Farba originálu");
            // 
            // PreprocessedColor
            // 
            PreprocessedColor.BackColor = System.Drawing.Color.Transparent;
            PreprocessedColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            PreprocessedColor.Location = new System.Drawing.Point(159, 60);
            PreprocessedColor.Name = "PreprocessedColor";
            PreprocessedColor.Size = new System.Drawing.Size(30, 30);
            PreprocessedColor.TabIndex = 7;
            toolTip1.SetToolTip(PreprocessedColor, "Farba preprocessingu");
            // 
            // OddCheck
            // 
            OddCheck.AutoSize = true;
            OddCheck.Location = new System.Drawing.Point(53, 163);
            OddCheck.Name = "OddCheck";
            OddCheck.Size = new System.Drawing.Size(98, 17);
            OddCheck.TabIndex = 15;
            OddCheck.Text = "Nepárny vrchol";
            OddCheck.UseVisualStyleBackColor = true;
            OddCheck.CheckedChanged += UpdateGroupsView;
            // 
            // ExcCheck
            // 
            ExcCheck.AutoSize = true;
            ExcCheck.Location = new System.Drawing.Point(53, 133);
            ExcCheck.Name = "ExcCheck";
            ExcCheck.Size = new System.Drawing.Size(58, 17);
            ExcCheck.TabIndex = 14;
            ExcCheck.Text = "Vylúčiť";
            ExcCheck.UseVisualStyleBackColor = true;
            ExcCheck.CheckedChanged += UpdateGroupsView;
            // 
            // GraphColor
            // 
            GraphColor.BackColor = System.Drawing.Color.White;
            GraphColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            GraphColor.Location = new System.Drawing.Point(20, 90);
            GraphColor.Name = "GraphColor";
            GraphColor.Size = new System.Drawing.Size(20, 20);
            GraphColor.TabIndex = 4;
            toolTip1.SetToolTip(GraphColor, "Farba pozadia grafu");
            GraphColor.BackColorChanged += InvalidateView;
            GraphColor.Click += SetColorPanelSender;
            // 
            // ExcludeColor
            // 
            ExcludeColor.BackColor = System.Drawing.Color.Transparent;
            ExcludeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            ExcludeColor.Location = new System.Drawing.Point(20, 130);
            ExcludeColor.Name = "ExcludeColor";
            ExcludeColor.Size = new System.Drawing.Size(20, 20);
            ExcludeColor.TabIndex = 12;
            toolTip1.SetToolTip(ExcludeColor, "Farba elementu nepatriaceho žiadnej entite (voliteľné)");
            ExcludeColor.BackColorChanged += InvalidateView;
            ExcludeColor.Click += SetColorPanelSender;
            // 
            // Node1Color
            // 
            Node1Color.BackColor = System.Drawing.Color.Black;
            Node1Color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Node1Color.Location = new System.Drawing.Point(20, 30);
            Node1Color.Name = "Node1Color";
            Node1Color.Size = new System.Drawing.Size(20, 20);
            Node1Color.TabIndex = 6;
            toolTip1.SetToolTip(Node1Color, "Farba vrchola");
            Node1Color.BackColorChanged += InvalidateView;
            Node1Color.Click += SetColorPanelSender;
            // 
            // EdgeLabel
            // 
            EdgeLabel.AutoSize = true;
            EdgeLabel.Location = new System.Drawing.Point(50, 63);
            EdgeLabel.Name = "EdgeLabel";
            EdgeLabel.Size = new System.Drawing.Size(36, 13);
            EdgeLabel.TabIndex = 11;
            EdgeLabel.Text = "Hrana";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(50, 93);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(45, 13);
            label3.TabIndex = 5;
            label3.Text = "Pozadie";
            // 
            // EdgeColor
            // 
            EdgeColor.BackColor = System.Drawing.Color.Silver;
            EdgeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            EdgeColor.Location = new System.Drawing.Point(20, 60);
            EdgeColor.Name = "EdgeColor";
            EdgeColor.Size = new System.Drawing.Size(20, 20);
            EdgeColor.TabIndex = 10;
            toolTip1.SetToolTip(EdgeColor, "Farba hrany");
            EdgeColor.BackColorChanged += InvalidateView;
            EdgeColor.Click += SetColorPanelSender;
            // 
            // NodeLabel
            // 
            NodeLabel.AutoSize = true;
            NodeLabel.Location = new System.Drawing.Point(50, 33);
            NodeLabel.Name = "NodeLabel";
            NodeLabel.Size = new System.Drawing.Size(37, 13);
            NodeLabel.TabIndex = 7;
            NodeLabel.Text = "Vrchol";
            // 
            // Node2Color
            // 
            Node2Color.BackColor = System.Drawing.Color.Blue;
            Node2Color.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            Node2Color.Location = new System.Drawing.Point(20, 160);
            Node2Color.Name = "Node2Color";
            Node2Color.Size = new System.Drawing.Size(20, 20);
            Node2Color.TabIndex = 8;
            toolTip1.SetToolTip(Node2Color, "Farba nepárneho vrchola (voliteľné)");
            Node2Color.BackColorChanged += InvalidateView;
            Node2Color.Click += SetColorPanelSender;
            // 
            // groupBox2
            // 
            groupBox2.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            groupBox2.Controls.Add(EdgePercent);
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(Treshold);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(BlurRadius);
            groupBox2.Controls.Add(Iterations);
            groupBox2.Controls.Add(label1);
            groupBox2.Controls.Add(label2);
            groupBox2.Location = new System.Drawing.Point(11, 12);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new System.Drawing.Size(227, 155);
            groupBox2.TabIndex = 14;
            groupBox2.TabStop = false;
            groupBox2.Text = "Hodnoty";
            // 
            // EdgePercent
            // 
            EdgePercent.Location = new System.Drawing.Point(20, 120);
            EdgePercent.Minimum = new decimal(new int[] { 20, 0, 0, 0 });
            EdgePercent.Name = "EdgePercent";
            EdgePercent.Size = new System.Drawing.Size(55, 20);
            EdgePercent.TabIndex = 6;
            EdgePercent.Tag = "";
            EdgePercent.Value = new decimal(new int[] { 90, 0, 0, 0 });
            EdgePercent.ValueChanged += SetTreshold;
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(80, 123);
            label9.Name = "label9";
            label9.Size = new System.Drawing.Size(128, 13);
            label9.TabIndex = 7;
            label9.Text = "%  Prah akceptácie hrany";
            // 
            // Treshold
            // 
            Treshold.DecimalPlaces = 1;
            Treshold.Increment = new decimal(new int[] { 1, 0, 0, 65536 });
            Treshold.Location = new System.Drawing.Point(20, 90);
            Treshold.Maximum = new decimal(new int[] { 100000, 0, 0, 0 });
            Treshold.Minimum = new decimal(new int[] { 1, 0, 0, 65536 });
            Treshold.Name = "Treshold";
            Treshold.Size = new System.Drawing.Size(55, 20);
            Treshold.TabIndex = 4;
            Treshold.Value = new decimal(new int[] { 2, 0, 0, 0 });
            Treshold.ValueChanged += SetTreshold;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(80, 93);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(132, 13);
            label7.TabIndex = 5;
            label7.Text = "Minimálna veľkosť vrchola";
            // 
            // BlurRadius
            // 
            BlurRadius.Location = new System.Drawing.Point(20, 60);
            BlurRadius.Maximum = new decimal(new int[] { 20, 0, 0, 0 });
            BlurRadius.Name = "BlurRadius";
            BlurRadius.Size = new System.Drawing.Size(55, 20);
            BlurRadius.TabIndex = 2;
            BlurRadius.ValueChanged += InvalidateView;
            // 
            // Iterations
            // 
            Iterations.Location = new System.Drawing.Point(20, 30);
            Iterations.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            Iterations.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Iterations.Name = "Iterations";
            Iterations.Size = new System.Drawing.Size(55, 20);
            Iterations.TabIndex = 0;
            Iterations.Value = new decimal(new int[] { 1, 0, 0, 0 });
            Iterations.ValueChanged += InvalidateView;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(80, 33);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(128, 13);
            label1.TabIndex = 1;
            label1.Text = "Počet iterácií k-priemerov";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(80, 63);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(118, 13);
            label2.TabIndex = 3;
            label2.Text = "px  Polomer rozmazania";
            // 
            // UseButton
            // 
            UseButton.Anchor = (System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            UseButton.Location = new System.Drawing.Point(11, 388);
            UseButton.Name = "UseButton";
            UseButton.Size = new System.Drawing.Size(227, 23);
            UseButton.TabIndex = 12;
            UseButton.Text = "Použiť";
            UseButton.UseVisualStyleBackColor = true;
            UseButton.Click += Apply;
            // 
            // View
            // 
            View.BackgroundImage = Properties.Resources.transparentmap3;
            View.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            View.Dock = System.Windows.Forms.DockStyle.Fill;
            View.Location = new System.Drawing.Point(0, 0);
            View.Name = "View";
            View.Size = new System.Drawing.Size(423, 423);
            View.TabIndex = 0;
            View.TabStop = false;
            View.Paint += DrawGraphNow;
            View.MouseDown += SetActualColor;
            View.MouseLeave += SetMap;
            View.MouseHover += SetOriginal;
            View.MouseMove += SetColorPreview;
            // 
            // OGRSettings
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(673, 423);
            Controls.Add(View);
            Controls.Add(panel1);
            MinimumSize = new System.Drawing.Size(689, 462);
            Name = "OGRSettings";
            ShowIcon = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Optické rozpoznávanie grafu";
            panel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(EdgePercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Treshold)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(BlurRadius)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(Iterations)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(View)).EndInit();
            ResumeLayout(false);
        }

        private System.Windows.Forms.PictureBox View;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel GraphColor;
        private System.Windows.Forms.Panel Node1Color;
        private System.Windows.Forms.Label EdgeLabel;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel EdgeColor;
        private System.Windows.Forms.Label NodeLabel;
        private System.Windows.Forms.Panel Node2Color;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.NumericUpDown BlurRadius;
        private System.Windows.Forms.NumericUpDown Iterations;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button UseButton;
        private System.Windows.Forms.NumericUpDown Treshold;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel ExcludeColor;
        private System.Windows.Forms.NumericUpDown EdgePercent;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.CheckBox OddCheck;
        private System.Windows.Forms.CheckBox ExcCheck;
        private System.Windows.Forms.Panel OriginalColor;
        private System.Windows.Forms.Panel PreprocessedColor;
    }
}
