/*
 * Entry point of the patcher, which runs in one of three modes chosen from the command line and
 * VERSION.CFG. With "-handler" it shows an alert window for a numeric code and exits. Otherwise it
 * reads the client version and language from VERSION.CFG and writes the version and working folder
 * to the registry. It then opens either the language picker or, if it can take the named mutex,
 * the main form.
 */
using Patcher.Properties;
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

namespace Patcher
{
    static class Program
    {

        /// <summary>
        /// Named mutex that lets only one instance open the main form. The first process is granted
        /// ownership at creation, so its later WaitOne succeeds at once. A second process does not
        /// get ownership and waits in WaitOne instead.
        /// </summary>
        public static Mutex appMutex = new Mutex(true, "Audition_PatcherMutex");
        public static Form1 mainForm;

        [STAThread]
        static void Main(String[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // Supplies Newtonsoft.Json from embedded resource bytes when the runtime cannot find
            // it on disk. Returning null for any other name lets normal resolution fail as usual.
            AppDomain.CurrentDomain.AssemblyResolve += (object sender, ResolveEventArgs arg) =>
            {
                return (arg.Name.StartsWith("Newtonsoft.Json") == true) ? Assembly.Load(Properties.Resources.Newtonsoft_Json) : null;
            };

            if (args.Length >= 1 && args[0] == "-handler")
            {
                AlertMsgBox Alert = new AlertMsgBox();
                // Codes 1000, 1003, 1004 and 1005 show the extra detail from args[2], while the
                // other codes use fixed text. An unlisted code leaves the alert's labels at their
                // defaults.
                switch (args[1])
                {
                    case "1000":
                        Alert.Label2 = "ตรวจพบความผิดปกติ ไม่สามารถทำงานต่อไปได้";
                        Alert.Label3 = args[2];
                        break;
                    case "1001":
                        Alert.Label2 = "ตรวจพบโปรแกรมช่วยเล่น ไม่สามารถทำงานต่อไปได้";
                        Alert.Label3 = "SpeedHack";
                        break;
                    case "1002":
                        Alert.Label2 = "ตรวจพบความผิดปกติ ไม่สามารถทำงานต่อไปได้";
                        Alert.Label3 = "Abnormal Memory Access";
                        break;
                    case "1003":
                        Alert.Label2 = "การทำงานของ HackShield เกิดความผิดพลาด";
                        Alert.Label3 = args[2];
                        break;
                    case "1004":
                        Alert.Label2 = "เกิดความผิดพลาด ไม่สามารถทำงานต่อไปได้";
                        Alert.Label3 = args[2];
                        break;
                    case "1005":
                        Alert.Label2 = "ตรวจพบความผิดปกติ ไม่สามารถทำงานต่อไปได้";
                        Alert.Label3 = args[2];
                        break;
                    case "2000":
                        Alert.Label2 = "คอมพิวเตอร์ของคุณถูกระงับการใช้งาน";
                        Alert.Label3 = "ERR_HWID_BLOCK";
                        break;
                }
                Application.Run(Alert);
                return;
            }

            StreamReader file = null;
            String ClientLang = null;
            bool NeedSelectLanguage = false;

            try
            {
                file = new StreamReader(Directory.GetCurrentDirectory() + @"\VERSION.CFG");
                // TryParse writes 0 into dwClientVer when the first line is not an integer.
                int.TryParse(file.ReadLine(), out Form1.dwClientVer);
                ClientLang = file.ReadLine();

                // ReadLine returns null on a one-line file, and null is neither "th" nor "en", so
                // the picker opens.
                if (ClientLang == String.Empty || (ClientLang != "th" && ClientLang != "en"))
                    NeedSelectLanguage = true;
                else
                    Form1.szClientLang = ClientLang;

            }
            catch
            {
                // A missing or unreadable file also sends the user to the language picker.
                NeedSelectLanguage = true;
            }
            finally
            {
                if (file != null)
                {
                    file.Close();
                    file.Dispose();
                }
            }

            // The registry is written before the mode check, so it is updated even when the
            // language picker runs.
            Microsoft.Win32.Registry.SetValue(Form1.szRegistryKey, "VERSION", Form1.dwClientVer);
            Microsoft.Win32.Registry.SetValue(Form1.szRegistryKey, "PATH", Directory.GetCurrentDirectory());

            if (NeedSelectLanguage == true)
            {
                Application.Run(new SelectLanguageForm());
                return;
            }
            else if (appMutex.WaitOne(TimeSpan.FromSeconds(3.0), true))
            {
                if (args.Length > 0)
                {
                    // Only "/nopackage" as the first argument changes the Form1 flag, and any
                    // other argument behaves like none.
                    if (args[0] == "/nopackage")
                    {
                        mainForm = new Form1(true);
                        Application.Run(mainForm);
                    }
                    else
                    {
                        mainForm = new Form1(false);
                        Application.Run(mainForm);
                    }
                }
                else
                {
                    mainForm = new Form1(false);
                    Application.Run(mainForm);
                }
                appMutex.ReleaseMutex();
            }
            else
            {
                MessageBox.Show("Patcher is already running!", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                Application.Exit();
            }

            return;
        }
    }
}
