/*
 * Runs Patcher's Program.Main in temporary game folders and checks the first window it opens: the
 * alert for -handler codes, the main title taken from VERSION.CFG with the registry values
 * written, and the language picker writing VERSION.CFG. Tests change the process working directory
 * and static state, so parallel running is turned off.
 */
using System;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Patcher.Tests
{
    public class ProgramTests
    {
        static readonly int PatcherMajor = typeof(Form1).Assembly.GetName().Version.Major;

        /// <summary>
        /// Runs Program.Main on an STA thread of its own in a new working folder, as the patcher
        /// starts in the game folder, reads the first window it opens and closes it.
        /// </summary>
        static T RunMain<T>(string dir, string[] args, Func<Form, T> read)
        {
            // Main reads VERSION.CFG from the working directory, so it must point at the game
            // folder before the thread starts.
            Directory.SetCurrentDirectory(dir);
            T result = default(T);
            Exception error = null;
            EventHandler onIdle = null;
            // Idle fires once Main's message loop has shown a window; the handler unhooks itself
            // to read only the first form, and closing that form ends the loop so Main returns.
            onIdle = (sender, e) =>
            {
                if (Application.OpenForms.Count == 0)
                    return;
                Application.Idle -= onIdle;
                Form form = Application.OpenForms[0];
                // A failure inside read is kept and rethrown on the test thread, where xunit can
                // see it.
                try { result = read(form); }
                catch (Exception ex) { error = ex; }
                form.Close();
            };
            Thread thread = new Thread(() =>
            {
                // As in a new process, this thread owns the mutex that Main waits on.
                Type program = typeof(Form1).Assembly.GetType("Patcher.Program");
                // Replaced on every run, so no run inherits a mutex left by an earlier one.
                program.GetField("appMutex").SetValue(null, new Mutex(true));
                Application.Idle += onIdle;
                try
                {
                    // Main is non-public and called by reflection, so its own exceptions arrive
                    // wrapped and are unwrapped below.
                    program.GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, new object[] { args });
                }
                catch (TargetInvocationException ex) { error = ex.InnerException; }
                finally { Application.Idle -= onIdle; }
            });
            // Windows Forms needs a single-threaded apartment.
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            // If no window opens or read blocks, the limit fails the test instead of hanging it.
            Assert.True(thread.Join(TimeSpan.FromSeconds(30)), "the window was not closed");
            if (error != null)
                throw error;
            return result;
        }

        static string GameFolder(string versionCfg)
        {
            // A random name gives each test a folder with no VERSION.CFG from an earlier run.
            string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(dir);
            // Passing null leaves VERSION.CFG missing, the case that opens the language picker.
            if (versionCfg != null)
                File.WriteAllText(Path.Combine(dir, "VERSION.CFG"), versionCfg);
            return dir;
        }

        /// <summary>
        /// An unknown code keeps the designer texts, and a third argument replaces the detail line.
        /// </summary>
        [Theory]
        [InlineData(new[] { "-handler", "1001" }, "ตรวจพบโปรแกรมช่วยเล่น ไม่สามารถทำงานต่อไปได้", "SpeedHack")]
        [InlineData(new[] { "-handler", "1000", "some detail" }, "ตรวจพบความผิดปกติ ไม่สามารถทำงานต่อไปได้", "some detail")]
        [InlineData(new[] { "-handler", "9999" }, "เกิดข้อผิดพลาด ไม่สามารถทำงานต่อไปได้", "Unknown Error")]
        public void HandlerShowsAlert(string[] args, string message, string detail)
        {
            // The form is returned and read after it is closed; its labels still hold their text.
            AlertMsgBox alert = (AlertMsgBox)RunMain(GameFolder(null), args, form => form);
            Assert.Equal(message, alert.Label2);
            Assert.Equal(detail, alert.Label3);
        }

        [Theory]
        [InlineData("en", new string[0], "Ver {0}.1234")]
        [InlineData("en", new[] { "/nopackage" }, "Client Installer (Ver {0}.1234)")]
        [InlineData("th", new[] { "/nopackage" }, "ตัวช่วยการติดตั้ง (Ver {0}.1234)")]
        public void MainWindowTitledInLanguageOfVersionCfg(string lang, string[] args, string title)
        {
            string dir = GameFolder("1234\n" + lang + "\n");
            string text = RunMain(dir, args, form => form is Form1 ? form.Text : null);

            // {0} takes the patcher's major version, which Form1 puts in the title.
            Assert.Equal(string.Format(title, PatcherMajor), text);
            // Main stores the client version as a number and the working folder, now dir, under
            // szRegistryKey.
            Assert.Equal(1234, Registry.GetValue(Form1.szRegistryKey, "VERSION", null));
            Assert.Equal(Directory.GetCurrentDirectory(), Registry.GetValue(Form1.szRegistryKey, "PATH", null));
        }

        [Theory]
        [InlineData(null)]
        [InlineData("1234\nxx\n")]
        public void LanguageChoiceWritesVersionCfgForMainWindow(string versionCfg)
        {
            string dir = GameFolder(versionCfg);
            // SaveLanguage writes dwClientVer as the first line, so it is set to the version the
            // second run must show.
            Form1.dwClientVer = 1234;
            // The choice is made as the English button makes it, less the restart.
            RunMain(dir, new string[0], form => typeof(SelectLanguageForm)
                .GetMethod("SaveLanguage", BindingFlags.Instance | BindingFlags.NonPublic)
                .Invoke((SelectLanguageForm)form, new object[] { "en" }));

            Assert.Equal(new[] { "1234", "en" }, File.ReadAllLines(Path.Combine(dir, "VERSION.CFG")));
            // A second run in the same folder reads the written file and opens the main window
            // titled in English.
            Assert.Equal(string.Format("Ver {0}.1234", PatcherMajor), RunMain(dir, new string[0], form => form is Form1 ? form.Text : null));
        }
    }
}
