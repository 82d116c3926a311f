/*
 * A notes editor built on XSkinMain: a multiline text box fills the window and a Save button is
 * docked below it. Every edit calls needSave. Open loads a file into the box and records its path.
 * Save writes the box back to disk, asking for a path first when there is none or when SaveAs is
 * set. The title is always WindName followed by the current file name.
 */
using System;
using System.IO;
using System.Windows.Forms;
using XSkins;

namespace Notes
{
    /// <summary>
    /// The example: a text window on XSkinMain, as a program uses the library.
    /// </summary>
    public class NotesWindow : XSkinMain
    {
        private TextBox text = new TextBox();

        public NotesWindow()
        {
            WindName = "Notes - ";
            Text = WindName;
            text.Multiline = true;
            text.ScrollBars = ScrollBars.Both;
            text.Dock = DockStyle.Fill;
            text.TextChanged += delegate { needSave(); };
            Xbutton save = new Xbutton();
            save.Text = "Save";
            save.Dock = DockStyle.Bottom;
            save.Click += delegate { Save(false); };
            Controls.Add(save);
            Controls.Add(text);
            // Bringing text to the front last puts it at the top of the z-order, so docking lays
            // out the bottom button first and the Fill text box only takes the space left over.
            save.BringToFront();
            text.BringToFront();
        }

        public override void Open(string fixedPath)
        {
            text.Text = File.ReadAllText(fixedPath);
            CurrentFilePath = fixedPath;
            Text = WindName + Path.GetFileName(fixedPath);
        }

        public override void Save(bool SaveAs)
        {
            // An empty CurrentFilePath means nothing has been opened or saved yet, so a path has
            // to be asked for.
            if (SaveAs || CurrentFilePath == "")
            {
                SaveFileDialog dialog = new SaveFileDialog();
                // Cancelling the dialog returns before anything is written, and the old path is
                // kept.
                if (dialog.ShowDialog() != DialogResult.OK) return;
                CurrentFilePath = dialog.FileName;
            }
            File.WriteAllText(CurrentFilePath, text.Text);
            // Rewriting the title drops the trailing "*" that needSave adds.
            Text = WindName + Path.GetFileName(CurrentFilePath);
        }

        [STAThread]
        static void Main()
        {
            Application.Run(new NotesWindow());
        }
    }
}
