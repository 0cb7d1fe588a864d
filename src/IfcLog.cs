using System;
using System.IO;

namespace Ifc {
    public static class IfcLog {
        // A log grown past this size is moved aside by CheckLogFile.
        public const long maxLogSize = 1024 * 1024;

        /// <summary>
        /// Appends the text with date and time to the log file and writes the same line to the
        /// console, the "Life Protokoll".
        /// </summary>
        public static void WriteLog(string file, string text) {
            string line = DateTime.Now.ToString("dd.MM.yyyy HH:mm:ss") + " " + text;
            File.AppendAllText(file, line + Environment.NewLine);
            Console.WriteLine(line);
        }

        /// <summary>
        /// The lines of the file, newest first; an empty text while there is no file.
        /// </summary>
        public static string ReverseLines(string file) {
            if (!File.Exists(file)) return "";
            string[] lines = File.ReadAllLines(file);
            Array.Reverse(lines);
            return string.Join(Environment.NewLine, lines);
        }

        /// <summary>
        /// Moves the log of this name in the program's folder aside, under its name plus the date,
        /// once it has grown past maxLogSize, so that the next line begins a fresh log.
        /// </summary>
        public static void CheckLogFile(string fileName) {
            string file = Path.Combine(IfcSettings.programFolder, fileName);
            if (File.Exists(file) && new FileInfo(file).Length > maxLogSize) {
                File.Move(file, Path.Combine(IfcSettings.programFolder, Path.GetFileNameWithoutExtension(fileName) + "_" + DateTime.Now.ToString("yyyy-MM-dd_HHmmss") + Path.GetExtension(fileName)));
            }
        }
    }
}
