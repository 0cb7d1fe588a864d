using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ifc;
using IfcWin;

namespace SpiderRes.Tests {
    static class TestHelpers {
        public const string password = "spider";
        public static readonly string testFolder = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string portalFolder = Path.Combine(testFolder, "portal");
        /// <summary>The last modal window that Answer answered.</summary>
        public static Form answered;

        static TestHelpers() {
            // The portal stand-in on the port of the shipped settings, for the whole run.
            Directory.CreateDirectory(portalFolder);
            string port = new Uri(IfcSettings.fetchUrl).Port.ToString();
            new Thread(() => Ifc.Portal.Program.Main(new[] { port, portalFolder })) { IsBackground = true }.Start();
            Thread.Sleep(500);
        }

        /// <summary>Puts the two sample reservations on the portal and empties log and import folder.</summary>
        public static void Reset() {
            if (Directory.Exists(portalFolder)) Directory.Delete(portalFolder, true);
            Directory.CreateDirectory(portalFolder);
            foreach (string file in Directory.GetFiles(Path.Combine(testFolder, "data"))) File.Copy(file, Path.Combine(portalFolder, Path.GetFileName(file)));
            if (Directory.Exists(IfcSettings.importFolder)) Directory.Delete(IfcSettings.importFolder, true);
            File.Delete(IfcSettings.logFile);
            Program.confirmation = true;
            Program.singleConfirmation = true;
        }

        /// <summary>The ids of the reservation files in a folder, in order.</summary>
        public static string[] Ids(string folder) {
            return Directory.GetFiles(folder, "*.xml").Select(Path.GetFileNameWithoutExtension).OrderBy(id => id).ToArray();
        }

        public static IfcForm ShowForm() {
            IfcForm form = new IfcForm();
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>Lets the window system catch up, as minimising goes through it.</summary>
        public static void Settle() {
            for (int i = 0; i < 10; i++) {
                Application.DoEvents();
                Thread.Sleep(50);
            }
        }

        public static T Member<T>(IfcForm form, string name) {
            return (T)typeof(IfcForm).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        public static void Call(IfcForm form, string method) {
            typeof(IfcForm).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Answers the next modal window of this thread: types the text into its text box, if
        /// any, and closes it with this result, as its button or its close box would.
        /// </summary>
        public static void Answer(string text, DialogResult result) {
            EventHandler idle = null;
            idle = (sender, e) => {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal);
                if (dialog == null) return;
                Application.Idle -= idle;
                answered = dialog;
                foreach (TextBox textBox in dialog.Controls.OfType<TextBox>()) textBox.Text = text;
                dialog.DialogResult = result;
            };
            Application.Idle += idle;
        }
    }
}
