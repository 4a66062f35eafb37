/*
 * Starts the program through its entry point and acts on the first open form each time the message
 * loop goes idle. The tests check which windows appear for a non-photo argument and check that
 * photo arguments reach the Facebook folder.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace sFacebook
{
    [TestClass]
    public class Tests
    {
        // Runs the program; acts on each window it opens.
        void Run(Action<Form> act, params string[] args)
        {
            EventHandler idle = (sender, e) => act(Application.OpenForms[0]);
            Application.Idle += idle;
            typeof(Tests).Assembly.EntryPoint.Invoke(null, new object[] { args });
            // Removing the handler keeps it from acting during later runs.
            Application.Idle -= idle;
        }

        [TestMethod]
        public void OtherFileIsRefusedAndMainWindowOpens()
        {
            string seen = "";
            Run(form => { seen += form.GetType().Name + " "; form.Close(); }, "notes.txt");
            Assert.AreEqual("MessageBoxForm Form1 ", seen);
        }

        [TestMethod]
        public void PhotosAreUploaded()
        {
            // Creating and then deleting the folder leaves it absent either way, so the assertion
            // reads only files from this run.
            Directory.CreateDirectory("Facebook").Delete(true);
            File.WriteAllText("a.JPG", "A");
            File.WriteAllText("b.png", "B");
            // Clicks the second control of the first open form, which in PhotoUploadr is the
            // Upload button.
            Run(form => ((Button)form.Controls[1]).PerformClick(), "a.JPG", "b.png");
            Assert.AreEqual("AB", File.ReadAllText("Facebook/a.JPG") + File.ReadAllText("Facebook/b.png"));
        }
    }
}
