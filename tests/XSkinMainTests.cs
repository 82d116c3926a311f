/*
 * Tests XSkinMain through Doc, a subclass that records Open calls and counts Saves. Shown displays
 * a Doc. Close closes it while a timer answers the save question box. SavedSettings reads the
 * newest user.config that holds the settings class, to check what closing the window persisted.
 * The tests cover the unsaved-change mark on the title, the question on closing, restoring size,
 * state and path, opening the first command-line argument, and registering a file association in
 * the registry.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using NUnit.Framework;

namespace XSkins.Tests
{
    [TestFixture]
    public class XSkinMainTests
    {
        /// <summary>A main window as a program derives it, with Open and Save filled.</summary>
        class Doc : XSkinMain
        {
            public string Opened;
            public int Saves;
            /// <summary>
            /// Setting this to false simulates a Save that leaves the title marked. The closing
            /// test shows that the window then stays open.
            /// </summary>
            public bool SaveClearsMark = true;

            public Doc()
            {
                WindName = "Doc - ";
                Text = WindName + "a.txt";
            }

            public override void Open(string fixedPath)
            {
                Opened = fixedPath;
            }

            public override void Save(bool SaveAs)
            {
                Saves++;
                if (SaveClearsMark) Text = WindName + "a.txt";
            }
        }

        static Doc Shown()
        {
            Doc doc = new Doc();
            XSkinTests.Shown(doc);
            return doc;
        }

        /// <summary>Closes the window and gives the answer to its question; returns the question, or null when none was asked.</summary>
        static string Close(Doc doc, DialogResult answer)
        {
            string question = null;
            // doc.Close() blocks while the modal question box is up, so a timer polls for the box
            // from inside that box's message loop. If no question is asked, the timer never finds
            // a box and null is returned.
            Timer timer = new Timer { Interval = 100 };
            timer.Tick += delegate
            {
                // The question box is recognised only by its title " X Tools".
                Form box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == " X Tools");
                if (box == null) return;
                timer.Stop();
                // The question text is read from the box's private msgbox_text field by
                // reflection. This throws if that field is absent.
                question = (string)box.GetType().GetField("msgbox_text", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(box);
                // Setting DialogResult ends the modal box and hands that answer to the closing
                // window.
                box.DialogResult = answer;
            };
            timer.Start();
            doc.Close();
            timer.Dispose();
            // Pumping lets the close, and any disposal it causes, finish before the caller checks
            // the window.
            XSkinTests.Pump();
            return question;
        }

        /// <summary>The user settings file that the window's settings were last saved to.</summary>
        static string SavedSettings()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            // All user.config files under local application data are searched. The most recently
            // written one that names the settings class is taken, and Last throws if there is
            // none.
            string file = Directory.GetFiles(folder, "user.config", SearchOption.AllDirectories)
                .Where(f => File.ReadAllText(f).Contains("XSkins.Properties.Settings"))
                .OrderBy(f => File.GetLastWriteTimeUtc(f)).Last();
            return File.ReadAllText(file);
        }

        [Test]
        public void NeedSaveMarksTheTitleOnceAfterShown()
        {
            Doc doc = new Doc();
            // Before Show the title stays unmarked. After Show, two calls add only a single "*".
            doc.needSave();
            Assert.AreEqual("Doc - a.txt", doc.Text);
            XSkinTests.Shown(doc);
            doc.needSave();
            doc.needSave();
            Assert.AreEqual("Doc - a.txt*", doc.Text);
            // Answering No closes the window without a Save.
            Close(doc, DialogResult.No);
        }

        [Test]
        public void ClosingAMarkedWindowAsksToSave()
        {
            Doc doc = Shown();
            // An unmarked window closes without asking, so Close returns null.
            Assert.IsNull(Close(doc, DialogResult.Cancel));
            Assert.IsTrue(doc.IsDisposed);

            doc = Shown();
            doc.needSave();
            Assert.AreEqual("Do you want to save the changes in 'a.txt' ?", Close(doc, DialogResult.Cancel));
            // Cancel keeps the window open.
            Assert.IsTrue(doc.Visible);

            doc.SaveClearsMark = false;
            Close(doc, DialogResult.Yes);
            Assert.AreEqual(1, doc.Saves);
            Assert.IsTrue(doc.Visible);

            doc.SaveClearsMark = true;
            Close(doc, DialogResult.Yes);
            Assert.AreEqual(2, doc.Saves);
            Assert.IsTrue(doc.IsDisposed);

            doc = Shown();
            doc.needSave();
            Close(doc, DialogResult.No);
            Assert.AreEqual(0, doc.Saves);
            Assert.IsTrue(doc.IsDisposed);
        }

        [Test]
        public void SizeStateAndFileComeBackUnlessReset()
        {
            Doc doc = Shown();
            doc.Size = new Size(420, 300);
            doc.CurrentFilePath = "/tmp/a.txt";
            // DialogResult.None is passed because no question is expected for an unmarked window.
            Close(doc, DialogResult.None);
            string saved = SavedSettings();
            StringAssert.Contains("420, 300", saved);
            StringAssert.Contains("/tmp/a.txt", saved);
            // A fresh Doc starts at the size saved when the last window closed.
            Assert.AreEqual(new Size(420, 300), new Doc().Size);

            doc = Shown();
            doc.Max_Res();
            XSkinTests.Pump();
            Close(doc, DialogResult.None);
            doc = new Doc();
            Assert.AreEqual(FormWindowState.Maximized, doc.WindowState);

            XSkinTests.Shown(doc);
            // After ResetSettings, the later maximize and resize are not written on close: the
            // settings file is unchanged.
            doc.ResetSettings();
            doc.Max_Res();
            doc.Size = new Size(500, 350);
            saved = SavedSettings();
            Close(doc, DialogResult.None);
            Assert.AreEqual(saved, SavedSettings());
        }

        [Test]
        public void FirstCommandLineArgumentIsOpenedAsAFullPath()
        {
            Doc doc = Shown();
            // The test runner must be started with at least one argument; otherwise index 1
            // throws.
            Assert.AreEqual(Path.GetFullPath(Environment.GetCommandLineArgs()[1]), doc.Opened);
            Assert.IsTrue(Path.IsPathRooted(doc.Opened));
            Close(doc, DialogResult.None);
        }

        [Test]
        public void AssociateFileRegistersExtensionCommandAndIcon()
        {
            using (Doc doc = new Doc())
            {
                // This writes under HKEY_CLASSES_ROOT, so the test needs the rights to create keys
                // there.
                doc.AssociateFile(".xskinstest", "XSkins.TestFile", "/tmp/doc.ico");
            }
            try
            {
                Assert.AreEqual("XSkins.TestFile", Registry.ClassesRoot.OpenSubKey(".xskinstest").GetValue(""));
                RegistryKey prog = Registry.ClassesRoot.OpenSubKey("XSkins.TestFile");
                // The executable and "%1" are each quoted, so paths with spaces arrive as single
                // arguments.
                Assert.AreEqual("\"" + Application.ExecutablePath + "\" \"%1\"", prog.OpenSubKey(@"shell\open\command").GetValue(""));
                // The ",0" suffix selects the first icon in the file.
                Assert.AreEqual("/tmp/doc.ico,0", prog.OpenSubKey("DefaultIcon").GetValue(""));
            }
            finally
            {
                // The finally block removes both keys even when an assertion fails.
                Registry.ClassesRoot.DeleteSubKeyTree(".xskinstest");
                Registry.ClassesRoot.DeleteSubKeyTree("XSkins.TestFile");
            }
        }
    }
}
