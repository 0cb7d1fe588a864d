using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Windows.Forms;
using System.Xml.Linq;
using Ifc;

namespace IfcWin {
    public static class Program {
        public static string ifcName = "SpiderRes";
        // Both start on, as the designer checks "Eingang bestätigen" and "Eingang einzeln bestätigen".
        public static bool confirmation = true;
        public static bool singleConfirmation = true;

        [STAThread]
        private static void Main() {
            IfcLog.WriteLog(IfcSettings.logFile, ifcName + " wurde gestartet.");
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new IfcForm());
        }

        public static void CloseApplication() {
            Environment.Exit(0);
        }

        /// <summary>
        /// Fetches the new reservations from the portal, saves each into the import folder and
        /// confirms their receipt: not at all without confirmation, each right after it is saved
        /// with single confirmation, else all together at the end. A failure is logged and ends
        /// this fetch; nothing is thrown, since the timer calls this.
        /// </summary>
        public static void IntervalAction() {
            try {
                using (WebClient client = new WebClient()) {
                    client.Encoding = System.Text.Encoding.UTF8;
                    XElement root = XElement.Parse(client.DownloadString(IfcSettings.fetchUrl));
                    if (root.Name != "Reservierungen") throw new FormatException("Die Antwort enthält keine Reservierungen.");
                    List<XElement> reservations = new List<XElement>(root.Elements("Reservierung"));
                    if (reservations.Count == 0) {
                        IfcLog.WriteLog(IfcSettings.logFile, "Keine neuen Reservierungen.");
                        return;
                    }
                    IfcLog.WriteLog(IfcSettings.logFile, reservations.Count + " neue Reservierungen abgerufen.");
                    Directory.CreateDirectory(IfcSettings.importFolder);
                    List<string> saved = new List<string>();
                    foreach (XElement reservation in reservations) {
                        string id = (string)reservation.Attribute("Id");
                        reservation.Save(Path.Combine(IfcSettings.importFolder, id + ".xml"));
                        IfcLog.WriteLog(IfcSettings.logFile, "Reservierung " + id + " gespeichert.");
                        saved.Add(id);
                        if (confirmation && singleConfirmation) Confirm(client, new List<string> { id });
                    }
                    if (confirmation && !singleConfirmation) Confirm(client, saved);
                }
            } catch (Exception ex) {
                IfcLog.WriteLog(IfcSettings.logFile, "Abruf fehlgeschlagen: " + ex.Message);
            }
        }

        private static void Confirm(WebClient client, List<string> ids) {
            client.UploadString(IfcSettings.confirmUrl, "POST", string.Join("\n", ids));
            IfcLog.WriteLog(IfcSettings.logFile, "Eingang bestätigt: " + string.Join(", ", ids));
        }
    }
}
