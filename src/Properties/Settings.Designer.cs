using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace XSkins.Properties
{
    /// <summary>
    /// The user settings that XSkinMain keeps between runs.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("Normal")]
        public FormWindowState LastWindState
        {
            get { return (FormWindowState)this["LastWindState"]; }
            set { this["LastWindState"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("389, 264")]
        public Size LastWindSize
        {
            get { return (Size)this["LastWindSize"]; }
            set { this["LastWindSize"] = value; }
        }

        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string LastFilePath
        {
            get { return (string)this["LastFilePath"]; }
            set { this["LastFilePath"] = value; }
        }
    }
}
