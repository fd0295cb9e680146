namespace GraphTheory
{
    partial class NumericInput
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
            this.OK = new System.Windows.Forms.Button();
            this.InputBox = new System.Windows.Forms.NumericUpDown();
            this.UnitsLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.InputBox)).BeginInit();
            this.SuspendLayout();
            // 
            // OK
            // 
            this.OK.Location = new System.Drawing.Point(169, 14);
            this.OK.Name = "OK";
            this.OK.Size = new System.Drawing.Size(75, 23);
            this.OK.TabIndex = 1;
            this.OK.Text = "OK";
            this.OK.UseVisualStyleBackColor = true;
            this.OK.Click += new System.EventHandler(this.SetData);
            // 
            // InputBox
            // 
            this.InputBox.Location = new System.Drawing.Point(12, 15);
            this.InputBox.Maximum = new decimal(new int[] { 10000, 0, 0, 0 });
            this.InputBox.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.InputBox.Name = "InputBox";
            this.InputBox.Size = new System.Drawing.Size(90, 20);
            this.InputBox.TabIndex = 3;
            this.InputBox.Value = new decimal(new int[] { 100, 0, 0, 0 });
            // 
            // UnitsLabel
            // 
            this.UnitsLabel.AutoSize = true;
            this.UnitsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.UnitsLabel.Location = new System.Drawing.Point(107, 17);
            this.UnitsLabel.Name = "UnitsLabel";
            this.UnitsLabel.Size = new System.Drawing.Size(20, 17);
            this.UnitsLabel.TabIndex = 4;
            this.UnitsLabel.Text = "%";
            // 
            // NumericInput
            // 
            this.AcceptButton = this.OK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(256, 51);
            this.Controls.Add(this.UnitsLabel);
            this.Controls.Add(this.InputBox);
            this.Controls.Add(this.OK);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NumericInput";
            this.ShowIcon = false;
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Zadajte novú veľkosť";
            ((System.ComponentModel.ISupportInitialize)(this.InputBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button OK;
        private System.Windows.Forms.NumericUpDown InputBox;
        private System.Windows.Forms.Label UnitsLabel;
    }
}
