// A stand-in for the EVE Online XML API server, which no longer runs: it answers from a data
// folder of accepted keys (keys.txt) and rowsets (<characterID>/<call path>).
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace EveApiServer
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            Start(args[0], args[1]);
            Thread.Sleep(Timeout.Infinite);
        }

        public static void Start(string prefix, string data)
        {
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Task.Run(() =>
            {
                while (true)
                {
                    Answer(listener.GetContext(), data);
                }
            });
        }

        private static void Answer(HttpListenerContext context, string data)
        {
            NameValueCollection query = context.Request.QueryString;
            string file = data + "/" + query["characterID"] + context.Request.Url.AbsolutePath;
            string body = "<error code=\"203\">Authentication failure.</error>";
            if (Array.IndexOf(File.ReadAllLines(data + "/keys.txt"), query["keyID"] + " " + query["vCode"]) >= 0)
            {
                body = File.Exists(file) ? "<result>" + File.ReadAllText(file) + "</result>" : "<error code=\"404\">No such data.</error>";
            }
            // The real API server also wraps currentTime and cachedUntil around the result; this
            // stub sends only the result or error inside eveapi.
            context.Response.OutputStream.Write(Encoding.UTF8.GetBytes("<eveapi version=\"2\">" + body + "</eveapi>"));
            context.Response.Close();
        }
    }
}
