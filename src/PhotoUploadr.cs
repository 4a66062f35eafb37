/*
 * Shows the paths held in Settings.Default.PhotoLoc and, on Upload, passes each one to
 * FacebookService.UploadPhoto, empties the list and closes the window.
 */
using System.Windows.Forms;
using Facebook.Winforms;

namespace sFacebook
{
    public class PhotoUploadr : Form
    {
        public PhotoUploadr()
        {
            Text = "Upload";
            // The list box is bound to the shared list as it stands when this form is built.
            Controls.Add(new ListBox { Dock = DockStyle.Fill, DataSource = Properties.Settings.Default.PhotoLoc });
            Button upload = new Button { Text = "Upload", Dock = DockStyle.Bottom };
            upload.Click += (sender, e) =>
            {
                Properties.Settings.Default.PhotoLoc.ForEach(new FacebookService().UploadPhoto);
                Properties.Settings.Default.PhotoLoc.Clear();
                Close();
            };
            Controls.Add(upload);
        }
    }
}
