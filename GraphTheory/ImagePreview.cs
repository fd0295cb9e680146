/*
 * Form whose constructor only builds the designer layout.
 */
using System.Windows.Forms;

namespace GraphTheory
{
    public partial class ImagePreview : Form
    {
        public ImagePreview()
        {
            InitializeComponent();
        }
    }
}
