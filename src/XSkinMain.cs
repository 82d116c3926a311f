/*
 * Base window for document editors built on XSkin: it keeps window size, state and last file path
 * in application settings, opens a file at first show, and marks unsaved changes with a trailing
 * asterisk on the title. Subclasses override Open and Save; needSave adds the asterisk and
 * GetSaveChanges asks the user before closing. On close the current state is written back to
 * settings unless ResetSettings ran in this session. AssociateFile registers a file extension
 * under HKEY_CLASSES_ROOT so opened files launch this executable with the path as its first
 * argument.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Diagnostics;
using System.Windows.Forms;

using System.IO;
using System.Drawing;
namespace XSkins
{
    public class XSkinMain : XSkin
    {

        #region Fields
        /// <summary>
        /// Set by ResetSettings so OnFormClosing skips Settings.Save and the restored defaults are
        /// not overwritten.
        /// </summary>
        bool ResetPressed = false;
        /// <summary>
        /// Prefix at the start of Text; GetSaveChanges drops this many characters to get the
        /// document name for its prompt.
        /// </summary>
        public string WindName = "";
        #endregion
        #region Constructors

        /// <summary>
        /// False until OnShown has opened the start-up file, so changes made during that first Open
        /// do not mark the document as modified.
        /// </summary>
        bool ShowCompleted = false;
        public XSkinMain()
        {

            // Max_Res is a toggle and the new form is in normal state, so this call maximizes it
            // when Sizable is true.
            if (Properties.Settings.Default.LastWindState == FormWindowState.Maximized) Max_Res();
            this.Size = Properties.Settings.Default.LastWindSize;


        }

        #endregion

        #region Methods

        public virtual void Open(string fixedPath)
        {

        }

        public virtual void Save(bool SaveAs)
        {
        }

        public void needSave()
        {
            if (ShowCompleted && !this.Text.EndsWith("*")) this.Text += "*";
        }
        public void ResetSettings()
        {
            Properties.Settings.Default.Reset();
            ResetPressed = true;
        }
        /// <summary>
        /// Returns true when closing should be cancelled: the user chose Cancel, or chose Yes but
        /// Save left the asterisk in place. No pending changes, or No, return false.
        /// </summary>
        public bool GetSaveChanges()
        {
            bool res = false;
            DialogResult dr;
            if (this.Text.EndsWith("*"))
            {
                // Example: with WindName "Editor - " and Text "Editor - notes.txt*", the prompt
                // names "notes.txt".
                dr = MessageBox.Show("Do you want to save the changes in '" + this.Text.Remove(this.Text.Length - 1).Substring(WindName.Length) + "' ?", " X Tools", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (dr == DialogResult.Cancel) res = true;
                else if (dr == DialogResult.Yes) Save(false);
                if (dr == DialogResult.Yes && this.Text.EndsWith("*")) res = true;
            }
            return res;

        }
        #endregion

       
        #region Events
        protected override void OnShown(EventArgs e)
        {
            base.OnShown(e);

            string[] args = Environment.GetCommandLineArgs();
            // A command-line path, as passed by the open command AssociateFile registers, takes
            // priority over the remembered file.
            if (args.Length > 1) Open(Path.GetFullPath(args[1]));
            else
                if (Properties.Settings.Default.LastFilePath != "" && File.Exists(Properties.Settings.Default.LastFilePath)) Open(Properties.Settings.Default.LastFilePath);
            ShowCompleted = true;

        }
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            e.Cancel = GetSaveChanges();

            if (e.Cancel) return;
            Properties.Settings.Default.LastWindSize = this.Size;
            Properties.Settings.Default.LastWindState = this.WindowState;


            Properties.Settings.Default.LastFilePath = CurrentFilePath;
            if (!ResetPressed) Properties.Settings.Default.Save();
            base.OnFormClosing(e);
        }
        #endregion

        #region Methods

        public void AssociateFile(string extension, string ProgName, string iconPath)
        {
            RegistryKey key = Registry.ClassesRoot.CreateSubKey(extension);
            key.SetValue("", ProgName);
            key = Registry.ClassesRoot.CreateSubKey(ProgName);
            key = key.CreateSubKey("shell");
            key = key.CreateSubKey("open");
            key = key.CreateSubKey("command");
            // The shell replaces %1 with the opened file's path, which OnShown then reads from
            // args[1].
            key.SetValue("", "\"" + Application.ExecutablePath + "\" \"%1\"");
            if (iconPath != "")
            {

                key = Registry.ClassesRoot.CreateSubKey(ProgName);
                key = key.CreateSubKey("DefaultIcon");
                // The ",0" suffix selects the first icon in the given file.
                key.SetValue("", iconPath + ",0");
            }

            Process.Start("RUNDLL32.EXE", " USER32.DLL,UpdatePerUserSystemParameters ,1 ,True");
        }
        #endregion
    }

}
