using System;
using System.IO;
using System.Net;

namespace RdrWebServer
{
    internal static class Program
    {
        /// <summary>
        /// Serves the files under DocumentRoot on Port, with the settings read from
        /// RdrServerSettings.xml in the current directory.
        /// </summary>
        private static int Main()
        {
            RdrServerSettings settings = RdrServerSettings.取得する("RdrServerSettings.xml");
            // A first start writes the defaults back, so the user has a file to edit.
            if (settings.DocumentRoot == null || settings.Port == 0)
            {
                settings.DocumentRoot ??= Directory.GetCurrentDirectory();
                if (settings.Port == 0)
                    settings.Port = 80;
                settings.保存する();
            }

            HttpListener listener = new HttpListener();
            try
            {
                listener.Prefixes.Add("http://*:" + settings.Port + "/");
                listener.Start();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine("Cannot listen on port " + settings.Port + ": " + e.Message);
                return 1;
            }
            Console.WriteLine("Serving " + settings.DocumentRoot + " at http://localhost:" + settings.Port + "/");
            // Only paths under this folder are served; an escaped "..%2F" must not lead out of it.
            string root = Path.GetFullPath(settings.DocumentRoot + Path.DirectorySeparatorChar);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                string path = Path.GetFullPath(Path.Combine(root, Uri.UnescapeDataString(context.Request.Url.AbsolutePath).TrimStart('/')));
                if (Directory.Exists(path))
                    path = Path.Combine(path, "index.html");
                if (path.StartsWith(root, StringComparison.Ordinal) && File.Exists(path))
                {
                    byte[] body = File.ReadAllBytes(path);
                    context.Response.ContentLength64 = body.Length;
                    context.Response.OutputStream.Write(body, 0, body.Length);
                }
                else
                {
                    context.Response.StatusCode = 404;
                }
                context.Response.Close();
            }
        }
    }
}
