using System;
using System.Windows.Forms;
using AlveVio;

namespace GraphTheory
{
    public partial class About : Form
    {
        public About()
        {
            InitializeComponent();
            NameLabel.Text = Application.ProductName;
            VersionLabel.Text = "Verzia " + Application.ProductVersion;
        }

        private void CheckUpdates(object sender, EventArgs e)
        {
            Updates.SetRepository(Properties.Settings.Default.Repository);
            Updates.GetUpdate(Application.ProductName, Application.ProductVersion);
        }

        private void CloseNow(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
