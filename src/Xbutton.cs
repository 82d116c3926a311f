/*
 * Flat button whose background image switches among normal, hover and pressed images as the mouse
 * enters, leaves, presses and releases, with an optional thin beveled outline drawn over the
 * standard painting. The constructor installs default images from resources and removes the flat
 * border and the hover and pressed back colors, so only the images change the look. Setting
 * ImageNormal shows it at once; the hover and pressed images are only stored until a mouse event
 * uses them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace XSkins
{
    /// <summary>
    /// Button that shows separate background images for normal, hover and pressed states.
    /// </summary>
    public class Xbutton : Button
    {
        /// <summary>
        /// Any of the three may be null; the mouse handlers then leave the current background
        /// unchanged for that state.
        /// </summary>
        private Image pressed_Image;
        private Image hover_Image;
        private Image normal_Image;

        /// <summary>
        /// Used only when showBorder is true.
        /// </summary>
        private Color borderColor = Color.FromArgb(119, 147, 185);
        private bool showBorder = false;

        #region Constructors
        
        public Xbutton()
        {
            this.FlatStyle = FlatStyle.Flat;
            this.FlatAppearance.BorderSize = 0;
            this.FlatAppearance.MouseDownBackColor = Color.Transparent;
            this.FlatAppearance.MouseOverBackColor = Color.Transparent;

            ImageNormal = XSkins.Properties.Resources.button_normal;
            ImageHover = XSkins.Properties.Resources.button_hover;
            ImagePressed = XSkins.Properties.Resources.button_pressed;
            this.ForeColor = Color.FromArgb(21, 66, 189);

        }

        #endregion

        #region Methods

        /// <summary>
        /// Draws the outline after the base rendering: four straight edges inset by Bevel pixels at
        /// each end, plus four short diagonals that cut the corners. The -1 terms keep lines
        /// inside, since Right and Bottom are one past the last pixel. Coordinates come from
        /// ClipRectangle, the area being repainted.
        /// </summary>
        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);
            if (!showBorder) return;

            byte Bevel = 2;
            int left = pevent.ClipRectangle.Left;
            int top = pevent.ClipRectangle.Top;
            int bottom = pevent.ClipRectangle.Bottom;
            int right = pevent.ClipRectangle.Right;
            Pen p = new Pen(borderColor);

            // For a 25 by 25 area at the origin, the top edge runs from x 2 to 22 and the bottom
            // edge lies at y 24.
            pevent.Graphics.DrawLine(p, left + Bevel, top, right - Bevel - 1, top);
            pevent.Graphics.DrawLine(p, left + Bevel, bottom - 1, right - Bevel - 1, bottom - 1);

            pevent.Graphics.DrawLine(p, left, top + Bevel, left, bottom - 1 - Bevel);
            pevent.Graphics.DrawLine(p, right - 1, top + Bevel, right - 1, bottom - 1 - Bevel);
            // Corner diagonal: for that same area the top-left one runs from (0, 2) to (2, 0).
            pevent.Graphics.DrawLine(p, left, top + Bevel, left + Bevel, top);
            pevent.Graphics.DrawLine(p, right - 1, top + Bevel, right - Bevel - 1, top);
            pevent.Graphics.DrawLine(p, left, bottom - Bevel - 1, left + Bevel, bottom - 1);
            pevent.Graphics.DrawLine(p, right - 1, bottom - Bevel - 1, right - Bevel - 1, bottom - 1);
        }
        #endregion

        #region Properties
        public Color BorderColor
        {
            get
            {
                return borderColor;
            }
            set
            {
                borderColor = value;
            }
        }
        public bool ShowBorder
        {
            get
            {
                return showBorder;
            }
            set
            {
                // Only stored; no repaint is requested, so the change shows at the next paint.
                showBorder = value;
            }
        }

        public Image ImageNormal
        {
            get
            {
                return normal_Image;
            }
            set
            {
                normal_Image = value;
                // Applied immediately so the button shows its resting image before any mouse
                // event.
                this.BackgroundImage = normal_Image;
            }
        }

        public Image ImageHover
        {
            get
            {
                return hover_Image;
            }
            set
            {
                hover_Image = value;
            }
        }

        public Image ImagePressed
        {
            get
            {
                return pressed_Image;
            }
            set
            {
                pressed_Image = value;
            }
        }

        #endregion 
       

        #region Events

        protected override void OnMouseEnter(EventArgs e)
        {
            if (hover_Image != null) this.BackgroundImage = hover_Image;

            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            if (normal_Image != null) this.BackgroundImage = normal_Image;

            base.OnMouseLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs mevent)
        {
            if (pressed_Image != null) this.BackgroundImage = pressed_Image;
            base.OnMouseDown(mevent);
        }

        protected override void OnMouseUp(MouseEventArgs mevent)
        {
            // On release the normal image returns if the pointer is outside the bounds, otherwise
            // the hover image, since the pointer is still over the button. Example: on a 25-wide
            // button a release at X 30 shows normal, at X 25 hover. If normal_Image is null the
            // hover branch runs even outside.
            if (normal_Image != null && (mevent.X < 0 || (mevent.X > this.Width || mevent.Y < 0 || mevent.Y > this.Height)))
                this.BackgroundImage = normal_Image;
            else if (hover_Image!=null)
                this.BackgroundImage = hover_Image;
                
            base.OnMouseUp(mevent);
        }
        #endregion
    }
}
