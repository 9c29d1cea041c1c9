// Stand-in for PrinoRel's update server, which can't be had here. Update.exe (CheckForUpdates) asks
// http://updates.example/wp-content/uploads/Programfiloversigt.php?programName=NAME for the
// program's line and downloads the installer from the address in that line; with the http_proxy
// variable pointed at this server, both requests land here. The page is answered from the list file
// Programfiloversigt.txt, one line per program in the answer's own form (|name|address|version|),
// and any other address is served by its file name from the folder files/. An unknown name or file
// gets 404.
// Start: mono UpdateServer.exe PORT [FOLDER], where FOLDER holds Programfiloversigt.txt and files/
// (the folder of UpdateServer.exe when it is left out).
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace UpdateServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            string folder = args.Length > 1 ? args[1] : AppDomain.CurrentDomain.BaseDirectory;
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://*:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Update server on port " + args[0] + ", serving " + folder);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                byte[] body = Answer(context.Request, folder);
                context.Response.StatusCode = body == null ? 404 : 200;
                if (body != null)
                {
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                context.Response.Close();
            }
        }

        static byte[] Answer(HttpListenerRequest request, string folder)
        {
            string name = Path.GetFileName(request.Url.AbsolutePath);
            if (name == "Programfiloversigt.php")
            {
                string programName = request.QueryString["programName"] ?? "";
                string[] fields = File.ReadAllLines(Path.Combine(folder, "Programfiloversigt.txt"))
                    .Select(line => line.Split('|'))
                    .FirstOrDefault(f => f.Length >= 4 && string.Equals(f[1], programName, StringComparison.OrdinalIgnoreCase));
                return fields == null ? null : Encoding.UTF8.GetBytes(string.Join("|", fields));
            }
            string file = Path.Combine(folder, "files", name);
            return File.Exists(file) ? File.ReadAllBytes(file) : null;
        }
    }
}
