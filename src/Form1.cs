/*
 * Shows one button that fills the window; clicking it opens a multi-select photo picker, appends
 * the chosen paths to the shared list in Settings.Default, and then opens the upload window
 * modally.
 */
using System.Windows.Forms;

namespace sFacebook
{
    public class Form1 : Form
    {
        public Form1()
        {
            Text = "sFacebook";
            Button choose = new Button { Text = "Choose Photos", Dock = DockStyle.Fill };
            choose.Click += (sender, e) =>
            {
                OpenFileDialog dialog = new OpenFileDialog { Multiselect = true, Filter = "Photos|*.jpg;*.jpeg;*.gif;*.png;*.JPG;*.JPEG;*.GIF;*.PNG" };
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // Paths are appended, so the list keeps earlier choices until an upload clears
                    // it.
                    Properties.Settings.Default.PhotoLoc.AddRange(dialog.FileNames);
                    new PhotoUploadr().ShowDialog();
                }
            };
            Controls.Add(choose);
        }
    }
}
