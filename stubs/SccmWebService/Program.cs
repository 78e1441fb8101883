// Stand-in for the suite's SCCM web service, written for this project: the program. It listens on
// a loopback URL, answers SOAP posts through SoapEndpoint and serves the files folder to GET.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace SccmWebServiceStandIn
{
    internal static class Program
    {
        private static int Main(string[] args)
        {
            string prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:8080/sccmmanager/";
            if (!prefix.EndsWith("/"))
                prefix += "/";

            string baseDirectory = AppDomain.CurrentDomain.BaseDirectory;
            var database = new Database(baseDirectory);
            var endpoint = new SoapEndpoint(new Operations(database));
            string filesDirectory = Path.Combine(baseDirectory, "files");

            var listener = new HttpListener();
            listener.Prefixes.Add(prefix);
            listener.Start();
            Console.WriteLine("SCCM web service stand-in listening on " + prefix);

            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                ThreadPool.QueueUserWorkItem(_ => Answer(context, prefix, endpoint, filesDirectory));
            }
        }

        private static void Answer(HttpListenerContext context, string prefix, SoapEndpoint endpoint, string filesDirectory)
        {
            HttpListenerResponse response = context.Response;
            try
            {
                if (context.Request.HttpMethod == "POST")
                {
                    endpoint.Answer(context.Request, response);
                }
                else
                {
                    // GET <prefix>Assemblies/X.dll reads files/Assemblies/X.dll.
                    string relative = Uri.UnescapeDataString(context.Request.Url.AbsolutePath.Substring(new Uri(prefix).AbsolutePath.Length));
                    string path = Path.GetFullPath(Path.Combine(filesDirectory, relative));
                    if (!path.StartsWith(Path.GetFullPath(filesDirectory)) || !File.Exists(path))
                    {
                        response.StatusCode = 404;
                    }
                    else
                    {
                        byte[] content = File.ReadAllBytes(path);
                        response.ContentType = "application/octet-stream";
                        response.ContentLength64 = content.Length;
                        response.OutputStream.Write(content, 0, content.Length);
                    }
                }
            }
            catch (Exception exc)
            {
                Console.Error.WriteLine(exc);
                response.StatusCode = 500;
            }
            finally
            {
                response.Close();
            }
        }
    }
}
