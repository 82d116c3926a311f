/*
 * Borderless Windows Forms window that draws its own frame from docked panels: a title strip with
 * icon, caption and minimize, maximize and close buttons, one-pixel side borders, and a bottom
 * strip holding a path label and a bottom-right grip. The form starts with Magenta as both
 * BackColor and TransparencyKey, so Magenta areas show through; minimizing and maximizing clear
 * the key and paint BackColorX unless TransBack is set. Dragging the title strip moves the window
 * and dragging the grip resizes it; both read the screen cursor through GetCursorPos and share the
 * isMouseDown flag, which either MouseUp handler clears. Double-clicking the title toggles
 * maximize through Max_Res.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.Win32;

namespace XSkins
{
    public class XSkin : Form
    {
        #region Fields

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Color applied as BackColor when minimize or maximize clears the transparency key;
        /// exposed through BackColorX.
        /// </summary>
        private Color backColor = Color.FromArgb(218, 231, 247);
        /// <summary>
        /// Set by a MouseDown on the title strip or the resize grip and cleared by either MouseUp;
        /// both MouseMove handlers act only while it is true, so one flag serves both drag modes.
        /// </summary>
        private bool isMouseDown = false;
        /// <summary>
        /// Cursor offset from the form's top-left corner when a title drag starts, in screen
        /// pixels; keeping this offset fixed lets the window follow the cursor without jumping.
        /// </summary>
        private Point lastDownPos = new Point();
        private bool closeButton = true;
        private bool sizable = true;
        /// <summary>
        /// When false, minimizing or maximizing clears TransparencyKey and paints BackColorX, so
        /// the Magenta background is no longer see-through.
        /// </summary>
        private bool transBack = false;
        #endregion

        #region Methods

        /// <summary>
        /// Fills the point with the cursor position in screen coordinates, the same space as
        /// Location, unlike the control-relative coordinates in MouseEventArgs.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(ref Point lpPoint);

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion
        private Panel top_P;
        private Panel middle_P;
        private Panel rightTop_P;
        private Panel leftTop_P;
        private Xbutton close_BTN;
        private Xbutton minimize_BTN;
        private Xbutton max_BTN;
        private Label title_LBL;
        private Panel left_P;
        private Panel right_P;
        private Panel bottom_P;
        private Panel middleBottom_p;
        private Panel rightBottom_P;
        private Panel leftBottom_P;
        private PictureBox icon_PB;
        private Label poweredByLabel;
        private Panel inner_right_P;
        private Label currentPath_LBL;
      
       


        #region Constructors
        
        public XSkin()
        {
            InitializeComponent();
            // Fixes number and date formatting to en-US on the thread that builds the form, with
            // user overrides turned off by the false argument.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("en-US", false);
        }

        #endregion

        #region Properties
        /// <summary>
        /// Text of the label in the bottom strip; XSkinMain saves it as the last file path when the
        /// form closes.
        /// </summary>
        public string CurrentFilePath
        {
            get
            {
                return currentPath_LBL.Text;
            }
            set
            {
                currentPath_LBL.Text = value;
            }
        }
        /// <summary>
        /// Determines background color of XSkin
        /// </summary>
        public Color BackColorX
        {
            get
            {
                return backColor;
            }
            // Only stored; it takes effect the next time minimize or maximize runs with TransBack
            // false.
            set
            {
                backColor = value;
            }
        }
        #endregion
        #region Events
        private void minimize_BTN_Click(object sender, EventArgs e)
        {
            if (!transBack)
            {
                this.TransparencyKey = Color.Empty;
                this.BackColor = backColor;
            }
            this.WindowState = FormWindowState.Minimized;
        }
        /// <summary>
        /// Toggles between maximized and normal and swaps the maximize button's three images, so it
        /// shows restore images while maximized. Does nothing when Sizable is false. XSkinMain
        /// calls it from its constructor to apply a saved maximized state.
        /// </summary>
        public void Max_Res()
        {

            if (!sizable) return;
             
            if (this.WindowState == FormWindowState.Maximized)
            {

                this.WindowState = FormWindowState.Normal;
                max_BTN.ImageHover = Properties.Resources.max_hover;
                max_BTN.ImageNormal = Properties.Resources.max_normal;
                max_BTN.ImagePressed = Properties.Resources.max_pressed;
                
            }
            else
            {
                // The key is cleared only on the way to maximized; restoring to normal leaves
                // BackColor and TransparencyKey as they are.
                if (!transBack)
                {
                    this.TransparencyKey = Color.Empty;
                    this.BackColor = backColor;
                }
         
                this.WindowState = FormWindowState.Maximized;
                max_BTN.ImageHover = Properties.Resources.restore_hover;
                max_BTN.ImageNormal = Properties.Resources.restore_normal;
                max_BTN.ImagePressed = Properties.Resources.restore_pressed;
            }
        }
        private void max_BTN_Click(object sender, EventArgs e)
        {
            this.Max_Res();

        }
        private void close_BTN_Click(object sender, EventArgs e)
        {
            this.Close();

        }

        private void XSkin_TextChanged(object sender, EventArgs e)
        {
            // A borderless form has no system caption, so the title label mirrors Text on every
            // change.
            title_LBL.Text = this.Text;
        }
        protected override void OnLoad(EventArgs e)
        {
            // Copies the form's Icon into the title picture box once, at load; a later change of
            // Icon does not update it.
            icon_PB.BackgroundImage = Icon.ToBitmap();

            base.OnLoad(e);
        }
        private void middle_P_DoubleClick(object sender, EventArgs e)
        {
            if (!sizable) return;
            Max_Res();


        }
        /// <summary>
        /// Starts a resize; this sets the flag even when Sizable is false, and the move handler
        /// checks Sizable instead.
        /// </summary>
        private void rightBottom_P_MouseDown(object sender, MouseEventArgs e)
        {
            isMouseDown = true;
        }

        private void rightBottom_P_MouseMove(object sender, MouseEventArgs e)
        {
            if (sizable)
            {
                if (isMouseDown)
                {
                    Point p = new Point();
                    GetCursorPos(ref p);

                    // Puts the bottom-right corner under the cursor: with the form at (100, 50)
                    // and the cursor at (600, 450), Size becomes 500 by 400.
                    this.Size = new Size(p.X - this.Location.X, p.Y - this.Location.Y);
                }
            }
        }

        private void XSkin_Layout(object sender, LayoutEventArgs e)
        {
}

        private void middle_P_MouseDown(object sender, MouseEventArgs e)
        {
           
                    // A maximized window is not dragged; the flag stays false so the move handler
                    // does nothing.
                    if (this.WindowState != FormWindowState.Maximized)
                    {
                        GetCursorPos(ref lastDownPos);
                        // Example: cursor at (300, 120) with the form at (250, 100) stores an
                        // offset of (50, 20).
                        lastDownPos.X -= this.Location.X;
                        lastDownPos.Y -= this.Location.Y;

                        isMouseDown = true;
                    }
        }

        private void middle_P_MouseMove(object sender, MouseEventArgs e)
        {
            if (isMouseDown)
            {
                Point p = new Point();
                GetCursorPos(ref p);
                // Keeps the stored offset: with offset (50, 20), moving the cursor to (400, 220)
                // puts the form at (350, 200).
                this.Location = new Point(p.X - lastDownPos.X, p.Y - lastDownPos.Y);
                
            }
        }
        private void middle_P_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }
        private void rightBottom_P_MouseUp(object sender, MouseEventArgs e)
        {
            isMouseDown = false;
        }
        #endregion
        #region Properties




        /// <summary>
        /// Controls appearance of maximize Button
        /// </summary>
        public bool MaxButton
        {
            get
            {
                return this.MaximizeBox;
            }
            set
            {
                // Sets both the Form property and the drawn button's visibility, since the
                // borderless frame shows its own button.
                this.MaximizeBox = value;
                max_BTN.Visible = value;
            }
        }
        /// <summary>
        /// Controls appearance of icon
        /// </summary>
        public bool ShowIconX
        {
            get
            {
                return this.ShowIcon;
            }
            set
            {
                this.ShowIcon = value;
                this.icon_PB.Visible = value;
            }
        }
        /// <summary>
        /// Controls appearance of minimize Button
        /// </summary>
        public bool MinButton
        {
            get
            {
                return this.MinimizeBox;
            }
            set
            {
                this.MinimizeBox = value;
                minimize_BTN.Visible = value;
            }
        }
        /// <summary>
        /// Controls appearance of close Button
        /// </summary>
        public bool CloseButton
        {
            get
            {
                return closeButton;
            }
            set
            {
                // No Form property lies behind this one, so the value is kept in closeButton and
                // only the button's visibility changes.
                closeButton = value;
                close_BTN.Visible = value;
            }
        }
        /// <summary>
        /// Controls sizability of XSkin
        /// </summary>
        public bool Sizable
        {
            get
            {
                return sizable;
            }
            set
            {
                // Read by Max_Res, the title double-click and the grip's move handler; it does not
                // hide the grip or the maximize button.
                sizable = value;
            }
        }
        /// <summary>
        /// If set to true , background of form will be same as its content
        /// </summary>
        public bool TransBack
        {
            get
            {
                return transBack;

            }
            set
            {
                // Read only on the minimize and maximize paths.
                transBack = value;
            }
        }
        #endregion
       
     
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(XSkin));
            this.top_P = new System.Windows.Forms.Panel();
            this.middle_P = new System.Windows.Forms.Panel();
            this.icon_PB = new System.Windows.Forms.PictureBox();
            this.title_LBL = new System.Windows.Forms.Label();
            this.rightTop_P = new System.Windows.Forms.Panel();
            this.minimize_BTN = new XSkins.Xbutton();
            this.max_BTN = new XSkins.Xbutton();
            this.close_BTN = new XSkins.Xbutton();
            this.leftTop_P = new System.Windows.Forms.Panel();
            this.inner_right_P = new System.Windows.Forms.Panel();
            this.left_P = new System.Windows.Forms.Panel();
            this.right_P = new System.Windows.Forms.Panel();
            this.bottom_P = new System.Windows.Forms.Panel();
            this.middleBottom_p = new System.Windows.Forms.Panel();
            this.currentPath_LBL = new System.Windows.Forms.Label();
            this.poweredByLabel = new System.Windows.Forms.Label();
            this.rightBottom_P = new System.Windows.Forms.Panel();
            this.leftBottom_P = new System.Windows.Forms.Panel();
            this.top_P.SuspendLayout();
            this.middle_P.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icon_PB)).BeginInit();
            this.rightTop_P.SuspendLayout();
            this.bottom_P.SuspendLayout();
            this.middleBottom_p.SuspendLayout();
            this.SuspendLayout();
            // 
            // top_P
            // 
            this.top_P.Controls.Add(this.middle_P);
            this.top_P.Controls.Add(this.rightTop_P);
            this.top_P.Controls.Add(this.leftTop_P);
            this.top_P.Controls.Add(this.inner_right_P);
            this.top_P.Dock = System.Windows.Forms.DockStyle.Top;
            this.top_P.Location = new System.Drawing.Point(0, 0);
            this.top_P.Name = "top_P";
            this.top_P.Size = new System.Drawing.Size(389, 30);
            this.top_P.TabIndex = 0;
            // 
            // middle_P
            // 
            this.middle_P.BackgroundImage = global::XSkins.Properties.Resources.topMiddle;
            this.middle_P.Controls.Add(this.icon_PB);
            this.middle_P.Controls.Add(this.title_LBL);
            this.middle_P.Dock = System.Windows.Forms.DockStyle.Fill;
            this.middle_P.Location = new System.Drawing.Point(7, 0);
            this.middle_P.Name = "middle_P";
            this.middle_P.Size = new System.Drawing.Size(293, 30);
            this.middle_P.TabIndex = 1;
            this.middle_P.DoubleClick += new System.EventHandler(this.middle_P_DoubleClick);
            this.middle_P.MouseDown += new System.Windows.Forms.MouseEventHandler(this.middle_P_MouseDown);
            this.middle_P.MouseMove += new System.Windows.Forms.MouseEventHandler(this.middle_P_MouseMove);
            this.middle_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.middle_P_MouseUp);
            // 
            // icon_PB
            // 
            this.icon_PB.BackColor = System.Drawing.Color.Transparent;
            this.icon_PB.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.icon_PB.Location = new System.Drawing.Point(6, 7);
            this.icon_PB.Name = "icon_PB";
            this.icon_PB.Size = new System.Drawing.Size(16, 16);
            this.icon_PB.TabIndex = 1;
            this.icon_PB.TabStop = false;
            // 
            // title_LBL
            // 
            this.title_LBL.AutoSize = true;
            this.title_LBL.BackColor = System.Drawing.Color.Transparent;
            this.title_LBL.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.title_LBL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(100)))));
            this.title_LBL.Location = new System.Drawing.Point(28, 8);
            this.title_LBL.Name = "title_LBL";
            this.title_LBL.Size = new System.Drawing.Size(35, 14);
            this.title_LBL.TabIndex = 0;
            this.title_LBL.Text = "ABCD";
            this.title_LBL.DoubleClick += new System.EventHandler(this.middle_P_DoubleClick);
            this.title_LBL.MouseDown += new System.Windows.Forms.MouseEventHandler(this.middle_P_MouseDown);
            this.title_LBL.MouseMove += new System.Windows.Forms.MouseEventHandler(this.middle_P_MouseMove);
            this.title_LBL.MouseUp += new System.Windows.Forms.MouseEventHandler(this.middle_P_MouseUp);
            // 
            // rightTop_P
            // 
            this.rightTop_P.BackgroundImage = global::XSkins.Properties.Resources.topMiddle;
            this.rightTop_P.Controls.Add(this.minimize_BTN);
            this.rightTop_P.Controls.Add(this.max_BTN);
            this.rightTop_P.Controls.Add(this.close_BTN);
            this.rightTop_P.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightTop_P.Location = new System.Drawing.Point(300, 0);
            this.rightTop_P.Name = "rightTop_P";
            this.rightTop_P.Padding = new System.Windows.Forms.Padding(0, 4, 0, 1);
            this.rightTop_P.Size = new System.Drawing.Size(82, 30);
            this.rightTop_P.TabIndex = 2;
            // 
            // minimize_BTN
            // 
            this.minimize_BTN.BackColor = System.Drawing.Color.Transparent;
            this.minimize_BTN.BackgroundImage = global::XSkins.Properties.Resources.minimize_normal;
            this.minimize_BTN.BorderColor = System.Drawing.Color.Red;
            this.minimize_BTN.Dock = System.Windows.Forms.DockStyle.Right;
            this.minimize_BTN.FlatAppearance.BorderSize = 0;
            this.minimize_BTN.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.minimize_BTN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.minimize_BTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.minimize_BTN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(189)))));
            this.minimize_BTN.ImageHover = global::XSkins.Properties.Resources.minimize_hover;
            this.minimize_BTN.ImageNormal = global::XSkins.Properties.Resources.minimize_normal;
            this.minimize_BTN.ImagePressed = global::XSkins.Properties.Resources.minimize_pressed;
            this.minimize_BTN.Location = new System.Drawing.Point(7, 4);
            this.minimize_BTN.Name = "minimize_BTN";
            this.minimize_BTN.ShowBorder = false;
            this.minimize_BTN.Size = new System.Drawing.Size(25, 25);
            this.minimize_BTN.TabIndex = 0;
            this.minimize_BTN.TabStop = false;
            this.minimize_BTN.UseVisualStyleBackColor = false;
            this.minimize_BTN.Click += new System.EventHandler(this.minimize_BTN_Click);
            // 
            // max_BTN
            // 
            this.max_BTN.BackColor = System.Drawing.Color.Transparent;
            this.max_BTN.BackgroundImage = global::XSkins.Properties.Resources.max_normal;
            this.max_BTN.BorderColor = System.Drawing.Color.Red;
            this.max_BTN.Dock = System.Windows.Forms.DockStyle.Right;
            this.max_BTN.FlatAppearance.BorderSize = 0;
            this.max_BTN.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.max_BTN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.max_BTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.max_BTN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(189)))));
            this.max_BTN.ImageHover = global::XSkins.Properties.Resources.max_hover;
            this.max_BTN.ImageNormal = global::XSkins.Properties.Resources.max_normal;
            this.max_BTN.ImagePressed = global::XSkins.Properties.Resources.max_pressed;
            this.max_BTN.Location = new System.Drawing.Point(32, 4);
            this.max_BTN.Name = "max_BTN";
            this.max_BTN.ShowBorder = false;
            this.max_BTN.Size = new System.Drawing.Size(25, 25);
            this.max_BTN.TabIndex = 1;
            this.max_BTN.TabStop = false;
            this.max_BTN.UseVisualStyleBackColor = false;
            this.max_BTN.Click += new System.EventHandler(this.max_BTN_Click);
            // 
            // close_BTN
            // 
            this.close_BTN.BackColor = System.Drawing.Color.Transparent;
            this.close_BTN.BackgroundImage = global::XSkins.Properties.Resources.close_normal;
            this.close_BTN.BorderColor = System.Drawing.Color.Red;
            this.close_BTN.Dock = System.Windows.Forms.DockStyle.Right;
            this.close_BTN.FlatAppearance.BorderSize = 0;
            this.close_BTN.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.close_BTN.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.close_BTN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.close_BTN.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(189)))));
            this.close_BTN.ImageHover = global::XSkins.Properties.Resources.close_hover;
            this.close_BTN.ImageNormal = global::XSkins.Properties.Resources.close_normal;
            this.close_BTN.ImagePressed = global::XSkins.Properties.Resources.close_pressed;
            this.close_BTN.Location = new System.Drawing.Point(57, 4);
            this.close_BTN.Name = "close_BTN";
            this.close_BTN.ShowBorder = false;
            this.close_BTN.Size = new System.Drawing.Size(25, 25);
            this.close_BTN.TabIndex = 2;
            this.close_BTN.TabStop = false;
            this.close_BTN.UseVisualStyleBackColor = false;
            this.close_BTN.Click += new System.EventHandler(this.close_BTN_Click);
            // 
            // leftTop_P
            // 
            this.leftTop_P.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("leftTop_P.BackgroundImage")));
            this.leftTop_P.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftTop_P.Location = new System.Drawing.Point(0, 0);
            this.leftTop_P.Name = "leftTop_P";
            this.leftTop_P.Size = new System.Drawing.Size(7, 30);
            this.leftTop_P.TabIndex = 0;
            // 
            // inner_right_P
            // 
            this.inner_right_P.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("inner_right_P.BackgroundImage")));
            this.inner_right_P.Dock = System.Windows.Forms.DockStyle.Right;
            this.inner_right_P.Location = new System.Drawing.Point(382, 0);
            this.inner_right_P.Name = "inner_right_P";
            this.inner_right_P.Size = new System.Drawing.Size(7, 30);
            this.inner_right_P.TabIndex = 10;
            // 
            // left_P
            // 
            this.left_P.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(133)))), ((int)(((byte)(162)))));
            this.left_P.Dock = System.Windows.Forms.DockStyle.Left;
            this.left_P.Location = new System.Drawing.Point(0, 30);
            this.left_P.Name = "left_P";
            this.left_P.Size = new System.Drawing.Size(1, 211);
            this.left_P.TabIndex = 9;
            // 
            // right_P
            // 
            this.right_P.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(110)))), ((int)(((byte)(133)))), ((int)(((byte)(162)))));
            this.right_P.Dock = System.Windows.Forms.DockStyle.Right;
            this.right_P.Location = new System.Drawing.Point(388, 30);
            this.right_P.Name = "right_P";
            this.right_P.Size = new System.Drawing.Size(1, 211);
            this.right_P.TabIndex = 10;
            // 
            // bottom_P
            // 
            this.bottom_P.Controls.Add(this.middleBottom_p);
            this.bottom_P.Controls.Add(this.rightBottom_P);
            this.bottom_P.Controls.Add(this.leftBottom_P);
            this.bottom_P.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.bottom_P.Location = new System.Drawing.Point(0, 241);
            this.bottom_P.Name = "bottom_P";
            this.bottom_P.Size = new System.Drawing.Size(389, 23);
            this.bottom_P.TabIndex = 11;
            // 
            // middleBottom_p
            // 
            this.middleBottom_p.BackgroundImage = global::XSkins.Properties.Resources.bottom_middle;
            this.middleBottom_p.Controls.Add(this.currentPath_LBL);
            this.middleBottom_p.Controls.Add(this.poweredByLabel);
            this.middleBottom_p.Dock = System.Windows.Forms.DockStyle.Fill;
            this.middleBottom_p.Location = new System.Drawing.Point(5, 0);
            this.middleBottom_p.Name = "middleBottom_p";
            this.middleBottom_p.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.middleBottom_p.Size = new System.Drawing.Size(379, 23);
            this.middleBottom_p.TabIndex = 2;
            // 
            // currentPath_LBL
            // 
            this.currentPath_LBL.AutoSize = true;
            this.currentPath_LBL.BackColor = System.Drawing.Color.Transparent;
            this.currentPath_LBL.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.currentPath_LBL.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(82)))), ((int)(((byte)(100)))));
            this.currentPath_LBL.Location = new System.Drawing.Point(3, 4);
            this.currentPath_LBL.Name = "currentPath_LBL";
            this.currentPath_LBL.Size = new System.Drawing.Size(0, 14);
            this.currentPath_LBL.TabIndex = 2;
            // 
            // poweredByLabel
            // 
            this.poweredByLabel.AutoSize = true;
            this.poweredByLabel.BackColor = System.Drawing.Color.Transparent;
            this.poweredByLabel.Dock = System.Windows.Forms.DockStyle.Right;
            this.poweredByLabel.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.poweredByLabel.ForeColor = System.Drawing.Color.LightSteelBlue;
            this.poweredByLabel.Location = new System.Drawing.Point(230, 4);
            this.poweredByLabel.Name = "poweredByLabel";
            this.poweredByLabel.Size = new System.Drawing.Size(149, 14);
            this.poweredByLabel.TabIndex = 2;
            this.poweredByLabel.Text = "Powered by Xskin. © Sam Carter";
            // 
            // rightBottom_P
            // 
            this.rightBottom_P.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("rightBottom_P.BackgroundImage")));
            this.rightBottom_P.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.rightBottom_P.Dock = System.Windows.Forms.DockStyle.Right;
            this.rightBottom_P.Location = new System.Drawing.Point(384, 0);
            this.rightBottom_P.Name = "rightBottom_P";
            this.rightBottom_P.Size = new System.Drawing.Size(5, 23);
            this.rightBottom_P.TabIndex = 1;
            this.rightBottom_P.MouseDown += new System.Windows.Forms.MouseEventHandler(this.rightBottom_P_MouseDown);
            this.rightBottom_P.MouseMove += new System.Windows.Forms.MouseEventHandler(this.rightBottom_P_MouseMove);
            this.rightBottom_P.MouseUp += new System.Windows.Forms.MouseEventHandler(this.rightBottom_P_MouseUp);
            // 
            // leftBottom_P
            // 
            this.leftBottom_P.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("leftBottom_P.BackgroundImage")));
            this.leftBottom_P.Dock = System.Windows.Forms.DockStyle.Left;
            this.leftBottom_P.Location = new System.Drawing.Point(0, 0);
            this.leftBottom_P.Name = "leftBottom_P";
            this.leftBottom_P.Size = new System.Drawing.Size(5, 23);
            this.leftBottom_P.TabIndex = 0;
            // 
            // XSkin
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Magenta;
            this.ClientSize = new System.Drawing.Size(389, 264);
            this.Controls.Add(this.right_P);
            this.Controls.Add(this.left_P);
            this.Controls.Add(this.top_P);
            this.Controls.Add(this.bottom_P);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "XSkin";
            this.Text = "XSkin";
            this.TransparencyKey = System.Drawing.Color.Magenta;
            this.TextChanged += new System.EventHandler(this.XSkin_TextChanged);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.XSkin_Layout);
            this.top_P.ResumeLayout(false);
            this.middle_P.ResumeLayout(false);
            this.middle_P.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.icon_PB)).EndInit();
            this.rightTop_P.ResumeLayout(false);
            this.bottom_P.ResumeLayout(false);
            this.middleBottom_p.ResumeLayout(false);
            this.middleBottom_p.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion


     
    }
}
