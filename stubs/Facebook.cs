// Stand-in for the Facebook toolkit: "uploads" copy photos into ./Facebook.
using System.IO;

namespace Facebook.Winforms
{
    public class FacebookService
    {
        public void UploadPhoto(string path)
        {
            Directory.CreateDirectory("Facebook");
            File.Copy(path, Path.Combine("Facebook", Path.GetFileName(path)), true);
        }
    }
}
