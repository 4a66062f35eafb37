using System;
using System.Windows.Forms;
using Facebook;
using Facebook.Winforms;

namespace sFacebook
{
    static class Program
    {
        /// <summary>
        /// Windows Forms requires a single-threaded apartment.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            // Both calls must come before any window, message boxes included, is created.
            Application.SetCompatibleTextRenderingDefault(false);

            if (args.Length > 0)
            {
                //checks and adds the files seleciton to a colleciton   
                foreach (string s in args)
                {
                    // Lowercase copy is used only for the extension test, so ".JPG" also matches,
                    // while the original path is what gets stored.
                    string ext = s.ToLowerInvariant();
                    if (ext.EndsWith(".jpg") || ext.EndsWith(".gif") 
                        || ext.EndsWith(".png") || ext.EndsWith(".jpeg"))
                    {
                        Properties.Settings.Default.PhotoLoc.Add(s);
                    }
                    else
                    {
                        // One box per rejected file.
                        MessageBox.Show("This file type is not compadible with sFacebook");
                    }
                }
            }

            // if there is no photos collected when apllication is laucnhed then it will open up the application first
            if (Properties.Settings.Default.PhotoLoc.Count == 0)
            {
                Application.Run(new Form1());
            }
            //if there are photos colleted on launch then it will open up the upload screen driectly.
            else if (Properties.Settings.Default.PhotoLoc.Count != 0)
            {
                Application.Run(new PhotoUploadr());
            }

        }



    }
}
