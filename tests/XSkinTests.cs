/*
 * Tests the XSkin window chrome: title and icon, the maximize, minimize and close buttons,
 * dragging the title bar, the resize grip and the status bar. Part finds skin controls by name.
 * Pump runs the message loop so clicks and state changes take effect. Drag tests move the real X
 * pointer through xdotool, with At turning a point inside a control into screen coordinates.
 * Corner compares bitmaps by their top-left pixel, so images loaded separately can be matched
 * without comparing references.
 */
using System;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using NUnit.Framework;

namespace XSkins.Tests
{
    [TestFixture]
    public class XSkinTests
    {
        /// <summary>
        /// Loads the skin images by resource name from XSkin's assembly, the same set the Resources
        /// class reads.
        /// </summary>
        internal static readonly ResourceManager Skin = new ResourceManager("XSkins.Properties.Resources", typeof(XSkin).Assembly);

        internal static T Part<T>(Form form, string name) where T : Control
        {
            // The search covers nested children. If no control has that name, indexing [0] throws.
            return (T)form.Controls.Find(name, true)[0];
        }

        internal static void Pump()
        {
            // Ten rounds of DoEvents with a 10 ms sleep give about 100 ms for queued messages to
            // run.
            for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>Runs xdotool, which moves and presses the real X pointer, and lets the form answer.</summary>
        static void Xdo(string command)
        {
            // xdotool must exit before pumping, so the window handles the pointer events it
            // generated.
            System.Diagnostics.Process.Start("xdotool", command).WaitForExit();
            Pump();
        }

        static string At(Control control, int x, int y)
        {
            // x and y are in the control's client coordinates; xdotool needs screen coordinates.
            Point p = control.PointToScreen(new Point(x, y));
            return "mousemove " + p.X + " " + p.Y + " ";
        }

        internal static XSkin Shown(XSkin form)
        {
            form.Show();
            Pump();
            return form;
        }

        internal static Color Corner(Image image)
        {
            return ((Bitmap)image).GetPixel(0, 0);
        }

        [Test]
        public void TitleFollowsTextWithTheIconAtItsLeft()
        {
            using (XSkin form = Shown(new XSkin()))
            {
                form.Text = "Report";
                Assert.AreEqual("Report", Part<Label>(form, "title_LBL").Text);
                PictureBox icon = Part<PictureBox>(form, "icon_PB");
                Assert.IsNotNull(icon.BackgroundImage);
                Assert.IsTrue(icon.Visible);
                form.ShowIconX = false;
                Assert.IsFalse(icon.Visible);
            }
        }

        [Test]
        public void MaxButtonTogglesMaximizedAndSwapsItsImages()
        {
            using (XSkin form = Shown(new XSkin()))
            {
                Xbutton max = Part<Xbutton>(form, "max_BTN");
                max.PerformClick();
                Pump();
                Assert.AreEqual(FormWindowState.Maximized, form.WindowState);
                // Maximizing fills the working area, which leaves out the taskbar, not the whole
                // screen.
                Assert.AreEqual(Screen.FromControl(form).WorkingArea.Size, form.Size);
                // While maximized, the max button carries the restore images.
                Assert.AreEqual(Corner((Image)Skin.GetObject("restore_normal")), Corner(max.ImageNormal));
                Assert.AreEqual(Corner((Image)Skin.GetObject("restore_hover")), Corner(max.ImageHover));
                max.PerformClick();
                Pump();
                Assert.AreEqual(FormWindowState.Normal, form.WindowState);
                // 389 x 264 is the LastWindSize default in the user settings.
                Assert.AreEqual(new Size(389, 264), form.Size);
                Assert.AreEqual(Corner((Image)Skin.GetObject("max_hover")), Corner(max.ImageHover));
            }
        }

        [Test]
        public void NothingIsMaximizedWhenNotSizable()
        {
            using (XSkin form = Shown(new XSkin()))
            {
                form.Sizable = false;
                // With Sizable false, the click is ignored and the window stays Normal.
                Part<Xbutton>(form, "max_BTN").PerformClick();
                Assert.AreEqual(FormWindowState.Normal, form.WindowState);
                form.MaxButton = false;
                Assert.IsFalse(Part<Xbutton>(form, "max_BTN").Visible);
            }
        }

        [Test]
        public void MinimizeButtonMinimizesWithBackColorX()
        {
            using (XSkin form = Shown(new XSkin()))
            {
                form.BackColorX = Color.Olive;
                Part<Xbutton>(form, "minimize_BTN").PerformClick();
                Pump();
                Assert.AreEqual(FormWindowState.Minimized, form.WindowState);
                // The test expects the form's BackColor to be BackColorX once minimized.
                Assert.AreEqual(Color.Olive, form.BackColor);
            }
        }

        [Test]
        public void CloseButtonClosesTheWindow()
        {
            XSkin form = Shown(new XSkin());
            bool closed = false;
            form.FormClosed += delegate { closed = true; };
            Part<Xbutton>(form, "close_BTN").PerformClick();
            Assert.IsTrue(closed);
        }

        [Test]
        public void DraggingTheTitleBarMovesTheWindowUnlessMaximized()
        {
            using (XSkin form = Shown(new XSkin()))
            {
                Control title = Part<Panel>(form, "middle_P");
                Point start = form.Location;
                Xdo(At(title, 100, 10) + "mousedown 1");
                Xdo(At(title, 140, 40));
                Xdo("mouseup 1");
                // A drag of (40, 30) from the press point moves the window by the same (40, 30).
                Assert.AreEqual(new Point(start.X + 40, start.Y + 30), form.Location);

                // Waiting one double-click time keeps the earlier release and the next clicks from
                // being read as a double-click.
                System.Threading.Thread.Sleep(SystemInformation.DoubleClickTime);
                // A double-click on the title bar maximizes the window.
                Xdo(At(title, 100, 10) + "click --repeat 2 1");
                Assert.AreEqual(FormWindowState.Maximized, form.WindowState);
                Xdo(At(title, 100, 10) + "mousedown 1");
                Xdo(At(title, 140, 40));
                Xdo("mouseup 1");
                // While maximized, dragging leaves the window at (0, 0).
                Assert.AreEqual(Point.Empty, form.Location);
            }
        }

        [Test]
        public void DraggingTheGripResizesTheWindowWhenSizable()
        {
            using (XSkin form = Shown(new XSkin()))
            {
                Control grip = Part<Panel>(form, "rightBottom_P");
                Xdo(At(grip, 2, 10) + "mousedown 1");
                Xdo(At(grip, 52, 50));
                Xdo("mouseup 1");
                // the pointer holds the 5 x 23 grip at (2, 10): the size ends 3 and 13 past it
                Size resized = new Size(389 + 50 - 3, 264 + 40 - 13);
                Assert.AreEqual(resized, form.Size);

                form.Sizable = false;
                Xdo(At(grip, 2, 10) + "mousedown 1");
                Xdo(At(grip, 52, 50));
                Xdo("mouseup 1");
                // With Sizable false, the same drag leaves the earlier size unchanged.
                Assert.AreEqual(resized, form.Size);
            }
        }

        [Test]
        public void StatusBarShowsCurrentFilePath()
        {
            using (XSkin form = Shown(new XSkin()))
            {
                form.CurrentFilePath = "/tmp/notes.txt";
                Label path = Part<Label>(form, "currentPath_LBL");
                Assert.AreEqual("/tmp/notes.txt", path.Text);
                // The path label shares a parent with poweredByLabel, so both sit in the same
                // status bar.
                Assert.AreSame(path.Parent, Part<Label>(form, "poweredByLabel").Parent);
            }
        }
    }
}
