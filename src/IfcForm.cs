/*
 * Holds the form's helper logic behind the menu handlers: a modal password prompt guards the
 * autostart and confirmation toggles, the log view is refilled from the log file, and a timer runs
 * the interval action only while the IfcResService Windows service is not running. Check marks
 * follow outside state: autostart follows whether the startup shortcut exists, and the two
 * confirmation items follow the Program flags they set. Service status is read with
 * ServiceController and shown as menu text and colour, and a missing service is treated as not
 * running.
 */
using System;
using System.Drawing;
using System.IO;
using System.ServiceProcess;
using System.Windows.Forms;
using IWshRuntimeLibrary;
using Ifc;

namespace IfcWin {
    public partial class IfcForm : Form {
        
        /// <summary>
        /// Builds a throwaway modal form and returns the typed text when the dialog ends with OK,
        /// or an empty string when it is dismissed any other way; callers compare this result with
        /// IfcTools.Password().
        /// </summary>
        private static string PasswordDialog(string text, string caption) {
            Form prompt = new Form() {
                Width = 320,
                Height = 160,
                FormBorderStyle = FormBorderStyle.FixedDialog,
                Text = caption,
                MaximizeBox = false,
                MinimizeBox = false,
                StartPosition = FormStartPosition.CenterScreen
            };
            Label textLabel = new Label() { Left = 50, Top = 20, Text = text };
            TextBox textBox = new TextBox() {
                Left = 50,
                Top = 50,
                Width = 200
            };
            textBox.Text = "";
            textBox.PasswordChar = '*';
            textBox.MaxLength = 14;
            Button confirmation = new Button() {
                Text = "Ok",
                Left = 150,
                Width = 100,
                Top = 80,
                DialogResult = DialogResult.OK
            };
            confirmation.Click += (sender, e) => {
                prompt.Close();
            };
            prompt.Controls.Add(textBox);
            prompt.Controls.Add(confirmation);
            prompt.Controls.Add(textLabel);
            // AcceptButton lets Enter press Ok, and the button's DialogResult makes ShowDialog
            // return OK.
            prompt.AcceptButton = confirmation;

            // The return expression is evaluated inside the using block, so textBox.Text is read
            // before the form is disposed.
            using (prompt) {
                return prompt.ShowDialog() == DialogResult.OK ? textBox.Text : "";
            }
        }

        private void ShowInfoBox() {
            AboutBox aboutBox = new AboutBox();
            aboutBox.Show();
        }

        /// <summary>
        /// Each call replaces the whole box content with the log file text; the line order comes
        /// from IfcLog.ReverseLines.
        /// </summary>
        private void FillLogTextBox() {
            logTextBox.Text = IfcLog.ReverseLines(IfcSettings.logFile);
        }

        /// <summary>
        /// The designer sets this timer to 300000 ms, which is five minutes. The interval action is
        /// skipped while the service reports Running; a stopped or uninstalled service lets it run
        /// here.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e) {
            IfcLog.CheckLogFile(IfcSettings.logFileName);
            if (!windowsServiceIsRunning()) Program.IntervalAction();
        }

        /// <summary>
        /// With a wrong password nothing changes. The check mark is set from whether the shortcut
        /// file exists after the delete or create step, so it follows the file system rather than
        /// the click itself.
        /// </summary>
        private void autostartMenuItem_Click(object sender, EventArgs e) {
            if (PasswordDialog("Passwort:", Program.ifcName + " - Autostart bearbeiten").Equals(IfcTools.Password())) {
                try {
                    string startUpFolderPath = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
                    if (autostartMenuItem.Checked) {
                        if (System.IO.File.Exists(startUpFolderPath + "\\SpiderRes.lnk")) {
                            System.IO.File.Delete(startUpFolderPath + "\\SpiderRes.lnk");
                        }
                        if (!System.IO.File.Exists(startUpFolderPath + "\\SpiderRes.lnk")) autostartMenuItem.Checked = false;
                    } else {
                        // These paths are built from the executable's folder, whatever the process
                        // working directory is. If SpiderRes.exe is not found there, no shortcut is
                        // written.
                        if (System.IO.File.Exists(IfcSettings.programFolder + "\\SpiderRes.exe") && Directory.Exists(startUpFolderPath)) {
                            // The WshShell COM object writes a .lnk shortcut whose target and
                            // working directory both point into the program folder.
                            WshShell shell = new WshShell();
                            string shortcutAddress = startUpFolderPath + "\\SpiderRes.lnk";
                            IWshShortcut shortcut = (IWshShortcut)shell.CreateShortcut(shortcutAddress);
                            shortcut.TargetPath = IfcSettings.programFolder + "\\SpiderRes.exe";
                            shortcut.WorkingDirectory = IfcSettings.programFolder;
                            shortcut.Save();
                        }
                        if (System.IO.File.Exists(startUpFolderPath + "\\SpiderRes.lnk")) autostartMenuItem.Checked = true;
                    }
                } catch (Exception ex) {
                    // An exception from the file or shortcut calls is shown to the user. If it is
                    // thrown before the check mark is updated, the mark keeps its earlier state.
                    MessageBox.Show(ex.Message, Program.ifcName);
                }
            }
        }

        /// <summary>
        /// Uses the same three-way status logic as IfcForm_Load. Reading Status throws
        /// InvalidOperationException when no service with this name exists, and that case is shown
        /// as not installed.
        /// </summary>
        private void windowsServiceMenuItem_Click(object sender, EventArgs e) {
            using (ServiceController sc = new ServiceController("IfcResService")) {
                try {
                    if (sc.Status == ServiceControllerStatus.Running) {
                        windowsServiceMenuItem.Text = "Service wurde gestartet";
                        windowsServiceMenuItem.ForeColor = Color.Green;
                    } else {
                        windowsServiceMenuItem.Text = "Service wurde nicht gestartet";
                        windowsServiceMenuItem.ForeColor = Color.Black;
                    }
                } catch (InvalidOperationException) {
                    windowsServiceMenuItem.Text = "Service ist nicht installiert";
                    windowsServiceMenuItem.ForeColor = Color.Black;
                }
            }
        }

        private void IfcForm_Load(object sender, EventArgs e) {
            // Autostart is shown as checked only when the shortcut is already present in the
            // startup folder.
            if (System.IO.File.Exists(Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\SpiderRes.lnk")) autostartMenuItem.Checked = true;
            using (ServiceController sc = new ServiceController("IfcResService")) {
                try {
                    if (sc.Status == ServiceControllerStatus.Running) {
                        windowsServiceMenuItem.Text = "Service wurde gestartet";
                        windowsServiceMenuItem.ForeColor = Color.Green;
                    } else {
                        windowsServiceMenuItem.Text = "Service wurde nicht gestartet";
                        windowsServiceMenuItem.ForeColor = Color.Black;
                    }
                } catch (InvalidOperationException) {
                    windowsServiceMenuItem.Text = "Service ist nicht installiert";
                    windowsServiceMenuItem.ForeColor = Color.Black;
                }
            }
        }

        /// <summary>
        /// Returns true only for Running; any other status, or a service that does not exist, gives
        /// false.
        /// </summary>
        private bool windowsServiceIsRunning() {
            using (ServiceController sc = new ServiceController("IfcResService")) {
                try {
                    if (sc.Status == ServiceControllerStatus.Running) return true;
                    return false;
                } catch (InvalidOperationException) {
                    return false;
                }
            }
        }

        /// <summary>
        /// After the correct password, Program.confirmation and the check mark are flipped
        /// together, so the mark shows the last value set here.
        /// </summary>
        private void confirmMenuItem_Click(object sender, EventArgs e) {
            if (PasswordDialog("Passwort:", Program.ifcName + " - Reservierungen bestätigen").Equals(IfcTools.Password())) {
                if (confirmMenuItem.Checked) {
                    Program.confirmation = false;
                    confirmMenuItem.Checked = false;
                } else {
                    Program.confirmation = true;
                    confirmMenuItem.Checked = true;
                }
            }
        }

        /// <summary>
        /// Follows the same pattern as confirmMenuItem_Click, but for Program.singleConfirmation.
        /// </summary>
        private void singleConfirmToolStripMenuItem_Click(object sender, EventArgs e) {
            if (PasswordDialog("Passwort:", Program.ifcName + " - Reservierungen einzeln bestätigen").Equals(IfcTools.Password())) {
                if (singleConfirmToolStripMenuItem.Checked) {
                    Program.singleConfirmation = false;
                    singleConfirmToolStripMenuItem.Checked = false;
                } else {
                    Program.singleConfirmation = true;
                    singleConfirmToolStripMenuItem.Checked = true;
                }
            }
        }
    }
}
