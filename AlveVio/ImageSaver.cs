/*
 * Saves an image to a file the user picks, in the format chosen by the save dialog's filter. The
 * private codec lookup supplies the JPEG encoder, so the JPEG choice is written at full quality.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Imaging;
using System.Drawing;

namespace AlveVio
{
    public class ImageSaver
    {
        /// <summary>
        /// Instance field used as the dialog title, so each ImageSaver can set its own.
        /// </summary>
        public string Title = "Select Image name";

        /// <summary>
        /// Scans the installed codecs for one whose format GUID matches the requested format;
        /// returns null when none does.
        /// </summary>
        private static ImageCodecInfo GetEncoder(ImageFormat format)
        {

            foreach (ImageCodecInfo codec in ImageCodecInfo.GetImageDecoders())
            {
                if (codec.FormatID == format.Guid)
                {
                    return codec;
                }
            }
            return null;
        }
        /// <summary>
        /// A null image or a cancelled dialog saves nothing. Any exception during the save is shown
        /// in a message box.
        /// </summary>
        public void Save(Image image)
        {
            if (image == null) return;
            SaveFileDialog dlg = new SaveFileDialog();
            dlg.Filter = "GIF Image - High Quality, Low Size|*.gif|Bitmap Image - High Quality, High Size|*.bmp|Portable Network Graphics - HQ, Low size|*.png|Jepeg image|*.jpg";
            dlg.Title = Title;
            // FilterIndex is 1-based, so 3 preselects the PNG entry. After the dialog closes it
            // holds the user's choice, which the switch maps to a format.
            dlg.FilterIndex = 3;
            if (dlg.ShowDialog() != DialogResult.OK) return;
            try
            {
                switch (dlg.FilterIndex)
                {
                    case 1: image.Save(dlg.FileName, ImageFormat.Gif); break;
                    case 2: image.Save(dlg.FileName, ImageFormat.Bmp); break;
                    case 3: image.Save(dlg.FileName, ImageFormat.Png); break;
                    case 4:
                        System.Drawing.Imaging.Encoder myEncoder = System.Drawing.Imaging.Encoder.Quality;
                        ImageCodecInfo jgpEncoder = GetEncoder(ImageFormat.Jpeg);
                        EncoderParameters myEncoderParameters = new EncoderParameters(1);
                        // 100 is the top of the JPEG quality scale.
                        EncoderParameter myEncoderParameter = new EncoderParameter(myEncoder, 100L);
                        myEncoderParameters.Param[0] = myEncoderParameter;
                        image.Save(dlg.FileName, jgpEncoder, myEncoderParameters);
                        break;
                    default: MessageBox.Show("Unsupported image format!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error); break;
                }
            }
            catch (Exception e) { MessageBox.Show(e.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Error); return; }
        }
    }
}
