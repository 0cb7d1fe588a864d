// Stand-in for the reservation portal, on this machine only.
// Start: mono Portal.exe PORT FOLDER. The folder holds one XML file for each reservation not yet
// confirmed, <Id>.xml with a <Reservierung Id="..."> element. A GET answers
// <Reservierungen> with all of them; a POST lists confirmed ids, one a line, and moves
// their files into the subfolder "bestaetigt", so they are not sent again.
using System;
using System.IO;
using System.Net;
using System.Text;

namespace Ifc.Portal {
    public static class Program {
        public static void Main(string[] args) {
            string folder = args[1];
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://localhost:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Portal auf Port " + args[0] + " mit " + folder);
            while (true) {
                HttpListenerContext context = listener.GetContext();
                StringBuilder answer = new StringBuilder();
                if (context.Request.HttpMethod == "POST") {
                    string body;
                    using (StreamReader reader = new StreamReader(context.Request.InputStream, Encoding.UTF8)) body = reader.ReadToEnd();
                    Directory.CreateDirectory(Path.Combine(folder, "bestaetigt"));
                    foreach (string id in body.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)) {
                        string name = id.Trim() + ".xml";
                        if (File.Exists(Path.Combine(folder, name))) File.Move(Path.Combine(folder, name), Path.Combine(folder, "bestaetigt", name));
                        Console.WriteLine("Bestätigt: " + id);
                    }
                } else {
                    answer.Append("<Reservierungen>");
                    foreach (string file in Directory.GetFiles(folder, "*.xml")) answer.Append(File.ReadAllText(file));
                    answer.Append("</Reservierungen>");
                }
                byte[] bytes = Encoding.UTF8.GetBytes(answer.ToString());
                context.Response.ContentType = "application/xml; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }
    }
}
