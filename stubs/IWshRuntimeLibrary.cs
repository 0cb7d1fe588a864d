// Stand-in for IWshRuntimeLibrary, the Windows Script Host's COM library, absent here.
// Save writes the shortcut file at its address as text: its target and its working folder.
using System.IO;

namespace IWshRuntimeLibrary {
    public interface IWshShortcut {
        string TargetPath { get; set; }
        string WorkingDirectory { get; set; }
        void Save();
    }

    public class WshShell {
        public object CreateShortcut(string pathLink) {
            return new WshShortcut(pathLink);
        }

        private class WshShortcut : IWshShortcut {
            private readonly string fullName;

            public WshShortcut(string pathLink) {
                fullName = pathLink;
            }

            public string TargetPath { get; set; }
            public string WorkingDirectory { get; set; }

            public void Save() {
                File.WriteAllLines(fullName, new[] { TargetPath, WorkingDirectory });
            }
        }
    }
}
