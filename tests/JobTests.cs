using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Ifc;
using IfcWin;
using Xunit;
using static SpiderRes.Tests.TestHelpers;

namespace SpiderRes.Tests {
    /// <summary>The jobs of JOBS.md, each through IfcForm as the program joins it.</summary>
    public class JobTests {
        [DllImport("libwinapi.so")]
        private static extern bool IsWindowVisible(IntPtr hWnd);

        private static readonly IntPtr consoleWindow = new IntPtr(1);

        public JobTests() {
            Reset();
        }

        [Fact]
        public void StartThenBeendenJa_LogsBothAndEndsTheProcess() {
            string before = Xdotool("search --onlyvisible --name ^SpiderRes$");
            ProcessStartInfo start = new ProcessStartInfo("mono", "SpiderRes.exe") { WorkingDirectory = testFolder, UseShellExecute = false };
            start.EnvironmentVariables["MONO_IOMAP"] = "all";
            using (Process program = Process.Start(start)) {
                try {
                    string window = null;
                    for (int i = 0; i < 100 && window == null; i++) {
                        Thread.Sleep(200);
                        window = Xdotool("search --onlyvisible --name ^SpiderRes$").Split('\n').FirstOrDefault(w => w != "" && !before.Contains(w));
                    }
                    // Datei, then its last item Beenden, until the prompt shows; Enter on its first button "Ja".
                    string prompt = "";
                    for (int i = 0; i < 3 && prompt == ""; i++) {
                        Thread.Sleep(1000);
                        Xdotool("mousemove --window " + window + " 37 13 click 1");
                        Thread.Sleep(1000);
                        Xdotool("mousemove --window " + window + " 80 212 click 1");
                        Thread.Sleep(1000);
                        prompt = Xdotool("search --onlyvisible --name ^Warnung!$").Trim();
                    }
                    Xdotool("key Return");
                    Assert.True(program.WaitForExit(10000));
                } finally {
                    if (!program.HasExited) program.Kill();
                }
            }
            string log = File.ReadAllText(IfcSettings.logFile);
            Assert.Contains("SpiderRes wurde gestartet.", log);
            Assert.Contains("SpiderRes wurde beendet.", log);
        }

        private static string Xdotool(string arguments) {
            using (Process xdotool = Process.Start(new ProcessStartInfo("xdotool", arguments) { UseShellExecute = false, RedirectStandardOutput = true })) {
                if (!xdotool.WaitForExit(20000)) xdotool.Kill();
                return xdotool.StandardOutput.ReadToEnd();
            }
        }

        [Fact]
        public void Start_HidesConsoleAndShowsServiceState() {
            using (IfcForm form = ShowForm()) {
                Assert.False(IsWindowVisible(consoleWindow));
                Assert.Equal("Service ist nicht installiert", Member<ToolStripMenuItem>(form, "windowsServiceMenuItem").Text);
                Assert.True(form.Visible);
            }
        }

        [Fact]
        public void DatenAbrufen_SavesConfirmsAndShowsLogNewestFirst() {
            using (IfcForm form = ShowForm()) {
                Member<ToolStripMenuItem>(form, "aktionToolStripMenuItem").PerformClick();
                Assert.Equal(new[] { "1001", "1002" }, Ids(IfcSettings.importFolder));
                Assert.Empty(Ids(portalFolder));
                Assert.EndsWith("Eingang bestätigt: 1002", Member<RichTextBox>(form, "logTextBox").Lines[0]);
            }
        }

        [Fact]
        public void TimerTick_MovesBigLogAsideAndFetches() {
            File.WriteAllText(IfcSettings.logFile, new string('x', (int)IfcLog.maxLogSize + 1));
            using (IfcForm form = ShowForm()) {
                Call(form, "timer1_Tick");
                form.Dispose();
                Assert.False(Member<System.Windows.Forms.Timer>(form, "timer1").Enabled);
            }
            Assert.Single(Directory.GetFiles(IfcSettings.programFolder, "SpiderRes_*.log"));
            Assert.True(new FileInfo(IfcSettings.logFile).Length < 1000);
            Assert.Equal(new[] { "1001", "1002" }, Ids(IfcSettings.importFolder));
            foreach (string old in Directory.GetFiles(IfcSettings.programFolder, "SpiderRes_*.log")) File.Delete(old);
        }

        [Fact]
        public void WindowsServiceStatus_FollowsTheServiceAndTimerSkipsFetch() {
            string service = Path.Combine(Path.GetTempPath(), "IfcResService");
            File.Copy("/bin/sleep", service, true);
            using (IfcForm form = ShowForm())
            using (Process running = Process.Start(service, "30")) {
                ToolStripMenuItem item = Member<ToolStripMenuItem>(form, "windowsServiceMenuItem");
                item.PerformClick();
                Assert.Equal("Service wurde gestartet", item.Text);
                Assert.Equal(Color.Green, item.ForeColor);
                Call(form, "timer1_Tick");
                Assert.Equal(new[] { "1001", "1002" }, Ids(portalFolder));
                running.Kill();
                running.WaitForExit();
                item.PerformClick();
                Assert.Equal("Service ist nicht installiert", item.Text);
            }
        }

        [Fact]
        public void ProtokollOeffnen_TrayRestoresWindowAndShowsLogNewestFirst() {
            IfcLog.WriteLog(IfcSettings.logFile, "erste Zeile");
            IfcLog.WriteLog(IfcSettings.logFile, "zweite Zeile");
            using (IfcForm form = ShowForm()) {
                form.WindowState = FormWindowState.Minimized;
                Member<MenuItem>(form, "menuItemOpenProtocol").PerformClick();
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                string[] lines = Member<RichTextBox>(form, "logTextBox").Lines;
                Assert.EndsWith("zweite Zeile", lines[0]);
                Assert.EndsWith("erste Zeile", lines[1]);
            }
        }

        [Theory]
        [InlineData("protokollBearbeitenToolStripMenuItem")]
        [InlineData("einstellungenBearbeitenToolStripMenuItem")]
        public void BearbeitenNeedsPasswordToOpenTheFile(string itemName) {
            using (IfcForm form = ShowForm()) {
                ToolStripMenuItem item = Member<ToolStripMenuItem>(form, itemName);
                Answer("falsch", DialogResult.OK);
                item.PerformClick();
                Answer(password, DialogResult.OK);
                // Mono cannot open a text file with another program ("Access denied"); reaching
                // that call is what is seen here.
                Exception opened = Record.Exception(() => item.PerformClick());
                Assert.True(opened == null || opened.GetBaseException() is Win32Exception, opened?.ToString());
            }
        }

        [Theory]
        [InlineData("confirmMenuItem", "confirmation")]
        [InlineData("singleConfirmToolStripMenuItem", "singleConfirmation")]
        public void ConfirmToggles_FlipFlagAndMarkOnlyAfterPassword(string itemName, string flagName) {
            Func<bool> flag = () => (bool)typeof(Program).GetField(flagName).GetValue(null);
            using (IfcForm form = ShowForm()) {
                ToolStripMenuItem item = Member<ToolStripMenuItem>(form, itemName);
                Answer(password, DialogResult.OK);
                item.PerformClick();
                Assert.True(answered.IsDisposed);
                Assert.False(flag());
                Assert.False(item.Checked);
                Answer("", DialogResult.OK);
                item.PerformClick();
                Answer(password, DialogResult.Cancel);
                item.PerformClick();
                Assert.False(flag());
                Assert.False(item.Checked);
                Answer(password, DialogResult.OK);
                item.PerformClick();
                Assert.True(flag());
                Assert.True(item.Checked);
            }
        }

        [Fact]
        public void Autostart_MarkFollowsTheShortcut() {
            string shortcut = Environment.GetFolderPath(Environment.SpecialFolder.Startup) + "\\SpiderRes.lnk";
            File.WriteAllText(shortcut, "");
            try {
                using (IfcForm form = ShowForm()) {
                    ToolStripMenuItem item = Member<ToolStripMenuItem>(form, "autostartMenuItem");
                    Assert.True(item.Checked);
                    Answer("falsch", DialogResult.OK);
                    item.PerformClick();
                    Assert.True(File.Exists(shortcut));
                    Answer(password, DialogResult.OK);
                    item.PerformClick();
                    Assert.False(File.Exists(shortcut));
                    Assert.False(item.Checked);
                }
            } finally {
                File.Delete(shortcut);
            }
        }

        [Fact]
        public void LifeProtokoll_ShowsTheConsole() {
            using (IfcForm form = ShowForm()) {
                Assert.False(IsWindowVisible(consoleWindow));
                Member<ToolStripMenuItem>(form, "lifeProtokollToolStripMenuItem").PerformClick();
                Assert.True(IsWindowVisible(consoleWindow));
            }
        }

        [Fact]
        public void Info_OpensTheAboutBox() {
            using (IfcForm form = ShowForm()) {
                Member<ToolStripMenuItem>(form, "infoToolStripMenuItem").PerformClick();
                AboutBox about = Application.OpenForms.OfType<AboutBox>().Single();
                about.Close();
            }
        }

        [Fact]
        public void BeendenNein_KeepsRunning() {
            using (IfcForm form = ShowForm()) {
                Answer(null, DialogResult.No);
                Member<ToolStripMenuItem>(form, "beendenToolStripMenuItem").PerformClick();
                Assert.True(form.Visible);
                Assert.DoesNotContain("beendet", IfcLog.ReverseLines(IfcSettings.logFile));
            }
        }

        [Fact]
        public void Tray_MinimisesAndRestoresTheWindow() {
            using (IfcForm form = ShowForm()) {
                MenuItem minimize = Member<MenuItem>(form, "menuItemMinimize");
                minimize.PerformClick();
                Settle();
                Assert.Equal(FormWindowState.Minimized, form.WindowState);
                Member<MenuItem>(form, "menuItemOpenApp").PerformClick();
                Settle();
                Assert.Equal(FormWindowState.Normal, form.WindowState);
                minimize.PerformClick();
                Settle();
                Call(form, "notifyIcon_DoubleClick");
                Settle();
                Assert.Equal(FormWindowState.Normal, form.WindowState);
            }
        }
    }
}
