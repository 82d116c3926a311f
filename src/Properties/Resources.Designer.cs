using System.Drawing;
using System.Resources;

namespace XSkins.Properties
{
    /// <summary>
    /// The images of the skin, from Resources.resx.
    /// </summary>
    internal class Resources
    {
        internal static readonly ResourceManager ResourceManager = new ResourceManager("XSkins.Properties.Resources", typeof(Resources).Assembly);

        internal static Bitmap button_normal
        {
            get { return (Bitmap)ResourceManager.GetObject("button_normal"); }
        }

        internal static Bitmap button_hover
        {
            get { return (Bitmap)ResourceManager.GetObject("button_hover"); }
        }

        internal static Bitmap button_pressed
        {
            get { return (Bitmap)ResourceManager.GetObject("button_pressed"); }
        }

        internal static Bitmap max_normal
        {
            get { return (Bitmap)ResourceManager.GetObject("max_normal"); }
        }

        internal static Bitmap max_hover
        {
            get { return (Bitmap)ResourceManager.GetObject("max_hover"); }
        }

        internal static Bitmap max_pressed
        {
            get { return (Bitmap)ResourceManager.GetObject("max_pressed"); }
        }

        internal static Bitmap restore_normal
        {
            get { return (Bitmap)ResourceManager.GetObject("restore_normal"); }
        }

        internal static Bitmap restore_hover
        {
            get { return (Bitmap)ResourceManager.GetObject("restore_hover"); }
        }

        internal static Bitmap restore_pressed
        {
            get { return (Bitmap)ResourceManager.GetObject("restore_pressed"); }
        }

        internal static Bitmap minimize_normal
        {
            get { return (Bitmap)ResourceManager.GetObject("minimize_normal"); }
        }

        internal static Bitmap minimize_hover
        {
            get { return (Bitmap)ResourceManager.GetObject("minimize_hover"); }
        }

        internal static Bitmap minimize_pressed
        {
            get { return (Bitmap)ResourceManager.GetObject("minimize_pressed"); }
        }

        internal static Bitmap close_normal
        {
            get { return (Bitmap)ResourceManager.GetObject("close_normal"); }
        }

        internal static Bitmap close_hover
        {
            get { return (Bitmap)ResourceManager.GetObject("close_hover"); }
        }

        internal static Bitmap close_pressed
        {
            get { return (Bitmap)ResourceManager.GetObject("close_pressed"); }
        }

        internal static Bitmap topMiddle
        {
            get { return (Bitmap)ResourceManager.GetObject("topMiddle"); }
        }

        internal static Bitmap bottom_middle
        {
            get { return (Bitmap)ResourceManager.GetObject("bottom_middle"); }
        }
    }
}
