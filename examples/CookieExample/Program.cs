using System;
using System.Net;
using RdrWebServer;

namespace CookieExample
{
    /// <summary>
    /// Does the script host's part for クッキー: hands it each cookie given, reads it as a script
    /// would, then changes it and shows that the change reached the wrapped cookie.
    /// </summary>
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 0)
            {
                Console.Error.WriteLine("usage: dotnet run --project examples/CookieExample -- name=value [name=value ...]");
                return 1;
            }
            foreach (string arg in args)
            {
                string[] pair = arg.Split('=', 2);
                クッキー wrapper = new クッキー(new Cookie(pair[0], pair.Length > 1 ? pair[1] : ""));
                Console.WriteLine(pair[0] + ": 内容=" + wrapper.内容 + " パス=" + wrapper.パス + " 失効=" + wrapper.失効);
                wrapper.内容 = "changed";
                wrapper.有効期限 = DateTime.Now.AddDays(-1);
                Cookie cookie = wrapper.Cookie;
                Console.WriteLine("  Cookie: " + cookie.Name + "=" + cookie.Value + " Expired=" + cookie.Expired);
            }
            return 0;
        }
    }
}
