namespace GraphTheory
{
    partial class StringData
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
            this.DataBox = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // DataBox
            // 
            this.DataBox.BackColor = System.Drawing.SystemColors.Window;
            this.DataBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DataBox.Font = new System.Drawing.Font("Courier New", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.DataBox.Location = new System.Drawing.Point(0, 0);
            this.DataBox.Multiline = true;
            this.DataBox.Name = "DataBox";
            this.DataBox.ReadOnly = true;
            this.DataBox.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.DataBox.Size = new System.Drawing.Size(434, 311);
            this.DataBox.TabIndex = 0;
            this.DataBox.WordWrap = false;
            // 
            // StringData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(434, 311);
            this.Controls.Add(this.DataBox);
            this.MinimumSize = new System.Drawing.Size(200, 150);
            this.Name = "StringData";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Výpis hodnôt";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox DataBox;
    }
}
