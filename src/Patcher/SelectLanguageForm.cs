using System;
using System.IO;
using System.Windows.Forms;

namespace Patcher
{
    /// <summary>
    /// Shown when VERSION.CFG is missing or names no known language. Each button's Tag holds its
    /// language code.
    /// </summary>
    public partial class SelectLanguageForm : Form
    {
        public SelectLanguageForm()
        {
            InitializeComponent();
        }

        private void buttonLanguage_Click(object sender, EventArgs e)
        {
            SaveLanguage((string)((Button)sender).Tag);

            // The restarted patcher must be able to take the mutex that this process holds.
            Program.appMutex.ReleaseMutex();
            Application.Restart();
        }

        /// <summary>
        /// Writes VERSION.CFG where Program reads it: the client version, then the language code.
        /// </summary>
        private void SaveLanguage(string szLang)
        {
            using (StreamWriter file = new StreamWriter(Directory.GetCurrentDirectory() + @"\VERSION.CFG"))
            {
                file.WriteLine(Form1.dwClientVer);
                file.WriteLine(szLang);
            }
        }
    }
}
