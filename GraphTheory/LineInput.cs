/*
 * Dialog for entering free text. OK stores the box's text in Data and returns DialogResult.OK, and
 * Cancel returns DialogResult.Cancel. A file button fills the box from a chosen .txt file.
 */
using System;
using System.Windows.Forms;
using AlveVio;

namespace GraphTheory
{
    public partial class LineInput : Form
    {
        public string Data = "";

        public LineInput()
        {
            InitializeComponent();
        }

        private void SetData(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Data = Line.Text;
            this.Close();

        }

        /// <summary>
        /// this.Close() here binds to the form's parameterless Close, not back to this handler.
        /// </summary>
        private void Close(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void LoadFromFileNow(object sender, EventArgs e)
        {
            OpenFileDialog mydlg = new OpenFileDialog();
            mydlg.Filter = "Textový súbor (*.txt)|*.txt";
            mydlg.Title = "Vyberte súbot TXT";
            mydlg.RestoreDirectory = true;
            if (mydlg.ShowDialog() == DialogResult.OK)
            {
                // Loaded text only replaces the box contents; Data changes only when OK is
                // pressed.
                Line.Text = FileParser.LoadFile(mydlg.FileName);
            }
        }
    }
}
