using System;
using System.Reflection;
using System.Windows.Forms;

namespace Patcher
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// The client version, from the first line of VERSION.CFG.
        /// </summary>
        public static int dwClientVer;

        /// <summary>
        /// The client language, "th" or "en", from the second line of VERSION.CFG. Lang.init reads it.
        /// </summary>
        public static string szClientLang;

        /// <summary>
        /// The key under HKEY_CURRENT_USER where Program records the client version and folder.
        /// </summary>
        public static string szRegistryKey = @"HKEY_CURRENT_USER\Software\Patcher";

        /// <summary>
        /// bNoPackage is true when the patcher was started with "/nopackage"; the title then names
        /// the installer.
        /// </summary>
        public Form1(bool bNoPackage)
        {
            InitializeComponent();
            Lang.init();

            // {0} is the patcher's own major version and {1} the client version.
            string szPatcherVer = Assembly.GetExecutingAssembly().GetName().Version.Major.ToString();
            this.Text = Lang.Text(bNoPackage ? "TITLE_INSTALL_TEXT" : "TITLE_TEXT", szPatcherVer, dwClientVer.ToString());
        }
    }
}
