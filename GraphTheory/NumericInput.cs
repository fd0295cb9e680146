/*
 * Dialog that asks for one number within a range given by the caller and, on OK, stores it as a
 * double in Value.
 */
using System;
using System.Windows.Forms;

namespace GraphTheory
{
    public partial class NumericInput : Form
    {
        public double Value = 100;

        public NumericInput(decimal from, decimal to, decimal value, string s, string title)
        {
            InitializeComponent();
            // The bounds are set before Value, so the starting value is checked against the
            // caller's range instead of the designer's 1 to 10000.
            InputBox.Minimum = from;
            InputBox.Maximum = to;
            InputBox.Value = value;
            UnitsLabel.Text = s;
            this.Text = title;
        }

        private void SetData(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Value = (double)InputBox.Value;
            this.Close();

        }
    }
}
