// Stand-in for the department's web service (an ASMX service answering JSON) and for the route
// distance service that class_wb asks, neither of which can be had here. It listens on this
// machine, keeps its data in memory (seeded from seed.json beside it, then what the program saves),
// stores uploaded files under Uploads/ in its working folder (emptied at its start, as its data
// starts afresh) and serves them back, and computes every answer from that data and the request.
// No SMS gateway can be had: the messages it would send are printed on its console.
using System;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace WebService
{
    static class Program
    {
        static void Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8765/";
            Service service = new Service(JObject.Parse(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"))));
            if (Directory.Exists("Uploads")) Directory.Delete("Uploads", true);
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("Web service stand-in listening on " + prefix);
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                try
                {
                    Answer(service, context);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex);
                    context.Response.StatusCode = 500;
                }
                context.Response.Close();
            }
        }

        /// <summary>
        /// A stored upload at any address ending in Uploads/folder/name (letters' case aside), the
        /// distance service at .../distancematrix/json, or a web method posted to .../name.
        /// </summary>
        static void Answer(Service service, HttpListenerContext context)
        {
            string path = Uri.UnescapeDataString(context.Request.Url.AbsolutePath);
            Match upload = Regex.Match(path, "Uploads/([^/]+)/([^/]+)$", RegexOptions.IgnoreCase);
            System.Reflection.MethodInfo method = typeof(Service).GetMethod(path.Substring(path.LastIndexOf('/') + 1));
            string file = upload.Success ? service.FindUpload(upload.Groups[1].Value, upload.Groups[2].Value) : null;
            byte[] body;
            if (file != null)
            {
                body = File.ReadAllBytes(file);
            }
            else if (path.EndsWith("/distancematrix/json"))
            {
                body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(Service.Distance(context.Request.QueryString)));
            }
            else if (context.Request.HttpMethod == "POST" && method != null && method.ReturnType == typeof(object))
            {
                NameValueCollection form = HttpUtility.ParseQueryString(new StreamReader(context.Request.InputStream).ReadToEnd());
                object reply = method.Invoke(service, new object[] { form });
                body = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(reply));
            }
            else
            {
                context.Response.StatusCode = 404;
                return;
            }
            // Each answer closes its connection: Mono's client waits for a HEAD answer's body on a
            // kept connection.
            context.Response.KeepAlive = false;
            context.Response.ContentLength64 = body.Length;
            if (context.Request.HttpMethod != "HEAD")
            {
                context.Response.OutputStream.Write(body, 0, body.Length);
            }
        }
    }
}
