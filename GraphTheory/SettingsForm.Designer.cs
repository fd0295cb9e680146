namespace GraphTheory
{
    partial class SettingsForm
    {
        private System.ComponentModel.IContainer components = null;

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
            this.BackgroundPanel = new System.Windows.Forms.Panel();
            this.BackgroundLabel = new System.Windows.Forms.Label();
            this.EdgePanel = new System.Windows.Forms.Panel();
            this.EdgeLabel = new System.Windows.Forms.Label();
            this.NodePanel = new System.Windows.Forms.Panel();
            this.NodeLabel = new System.Windows.Forms.Label();
            this.TextPanel = new System.Windows.Forms.Panel();
            this.TextLabel = new System.Windows.Forms.Label();
            this.OddNodePanel = new System.Windows.Forms.Panel();
            this.OddNodeLabel = new System.Windows.Forms.Label();
            this.NodeFontLabel = new System.Windows.Forms.Label();
            this.NodeFontBox = new System.Windows.Forms.NumericUpDown();
            this.EdgeFontLabel = new System.Windows.Forms.Label();
            this.EdgeFontBox = new System.Windows.Forms.NumericUpDown();
            this.NodeSizeLabel = new System.Windows.Forms.Label();
            this.NodeSizeBox = new System.Windows.Forms.NumericUpDown();
            this.EdgeWidthLabel = new System.Windows.Forms.Label();
            this.EdgeWidthBox = new System.Windows.Forms.NumericUpDown();
            this.DelayLabel = new System.Windows.Forms.Label();
            this.DelayBox = new System.Windows.Forms.NumericUpDown();
            this.NodeNameCheck = new System.Windows.Forms.CheckBox();
            this.EdgeNameCheck = new System.Windows.Forms.CheckBox();
            this.AlphaCheck = new System.Windows.Forms.CheckBox();
            this.OK = new System.Windows.Forms.Button();
            this.Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.NodeFontBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdgeFontBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NodeSizeBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdgeWidthBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DelayBox)).BeginInit();
            this.SuspendLayout();
            // 
            // BackgroundPanel
            // 
            this.BackgroundPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BackgroundPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BackgroundPanel.Location = new System.Drawing.Point(12, 12);
            this.BackgroundPanel.Name = "BackgroundPanel";
            this.BackgroundPanel.Size = new System.Drawing.Size(36, 20);
            this.BackgroundPanel.TabIndex = 0;
            this.BackgroundPanel.Click += new System.EventHandler(this.PickColor);
            // 
            // BackgroundLabel
            // 
            this.BackgroundLabel.AutoSize = true;
            this.BackgroundLabel.Location = new System.Drawing.Point(54, 15);
            this.BackgroundLabel.Name = "BackgroundLabel";
            this.BackgroundLabel.TabIndex = 1;
            this.BackgroundLabel.Text = "Pozadie";
            // 
            // EdgePanel
            // 
            this.EdgePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.EdgePanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.EdgePanel.Location = new System.Drawing.Point(190, 12);
            this.EdgePanel.Name = "EdgePanel";
            this.EdgePanel.Size = new System.Drawing.Size(36, 20);
            this.EdgePanel.TabIndex = 2;
            this.EdgePanel.Click += new System.EventHandler(this.PickColor);
            // 
            // EdgeLabel
            // 
            this.EdgeLabel.AutoSize = true;
            this.EdgeLabel.Location = new System.Drawing.Point(232, 15);
            this.EdgeLabel.Name = "EdgeLabel";
            this.EdgeLabel.TabIndex = 3;
            this.EdgeLabel.Text = "Hrany";
            // 
            // NodePanel
            // 
            this.NodePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.NodePanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.NodePanel.Location = new System.Drawing.Point(12, 36);
            this.NodePanel.Name = "NodePanel";
            this.NodePanel.Size = new System.Drawing.Size(36, 20);
            this.NodePanel.TabIndex = 4;
            this.NodePanel.Click += new System.EventHandler(this.PickColor);
            // 
            // NodeLabel
            // 
            this.NodeLabel.AutoSize = true;
            this.NodeLabel.Location = new System.Drawing.Point(54, 39);
            this.NodeLabel.Name = "NodeLabel";
            this.NodeLabel.TabIndex = 5;
            this.NodeLabel.Text = "Vrcholy";
            // 
            // TextPanel
            // 
            this.TextPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.TextPanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.TextPanel.Location = new System.Drawing.Point(190, 36);
            this.TextPanel.Name = "TextPanel";
            this.TextPanel.Size = new System.Drawing.Size(36, 20);
            this.TextPanel.TabIndex = 6;
            this.TextPanel.Click += new System.EventHandler(this.PickColor);
            // 
            // TextLabel
            // 
            this.TextLabel.AutoSize = true;
            this.TextLabel.Location = new System.Drawing.Point(232, 39);
            this.TextLabel.Name = "TextLabel";
            this.TextLabel.TabIndex = 7;
            this.TextLabel.Text = "Text";
            // 
            // OddNodePanel
            // 
            this.OddNodePanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.OddNodePanel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.OddNodePanel.Location = new System.Drawing.Point(12, 60);
            this.OddNodePanel.Name = "OddNodePanel";
            this.OddNodePanel.Size = new System.Drawing.Size(36, 20);
            this.OddNodePanel.TabIndex = 8;
            this.OddNodePanel.Click += new System.EventHandler(this.PickColor);
            // 
            // OddNodeLabel
            // 
            this.OddNodeLabel.AutoSize = true;
            this.OddNodeLabel.Location = new System.Drawing.Point(54, 63);
            this.OddNodeLabel.Name = "OddNodeLabel";
            this.OddNodeLabel.TabIndex = 9;
            this.OddNodeLabel.Text = "Vrcholy nepárneho stupňa";
            // 
            // NodeFontLabel
            // 
            this.NodeFontLabel.AutoSize = true;
            this.NodeFontLabel.Location = new System.Drawing.Point(12, 99);
            this.NodeFontLabel.Name = "NodeFontLabel";
            this.NodeFontLabel.TabIndex = 10;
            this.NodeFontLabel.Text = "Veľkosť písma vrcholov";
            // 
            // NodeFontBox
            // 
            this.NodeFontBox.Location = new System.Drawing.Point(250, 96);
            this.NodeFontBox.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.NodeFontBox.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.NodeFontBox.Name = "NodeFontBox";
            this.NodeFontBox.Size = new System.Drawing.Size(100, 20);
            this.NodeFontBox.TabIndex = 11;
            this.NodeFontBox.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // EdgeFontLabel
            // 
            this.EdgeFontLabel.AutoSize = true;
            this.EdgeFontLabel.Location = new System.Drawing.Point(12, 125);
            this.EdgeFontLabel.Name = "EdgeFontLabel";
            this.EdgeFontLabel.TabIndex = 12;
            this.EdgeFontLabel.Text = "Veľkosť písma hrán";
            // 
            // EdgeFontBox
            // 
            this.EdgeFontBox.Location = new System.Drawing.Point(250, 122);
            this.EdgeFontBox.Maximum = new decimal(new int[] { 72, 0, 0, 0 });
            this.EdgeFontBox.Minimum = new decimal(new int[] { 6, 0, 0, 0 });
            this.EdgeFontBox.Name = "EdgeFontBox";
            this.EdgeFontBox.Size = new System.Drawing.Size(100, 20);
            this.EdgeFontBox.TabIndex = 13;
            this.EdgeFontBox.Value = new decimal(new int[] { 6, 0, 0, 0 });
            // 
            // NodeSizeLabel
            // 
            this.NodeSizeLabel.AutoSize = true;
            this.NodeSizeLabel.Location = new System.Drawing.Point(12, 151);
            this.NodeSizeLabel.Name = "NodeSizeLabel";
            this.NodeSizeLabel.TabIndex = 14;
            this.NodeSizeLabel.Text = "Predvolená veľkosť vrchola";
            // 
            // NodeSizeBox
            // 
            this.NodeSizeBox.Location = new System.Drawing.Point(250, 148);
            this.NodeSizeBox.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.NodeSizeBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NodeSizeBox.Name = "NodeSizeBox";
            this.NodeSizeBox.Size = new System.Drawing.Size(100, 20);
            this.NodeSizeBox.TabIndex = 15;
            this.NodeSizeBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // EdgeWidthLabel
            // 
            this.EdgeWidthLabel.AutoSize = true;
            this.EdgeWidthLabel.Location = new System.Drawing.Point(12, 177);
            this.EdgeWidthLabel.Name = "EdgeWidthLabel";
            this.EdgeWidthLabel.TabIndex = 16;
            this.EdgeWidthLabel.Text = "Predvolená šírka hrany";
            // 
            // EdgeWidthBox
            // 
            this.EdgeWidthBox.Location = new System.Drawing.Point(250, 174);
            this.EdgeWidthBox.Maximum = new decimal(new int[] { 500, 0, 0, 0 });
            this.EdgeWidthBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.EdgeWidthBox.Name = "EdgeWidthBox";
            this.EdgeWidthBox.Size = new System.Drawing.Size(100, 20);
            this.EdgeWidthBox.TabIndex = 17;
            this.EdgeWidthBox.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // DelayLabel
            // 
            this.DelayLabel.AutoSize = true;
            this.DelayLabel.Location = new System.Drawing.Point(12, 203);
            this.DelayLabel.Name = "DelayLabel";
            this.DelayLabel.TabIndex = 18;
            this.DelayLabel.Text = "Oneskorenie animácie [ms]";
            // 
            // DelayBox
            // 
            this.DelayBox.Location = new System.Drawing.Point(250, 200);
            this.DelayBox.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.DelayBox.Minimum = new decimal(new int[] { 10, 0, 0, 0 });
            this.DelayBox.Name = "DelayBox";
            this.DelayBox.Size = new System.Drawing.Size(100, 20);
            this.DelayBox.TabIndex = 19;
            this.DelayBox.Value = new decimal(new int[] { 10, 0, 0, 0 });
            // 
            // NodeNameCheck
            // 
            this.NodeNameCheck.AutoSize = true;
            this.NodeNameCheck.Location = new System.Drawing.Point(12, 232);
            this.NodeNameCheck.Name = "NodeNameCheck";
            this.NodeNameCheck.TabIndex = 20;
            this.NodeNameCheck.Text = "Vrcholy označovať názvom (inak číslom)";
            this.NodeNameCheck.UseVisualStyleBackColor = true;
            // 
            // EdgeNameCheck
            // 
            this.EdgeNameCheck.AutoSize = true;
            this.EdgeNameCheck.Location = new System.Drawing.Point(12, 256);
            this.EdgeNameCheck.Name = "EdgeNameCheck";
            this.EdgeNameCheck.TabIndex = 21;
            this.EdgeNameCheck.Text = "Hrany označovať názvom (inak číslom)";
            this.EdgeNameCheck.UseVisualStyleBackColor = true;
            // 
            // AlphaCheck
            // 
            this.AlphaCheck.AutoSize = true;
            this.AlphaCheck.Location = new System.Drawing.Point(12, 280);
            this.AlphaCheck.Name = "AlphaCheck";
            this.AlphaCheck.TabIndex = 22;
            this.AlphaCheck.Text = "SVG bez pozadia";
            this.AlphaCheck.UseVisualStyleBackColor = true;
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(194, 312);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 23;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.SetData);
            // 
            // Cancel
            // 
            this.Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Cancel.Location = new System.Drawing.Point(275, 312);
            this.Cancel.Name = "Cancel";
            this.Cancel.Size = new System.Drawing.Size(75, 23);
            this.Cancel.TabIndex = 24;
            this.Cancel.Text = "Zrušiť";
            this.Cancel.UseVisualStyleBackColor = true;
            this.Cancel.Click += new System.EventHandler(this.CloseNow);
            // 
            // SettingsForm
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.Cancel;
            this.ClientSize = new System.Drawing.Size(364, 347);
            this.Controls.Add(this.Cancel);
            this.Controls.Add(this.OK);
            this.Controls.Add(this.AlphaCheck);
            this.Controls.Add(this.EdgeNameCheck);
            this.Controls.Add(this.NodeNameCheck);
            this.Controls.Add(this.DelayBox);
            this.Controls.Add(this.DelayLabel);
            this.Controls.Add(this.EdgeWidthBox);
            this.Controls.Add(this.EdgeWidthLabel);
            this.Controls.Add(this.NodeSizeBox);
            this.Controls.Add(this.NodeSizeLabel);
            this.Controls.Add(this.EdgeFontBox);
            this.Controls.Add(this.EdgeFontLabel);
            this.Controls.Add(this.NodeFontBox);
            this.Controls.Add(this.NodeFontLabel);
            this.Controls.Add(this.OddNodeLabel);
            this.Controls.Add(this.OddNodePanel);
            this.Controls.Add(this.TextLabel);
            this.Controls.Add(this.TextPanel);
            this.Controls.Add(this.NodeLabel);
            this.Controls.Add(this.NodePanel);
            this.Controls.Add(this.EdgeLabel);
            this.Controls.Add(this.EdgePanel);
            this.Controls.Add(this.BackgroundLabel);
            this.Controls.Add(this.BackgroundPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SettingsForm";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Nastavenia";
            ((System.ComponentModel.ISupportInitialize)(this.NodeFontBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdgeFontBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NodeSizeBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EdgeWidthBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DelayBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Panel BackgroundPanel;
        private System.Windows.Forms.Label BackgroundLabel;
        private System.Windows.Forms.Panel EdgePanel;
        private System.Windows.Forms.Label EdgeLabel;
        private System.Windows.Forms.Panel NodePanel;
        private System.Windows.Forms.Label NodeLabel;
        private System.Windows.Forms.Panel TextPanel;
        private System.Windows.Forms.Label TextLabel;
        private System.Windows.Forms.Panel OddNodePanel;
        private System.Windows.Forms.Label OddNodeLabel;
        private System.Windows.Forms.Label NodeFontLabel;
        private System.Windows.Forms.NumericUpDown NodeFontBox;
        private System.Windows.Forms.Label EdgeFontLabel;
        private System.Windows.Forms.NumericUpDown EdgeFontBox;
        private System.Windows.Forms.Label NodeSizeLabel;
        private System.Windows.Forms.NumericUpDown NodeSizeBox;
        private System.Windows.Forms.Label EdgeWidthLabel;
        private System.Windows.Forms.NumericUpDown EdgeWidthBox;
        private System.Windows.Forms.Label DelayLabel;
        private System.Windows.Forms.NumericUpDown DelayBox;
        private System.Windows.Forms.CheckBox NodeNameCheck;
        private System.Windows.Forms.CheckBox EdgeNameCheck;
        private System.Windows.Forms.CheckBox AlphaCheck;
        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.Button Cancel;
    }
}
