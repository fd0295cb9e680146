/*
 * Edits the user settings in a dialog. The constructor copies each setting into a colour panel,
 * number box or check box, and the colour panels change only through PickColor. SetData writes
 * every control back to Properties.Settings.Default and saves, so settings change only on OK,
 * never on Cancel.
 */
using System;
using System.Windows.Forms;

namespace GraphTheory
{
    public partial class SettingsForm : Form
    {
        public SettingsForm()
        {
            InitializeComponent();
            Properties.Settings s = Properties.Settings.Default;
            BackgroundPanel.BackColor = s.bc;
            EdgePanel.BackColor = s.ec;
            NodePanel.BackColor = s.pc;
            OddNodePanel.BackColor = s.oddpc;
            TextPanel.BackColor = s.pt;
            SetValue(NodeFontBox, s.pointlabel);
            SetValue(EdgeFontBox, s.edgelabel);
            SetValue(NodeSizeBox, (decimal)s.dps);
            SetValue(EdgeWidthBox, s.dew);
            SetValue(DelayBox, s.delay);
            NodeNameCheck.Checked = s.PointName;
            EdgeNameCheck.Checked = s.EdgeName;
            AlphaCheck.Checked = s.PreserveAlpha;
        }

        /// <summary>
        /// Clamps into the box's range, because assigning a NumericUpDown Value outside
        /// Minimum..Maximum throws; e.g. a stored delay of 5 shows as 10, and OK then saves 10.
        /// </summary>
        private static void SetValue(NumericUpDown box, decimal value)
        {
            box.Value = Math.Max(box.Minimum, Math.Min(box.Maximum, value));
        }

        private void PickColor(object sender, EventArgs e)
        {
            // Shared by all five colour panels; the sender is the clicked one. The dialog opens on
            // its current colour, and cancelling leaves it unchanged.
            Panel panel = (Panel)sender;
            using (ColorDialog dlg = new ColorDialog())
            {
                dlg.Color = panel.BackColor;
                if (dlg.ShowDialog(this) == DialogResult.OK)
                    panel.BackColor = dlg.Color;
            }
        }

        private void SetData(object sender, EventArgs e)
        {
            Properties.Settings s = Properties.Settings.Default;
            s.bc = BackgroundPanel.BackColor;
            s.ec = EdgePanel.BackColor;
            s.pc = NodePanel.BackColor;
            s.oddpc = OddNodePanel.BackColor;
            s.pt = TextPanel.BackColor;
            s.pointlabel = NodeFontBox.Value;
            s.edgelabel = EdgeFontBox.Value;
            s.dps = (float)NodeSizeBox.Value;
            s.dew = (int)EdgeWidthBox.Value;
            s.delay = DelayBox.Value;
            s.PointName = NodeNameCheck.Checked;
            s.EdgeName = EdgeNameCheck.Checked;
            s.PreserveAlpha = AlphaCheck.Checked;
            s.Save();
            // Lets the caller of ShowDialog see OK.
            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void CloseNow(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }
    }
}
