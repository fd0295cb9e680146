/*
 * Shows the given text under the given title in a read-only box, with the caret at the start.
 */
using System.Windows.Forms;

namespace GraphTheory
{
    public partial class StringData : Form
    {
        public StringData(string title, string text)
        {
            InitializeComponent();
            this.Text = title;
            DataBox.Text = text;
            DataBox.Select(0, 0);
        }
    }
}
