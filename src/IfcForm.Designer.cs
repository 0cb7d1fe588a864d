using System.Windows.Forms;

namespace IfcWin {
    partial class IfcForm : global::System.Windows.Forms.Form
    {
        [global::System.Runtime.InteropServices.DllImport("kernel32.dll")]
        private static extern bool AllocConsole();

        [global::System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern bool ShowWindow(global::System.IntPtr hWnd, int nCmdShow);

        private const int MF_BYCOMMAND = 0;
        public const int SC_CLOSE = 0xF060;

        [global::System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern int DeleteMenu(global::System.IntPtr hMenu, int nPosition, int wFlags);

        [global::System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern global::System.IntPtr GetSystemMenu(global::System.IntPtr hWnd, bool bRevert);

        [global::System.Runtime.InteropServices.DllImport("kernel32.dll", ExactSpelling = true)]
        private static extern global::System.IntPtr GetConsoleWindow();

        private void InitializeConsole()
        {
            AllocConsole();
            global::System.Console.SetWindowSize(60, 30);
            global::System.Console.Title = Program.ifcName + " - Life Protokoll";
            DeleteMenu(GetSystemMenu(GetConsoleWindow(), false), SC_CLOSE, MF_BYCOMMAND);

            global::System.IntPtr windowHandle = GetConsoleWindow();
            if (global::System.IntPtr.Zero != windowHandle)
            {
                ShowWindow(windowHandle, 0); //0 hide, 5 show
            }
        }

        private global::System.Windows.Forms.NotifyIcon notifyIcon;
        private global::System.Windows.Forms.ContextMenu contextMenu;
        private global::System.Windows.Forms.MenuItem menuItemMinimize;
        private global::System.Windows.Forms.MenuItem menuItemOpenApp;
        private global::System.Windows.Forms.MenuItem menuItemExecuteAction;
        private global::System.Windows.Forms.MenuItem menuItemLifeProtocol;
        private global::System.Windows.Forms.MenuItem menuItemOpenProtocol;
        private global::System.Windows.Forms.MenuItem menuItemEditProtocol;
        private global::System.Windows.Forms.MenuItem menuItemEditSettings;
        private global::System.Windows.Forms.MenuItem menuItemInfo;
        private global::System.Windows.Forms.MenuItem menuItemExit;
        private global::System.Windows.Forms.RichTextBox logTextBox;
        private global::System.Windows.Forms.ToolStripMenuItem einstellungenBearbeitenToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem aktionToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem infoToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem lifeProtokollToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem beendenToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private global::System.Windows.Forms.ToolStripMenuItem protokollBearbeitenToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem protokollÖffnenToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem dateiToolStripMenuItem;
        private global::System.Windows.Forms.MenuStrip menuStrip1;
        private global::System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private global::System.Windows.Forms.StatusStrip statusStrip1;
        private global::System.Windows.Forms.Timer timer1;
        private global::System.ComponentModel.IContainer components = null;
        private global::System.Windows.Forms.ToolStripMenuItem autostartMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem windowsServiceMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private global::System.Windows.Forms.ToolStripMenuItem confirmMenuItem;
        private global::System.Windows.Forms.ToolStripMenuItem singleConfirmToolStripMenuItem;
        private global::System.Windows.Forms.ToolStripSeparator toolStripSeparator4;

        public IfcForm()
        {
            InitializeConsole();
            InitializeComponent();

            this.WindowState = FormWindowState.Normal;
            this.ShowInTaskbar = true;

            this.components = this.components ?? new global::System.ComponentModel.Container();
            this.contextMenu = new global::System.Windows.Forms.ContextMenu();
            this.menuItemMinimize = new global::System.Windows.Forms.MenuItem();
            this.menuItemOpenApp = new global::System.Windows.Forms.MenuItem();
            this.menuItemExecuteAction = new global::System.Windows.Forms.MenuItem();
            this.menuItemLifeProtocol = new global::System.Windows.Forms.MenuItem();
            this.menuItemOpenProtocol = new global::System.Windows.Forms.MenuItem();
            this.menuItemEditProtocol = new global::System.Windows.Forms.MenuItem();
            this.menuItemEditSettings = new global::System.Windows.Forms.MenuItem();
            this.menuItemInfo = new global::System.Windows.Forms.MenuItem();
            this.menuItemExit = new global::System.Windows.Forms.MenuItem();
            //
            // contextMenu
            //
            this.contextMenu.MenuItems.AddRange(
                        new global::System.Windows.Forms.MenuItem[] { this.menuItemMinimize });
            this.contextMenu.MenuItems.AddRange(
                        new global::System.Windows.Forms.MenuItem[] { this.menuItemOpenApp });
            this.contextMenu.MenuItems.AddRange(
                        new global::System.Windows.Forms.MenuItem[] { this.menuItemExecuteAction });
            this.contextMenu.MenuItems.AddRange(
                        new global::System.Windows.Forms.MenuItem[] { this.menuItemLifeProtocol });
            this.contextMenu.MenuItems.AddRange(
                        new global::System.Windows.Forms.MenuItem[] { this.menuItemOpenProtocol });
            this.contextMenu.MenuItems.AddRange(
                        new global::System.Windows.Forms.MenuItem[] { this.menuItemEditProtocol });
            this.contextMenu.MenuItems.AddRange(
                        new global::System.Windows.Forms.MenuItem[] { this.menuItemEditSettings });
            this.contextMenu.MenuItems.AddRange(
                        new global::System.Windows.Forms.MenuItem[] { this.menuItemInfo });
            this.contextMenu.MenuItems.AddRange(
                        new global::System.Windows.Forms.MenuItem[] { this.menuItemExit });
            //
            // menuItemMinimize
            //
            this.menuItemMinimize.Index = 0;
            this.menuItemMinimize.Text = "Minimieren";
            this.menuItemMinimize.Click += new global::System.EventHandler(this.menuItemMinimize_Click);
            //
            // menuItemOpenApp
            //
            this.menuItemOpenApp.Index = 1;
            this.menuItemOpenApp.Text = Program.ifcName + " öffnen";
            this.menuItemOpenApp.Click += new global::System.EventHandler(this.menuItemOpenApp_Click);
            //
            // menuItemExecuteAction
            //
            this.menuItemExecuteAction.Index = 2;
            this.menuItemExecuteAction.Text = "Daten Abrufen";
            this.menuItemExecuteAction.Click += new global::System.EventHandler(this.menuItemExecuteAction_Click);
            //
            // menuItemLifeProtocol
            //
            this.menuItemLifeProtocol.Index = 3;
            this.menuItemLifeProtocol.Text = "Life Protokoll";
            this.menuItemLifeProtocol.Click += new global::System.EventHandler(this.menuItemLifeProtocol_Click);
            //
            // menuItemOpenProtocol
            //
            this.menuItemOpenProtocol.Index = 4;
            this.menuItemOpenProtocol.Text = "Protokoll öffnen";
            this.menuItemOpenProtocol.Click += new global::System.EventHandler(this.menuItemOpenProtocol_Click);
            //
            // menuItemEditProtocol
            //
            this.menuItemEditProtocol.Index = 5;
            this.menuItemEditProtocol.Text = "Protokoll bearbeiten";
            this.menuItemEditProtocol.Click += new global::System.EventHandler(this.menuItemEditProtocol_Click);
            //
            // menuItemEditSettings
            //
            this.menuItemEditSettings.Index = 6;
            this.menuItemEditSettings.Text = "Einstellungen bearbeiten";
            this.menuItemEditSettings.Click += new global::System.EventHandler(this.menuItemEditSettings_Click);
            //
            // menuItemInfo
            //
            this.menuItemInfo.Index = 7;
            this.menuItemInfo.Text = "Info";
            this.menuItemInfo.Click += new global::System.EventHandler(this.menuItemInfo_Click);
            //
            // menuItemExit
            //
            this.menuItemExit.Index = 8;
            this.menuItemExit.Text = "Beenden";
            this.menuItemExit.Click += new global::System.EventHandler(this.menuItemExit_Click);
            //
            // ifcForm
            //
            this.ClientSize = new global::System.Drawing.Size(540, 270);
            this.Text = Program.ifcName;
            //
            // notifyIcon
            //
            this.notifyIcon = new global::System.Windows.Forms.NotifyIcon(this.components);
            this.notifyIcon.Icon = new global::System.Drawing.Icon(Ifc.IfcSettings.iconFile);
            this.notifyIcon.ContextMenu = this.contextMenu;
            this.notifyIcon.Text = Program.ifcName;
            this.notifyIcon.Visible = true;
            this.notifyIcon.DoubleClick += new global::System.EventHandler(this.notifyIcon_DoubleClick);

        }

        override protected void Dispose(bool disposing)
        {
            if (disposing)
                if (components != null)
                    components.Dispose();

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new global::System.ComponentModel.Container();
            global::System.ComponentModel.ComponentResourceManager resources = new global::System.ComponentModel.ComponentResourceManager(typeof(IfcForm));
            this.logTextBox = new global::System.Windows.Forms.RichTextBox();
            this.menuStrip1 = new global::System.Windows.Forms.MenuStrip();
            this.dateiToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.protokollÖffnenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.protokollBearbeitenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.einstellungenBearbeitenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new global::System.Windows.Forms.ToolStripSeparator();
            this.autostartMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.windowsServiceMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new global::System.Windows.Forms.ToolStripSeparator();
            this.beendenToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.aktionToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.lifeProtokollToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.infoToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new global::System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new global::System.Windows.Forms.ToolStripStatusLabel();
            this.timer1 = new global::System.Windows.Forms.Timer(this.components);
            this.toolStripSeparator4 = new global::System.Windows.Forms.ToolStripSeparator();
            this.confirmMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.singleConfirmToolStripMenuItem = new global::System.Windows.Forms.ToolStripMenuItem();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.SuspendLayout();
            //
            // logTextBox
            //
            this.logTextBox.Anchor = ((global::System.Windows.Forms.AnchorStyles)((((global::System.Windows.Forms.AnchorStyles.Top | global::System.Windows.Forms.AnchorStyles.Bottom)
                        | global::System.Windows.Forms.AnchorStyles.Left)
                        | global::System.Windows.Forms.AnchorStyles.Right)));
            this.logTextBox.Location = new global::System.Drawing.Point(0, 53);
            this.logTextBox.Name = "logTextBox";
            this.logTextBox.Size = new global::System.Drawing.Size(354, 210);
            this.logTextBox.TabIndex = 0;
            this.logTextBox.Text = "";
            //
            // menuStrip1
            //
            this.menuStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
                        this.dateiToolStripMenuItem,
                        this.aktionToolStripMenuItem,
                        this.lifeProtokollToolStripMenuItem,
                        this.infoToolStripMenuItem });
            this.menuStrip1.Location = new global::System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new global::System.Drawing.Size(354, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            //
            // dateiToolStripMenuItem
            //
            this.dateiToolStripMenuItem.DropDownItems.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
                        this.protokollÖffnenToolStripMenuItem,
                        this.protokollBearbeitenToolStripMenuItem,
                        this.einstellungenBearbeitenToolStripMenuItem,
                        this.toolStripSeparator1,
                        this.confirmMenuItem,
                        this.singleConfirmToolStripMenuItem,
                        this.toolStripSeparator4,
                        this.autostartMenuItem,
                        this.windowsServiceMenuItem,
                        this.toolStripSeparator2,
                        this.beendenToolStripMenuItem });
            this.dateiToolStripMenuItem.Name = "dateiToolStripMenuItem";
            this.dateiToolStripMenuItem.Size = new global::System.Drawing.Size(46, 20);
            this.dateiToolStripMenuItem.Text = "Datei";
            //
            // protokollÖffnenToolStripMenuItem
            //
            this.protokollÖffnenToolStripMenuItem.Name = "protokollÖffnenToolStripMenuItem";
            this.protokollÖffnenToolStripMenuItem.Size = new global::System.Drawing.Size(215, 22);
            this.protokollÖffnenToolStripMenuItem.Text = "Protokoll öffnen";
            this.protokollÖffnenToolStripMenuItem.Click += new global::System.EventHandler(this.protokollÖffnenToolStripMenuItem_Click);
            //
            // protokollBearbeitenToolStripMenuItem
            //
            this.protokollBearbeitenToolStripMenuItem.Name = "protokollBearbeitenToolStripMenuItem";
            this.protokollBearbeitenToolStripMenuItem.Size = new global::System.Drawing.Size(215, 22);
            this.protokollBearbeitenToolStripMenuItem.Text = "Protokoll bearbeiten";
            this.protokollBearbeitenToolStripMenuItem.Click += new global::System.EventHandler(this.protokollBearbeitenToolStripMenuItem_Click);
            //
            // einstellungenBearbeitenToolStripMenuItem
            //
            this.einstellungenBearbeitenToolStripMenuItem.Name = "einstellungenBearbeitenToolStripMenuItem";
            this.einstellungenBearbeitenToolStripMenuItem.Size = new global::System.Drawing.Size(215, 22);
            this.einstellungenBearbeitenToolStripMenuItem.Text = "Einstellungen bearbeiten";
            this.einstellungenBearbeitenToolStripMenuItem.Click += new global::System.EventHandler(this.einstellungenBearbeitenToolStripMenuItem_Click);
            //
            // toolStripSeparator1
            //
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new global::System.Drawing.Size(212, 6);
            //
            // autostartMenuItem
            //
            this.autostartMenuItem.Name = "autostartMenuItem";
            this.autostartMenuItem.Size = new global::System.Drawing.Size(215, 22);
            this.autostartMenuItem.Text = "Autostart";
            this.autostartMenuItem.Click += new global::System.EventHandler(this.autostartMenuItem_Click);
            //
            // windowsServiceMenuItem
            //
            this.windowsServiceMenuItem.Name = "windowsServiceMenuItem";
            this.windowsServiceMenuItem.Size = new global::System.Drawing.Size(215, 22);
            this.windowsServiceMenuItem.Text = "Windows Service Status";
            this.windowsServiceMenuItem.Click += new global::System.EventHandler(this.windowsServiceMenuItem_Click);
            //
            // toolStripSeparator2
            //
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new global::System.Drawing.Size(212, 6);
            //
            // beendenToolStripMenuItem
            //
            this.beendenToolStripMenuItem.Name = "beendenToolStripMenuItem";
            this.beendenToolStripMenuItem.Size = new global::System.Drawing.Size(215, 22);
            this.beendenToolStripMenuItem.Text = "Beenden";
            this.beendenToolStripMenuItem.Click += new global::System.EventHandler(this.beendenToolStripMenuItem_Click);
            //
            // aktionToolStripMenuItem
            //
            this.aktionToolStripMenuItem.Name = "aktionToolStripMenuItem";
            this.aktionToolStripMenuItem.Size = new global::System.Drawing.Size(96, 20);
            this.aktionToolStripMenuItem.Text = "Daten Abrufen";
            this.aktionToolStripMenuItem.Click += new global::System.EventHandler(this.actionToolStripMenuItem_Click);
            //
            // lifeProtokollToolStripMenuItem
            //
            this.lifeProtokollToolStripMenuItem.Name = "lifeProtokollToolStripMenuItem";
            this.lifeProtokollToolStripMenuItem.Size = new global::System.Drawing.Size(89, 20);
            this.lifeProtokollToolStripMenuItem.Text = "Life Protokoll";
            this.lifeProtokollToolStripMenuItem.Click += new global::System.EventHandler(this.lifeProtokollToolStripMenuItem_Click);
            //
            // infoToolStripMenuItem
            //
            this.infoToolStripMenuItem.Name = "infoToolStripMenuItem";
            this.infoToolStripMenuItem.Size = new global::System.Drawing.Size(40, 20);
            this.infoToolStripMenuItem.Text = "Info";
            this.infoToolStripMenuItem.Click += new global::System.EventHandler(this.infoToolStripMenuItem_Click);
            //
            // statusStrip1
            //
            this.statusStrip1.BackColor = global::System.Drawing.SystemColors.ControlLight;
            this.statusStrip1.Dock = global::System.Windows.Forms.DockStyle.Top;
            this.statusStrip1.Items.AddRange(new global::System.Windows.Forms.ToolStripItem[] {
                        this.toolStripStatusLabel1 });
            this.statusStrip1.Location = new global::System.Drawing.Point(0, 24);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.RenderMode = global::System.Windows.Forms.ToolStripRenderMode.Professional;
            this.statusStrip1.Size = new global::System.Drawing.Size(354, 22);
            this.statusStrip1.TabIndex = 2;
            this.statusStrip1.Text = "statusStrip";
            //
            // toolStripStatusLabel1
            //
            this.toolStripStatusLabel1.BackColor = global::System.Drawing.SystemColors.ControlLight;
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new global::System.Drawing.Size(219, 17);
            this.toolStripStatusLabel1.Text = "Protokoll zur letzten manuellen Abfrage:";
            //
            // timer1
            //
            this.timer1.Enabled = true;
            this.timer1.Interval = 300000;
            this.timer1.Tick += new global::System.EventHandler(this.timer1_Tick);
            //
            // toolStripSeparator4
            //
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new global::System.Drawing.Size(212, 6);
            //
            // confirmMenuItem
            //
            this.confirmMenuItem.Checked = true;
            this.confirmMenuItem.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.confirmMenuItem.Name = "confirmMenuItem";
            this.confirmMenuItem.Size = new global::System.Drawing.Size(215, 22);
            this.confirmMenuItem.Text = "Eingang bestätigen";
            this.confirmMenuItem.Click += new global::System.EventHandler(this.confirmMenuItem_Click);
            //
            // singleConfirmToolStripMenuItem
            //
            this.singleConfirmToolStripMenuItem.Checked = true;
            this.singleConfirmToolStripMenuItem.CheckState = global::System.Windows.Forms.CheckState.Checked;
            this.singleConfirmToolStripMenuItem.Name = "singleConfirmToolStripMenuItem";
            this.singleConfirmToolStripMenuItem.Size = new global::System.Drawing.Size(215, 22);
            this.singleConfirmToolStripMenuItem.Text = "Eingang einzeln bestätigen";
            this.singleConfirmToolStripMenuItem.Click += new global::System.EventHandler(this.singleConfirmToolStripMenuItem_Click);
            //
            // IfcForm
            //
            this.ClientSize = new global::System.Drawing.Size(354, 261);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.logTextBox);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((global::System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "IfcForm";
            this.Load += new global::System.EventHandler(this.IfcForm_Load);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);
            global::System.Windows.Forms.DialogResult dialogResult = MessageBox.Show(
                                                        "Möchten sie " + Program.ifcName +
                                                        " wirklich beenden?",
                                                        "Warnung!",
                                                        MessageBoxButtons.YesNo);
            if (dialogResult == DialogResult.Yes)
            {
                Ifc.IfcLog.WriteLog(Ifc.IfcSettings.logFile, Program.ifcName + " wurde beendet.");
                Dispose(true);
                Program.CloseApplication();
            }
            else
            {
                e.Cancel = true;
            }
        }

        protected override void WndProc(ref global::System.Windows.Forms.Message m)
        {
            const int WM_SHOWWINDOW = 0x00000005;

            if (m.Msg == WM_SHOWWINDOW)
            {
                if (WindowState == FormWindowState.Minimized)
                {
                    ShowInTaskbar = false;
                    ShowWindow(GetConsoleWindow(), 0);
                }

            }
            base.WndProc(ref m);
        }

        private void notifyIcon_DoubleClick(object Sender, global::System.EventArgs e)
        {
            if (WindowState == FormWindowState.Minimized)
            {
                WindowState = FormWindowState.Normal;
                ShowInTaskbar = true;
            }
            else
            {
                WindowState = FormWindowState.Minimized;
            }
            Activate();
        }

        private void menuItemMinimize_Click(object Sender, global::System.EventArgs e)
        {
            WindowState = FormWindowState.Minimized;
            ShowWindow(GetConsoleWindow(), 0); //0 hide, 5 show
        }

        private void menuItemOpenApp_Click(object Sender, global::System.EventArgs e)
        {
            WindowState = FormWindowState.Normal;
        }

        private void menuItemExecuteAction_Click(object Sender, global::System.EventArgs e)
        {
            Program.IntervalAction();
            FillLogTextBox();
        }

        private void menuItemLifeProtocol_Click(object Sender, global::System.EventArgs e)
        {
            ShowWindow(GetConsoleWindow(), 1);
        }

        private void menuItemOpenProtocol_Click(object Sender, global::System.EventArgs e)
        {
            WindowState = FormWindowState.Normal;
            FillLogTextBox();
        }

        private void menuItemEditProtocol_Click(object Sender, global::System.EventArgs e)
        {
            if (PasswordDialog("Passwort:", Program.ifcName + " - Protokoll bearbeiten").Equals(Ifc.IfcTools.Password()))
            {
                global::System.Diagnostics.Process.Start(Ifc.IfcSettings.logFile);
            }
        }

        private void menuItemEditSettings_Click(object Sender, global::System.EventArgs e)
        {
            if (PasswordDialog("Passwort:", Program.ifcName + " - Einstellungen bearbeiten").Equals(Ifc.IfcTools.Password()))
            {
                global::System.Diagnostics.Process.Start(Ifc.IfcSettings.settingsFile);
            }
        }

        private void menuItemInfo_Click(object Sender, global::System.EventArgs e)
        {
            ShowInfoBox();
        }

        private void menuItemExit_Click(object Sender, global::System.EventArgs e)
        {
            Close();
        }

        private void actionToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            Program.IntervalAction();
            FillLogTextBox();
        }

        private void lifeProtokollToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            ShowWindow(GetConsoleWindow(), 1);
        }

        private void protokollÖffnenToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            FillLogTextBox();
        }

        private void protokollBearbeitenToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            if (PasswordDialog("Passwort:", Program.ifcName + " - Protokoll bearbeiten").Equals(Ifc.IfcTools.Password()))
            {
                global::System.Diagnostics.Process.Start(Ifc.IfcSettings.logFile);
            }
        }

        private void einstellungenBearbeitenToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            if (PasswordDialog("Passwort:", Program.ifcName + " - Einstellungen bearbeiten").Equals(Ifc.IfcTools.Password()))
            {
                global::System.Diagnostics.Process.Start(Ifc.IfcSettings.settingsFile);
            }
        }

        private void beendenToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            Close();
        }

        private void infoToolStripMenuItem_Click(object sender, global::System.EventArgs e)
        {
            ShowInfoBox();
        }
    }
}
