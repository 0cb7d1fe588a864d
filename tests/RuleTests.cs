using System.IO;
using Ifc;
using IfcWin;
using Xunit;
using static SpiderRes.Tests.TestHelpers;

namespace SpiderRes.Tests {
    /// <summary>The rules and error paths the jobs rest on.</summary>
    public class RuleTests {
        public RuleTests() {
            Reset();
        }

        [Fact]
        public void IntervalAction_ConfirmsAllAtOnce() {
            Program.singleConfirmation = false;
            Program.IntervalAction();
            Assert.Equal(new[] { "1001", "1002" }, Ids(IfcSettings.importFolder));
            Assert.Empty(Ids(portalFolder));
            Assert.Contains("Eingang bestätigt: 1001, 1002", File.ReadAllText(IfcSettings.logFile));
        }

        [Fact]
        public void IntervalAction_WithoutConfirmationLeavesThemOnThePortal() {
            Program.confirmation = false;
            Program.IntervalAction();
            Assert.Equal(new[] { "1001", "1002" }, Ids(IfcSettings.importFolder));
            Assert.Equal(new[] { "1001", "1002" }, Ids(portalFolder));
            Assert.DoesNotContain("bestätigt", File.ReadAllText(IfcSettings.logFile));
        }

        [Fact]
        public void IntervalAction_LogsUnreachablePortalAndThrowsNothing() {
            string fetchUrl = IfcSettings.fetchUrl;
            IfcSettings.fetchUrl = "http://localhost:1/reservierungen";
            try {
                Program.IntervalAction();
            } finally {
                IfcSettings.fetchUrl = fetchUrl;
            }
            Assert.Contains("Abruf fehlgeschlagen", File.ReadAllText(IfcSettings.logFile));
            Assert.False(Directory.Exists(IfcSettings.importFolder));
        }

        [Fact]
        public void IntervalAction_LogsWhenThereAreNone() {
            foreach (string file in Directory.GetFiles(portalFolder)) File.Delete(file);
            Program.IntervalAction();
            Assert.Contains("Keine neuen Reservierungen.", File.ReadAllText(IfcSettings.logFile));
        }

        [Fact]
        public void ReverseLines_IsEmptyWithoutFile() {
            Assert.Equal("", IfcLog.ReverseLines(IfcSettings.logFile));
        }

        [Fact]
        public void CheckLogFile_LeavesASmallLogAlone() {
            IfcLog.WriteLog(IfcSettings.logFile, "klein");
            IfcLog.CheckLogFile(IfcSettings.logFileName);
            Assert.Contains("klein", File.ReadAllText(IfcSettings.logFile));
            Assert.Empty(Directory.GetFiles(IfcSettings.programFolder, "SpiderRes_*.log"));
        }
    }
}
