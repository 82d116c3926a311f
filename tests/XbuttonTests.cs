/*
 * Tests Xbutton: how its background image follows the mouse, and how it draws its border.
 * MouseButton calls the protected On* handlers directly, so no real pointer is needed. Pixel
 * renders the button off screen with DrawToBitmap and returns one pixel as ARGB.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using NUnit.Framework;

namespace XSkins.Tests
{
    [TestFixture]
    public class XbuttonTests
    {
        /// <summary>Raises the button's own mouse events, as Windows Forms does.</summary>
        class MouseButton : Xbutton
        {
            public void Enters() { OnMouseEnter(EventArgs.Empty); }
            public void Leaves() { OnMouseLeave(EventArgs.Empty); }
            public void Presses() { OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0)); }
            /// <summary>
            /// x sets where the release happens, so a test can release inside or outside the
            /// button.
            /// </summary>
            public void Releases(int x) { OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, x, 5, 0)); }
        }

        static int Pixel(Xbutton button, int x, int y)
        {
            using (Bitmap bitmap = new Bitmap(button.Width, button.Height))
            {
                button.DrawToBitmap(bitmap, new Rectangle(0, 0, button.Width, button.Height));
                return bitmap.GetPixel(x, y).ToArgb();
            }
        }

        [Test]
        public void ImagesFollowTheMouse()
        {
            MouseButton button = new MouseButton();
            Assert.AreEqual(XSkinTests.Corner((Image)XSkinTests.Skin.GetObject("button_hover")), XSkinTests.Corner(button.ImageHover));
            Assert.AreSame(button.ImageNormal, button.BackgroundImage);
            button.Enters();
            Assert.AreSame(button.ImageHover, button.BackgroundImage);
            button.Presses();
            Assert.AreSame(button.ImagePressed, button.BackgroundImage);
            // Releasing inside the button returns to the hover image.
            button.Releases(5);
            Assert.AreSame(button.ImageHover, button.BackgroundImage);
            button.Presses();
            // Releasing at x = -5, left of the button, returns to the normal image.
            button.Releases(-5);
            Assert.AreSame(button.ImageNormal, button.BackgroundImage);
            button.Enters();
            // Leaving the button drops the hover image.
            button.Leaves();
            Assert.AreSame(button.ImageNormal, button.BackgroundImage);
        }

        [Test]
        public void BevelledBorderOnlyWithShowBorder()
        {
            Xbutton button = new Xbutton { Size = new Size(40, 20), BorderColor = Color.FromArgb(1, 2, 3) };
            int border = button.BorderColor.ToArgb();
            // Without ShowBorder, the top-edge pixel at (2, 0) is not the border colour.
            Assert.AreNotEqual(border, Pixel(button, 2, 0));
            button.ShowBorder = true;
            // With ShowBorder, the border lies on the top edge at (2, 0), the right edge at (39,
            // 17) and the diagonal at (1, 1). The corner (0, 0) is left undrawn, which gives the
            // bevelled cut.
            Assert.AreEqual(border, Pixel(button, 2, 0));
            Assert.AreEqual(border, Pixel(button, 39, 17));
            Assert.AreEqual(border, Pixel(button, 1, 1));
            Assert.AreNotEqual(border, Pixel(button, 0, 0));
        }
    }
}
