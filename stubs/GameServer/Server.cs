// Stand-in for the game's server: an HttpListener on the server setting that keeps every request it got and
// answers each path with what the host gave it for that path, else 200 and an empty body; a folder it is
// given is served as files, with Range honoured.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Threading.Tasks;

namespace GameServer
{
    public sealed class Request
    {
        public string Method;
        public string Path;
        public Dictionary<string, string> Headers = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string Body;
    }

    public sealed class Server : IDisposable
    {
        private readonly HttpListener listener = new HttpListener();
        private readonly Dictionary<string, (int Status, string Body)> answers = new Dictionary<string, (int, string)>();
        private readonly List<Request> requests = new List<Request>();

        /// <summary>Files under this folder are served by their path; null serves none.</summary>
        public string Folder { get; set; }

        /// <summary>Listens on the address, for example TELEMETRY_SERVER's value.</summary>
        public Server(string address)
        {
            listener.Prefixes.Add(address.TrimEnd('/') + "/");
            listener.Start();
            Task.Run(Serve);
        }

        public List<Request> Requests
        {
            get { lock (requests) return new List<Request>(requests); }
        }

        public void Answer(string path, int status, string body)
        {
            lock (answers) answers[path] = (status, body);
        }

        public void Clear()
        {
            lock (requests) requests.Clear();
            lock (answers) answers.Clear();
        }

        public void Dispose()
        {
            listener.Close();
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try
                {
                    context = await listener.GetContextAsync();
                }
                catch (Exception)
                {
                    return;
                }
                _ = Task.Run(() => Handle(context));
            }
        }

        private void Handle(HttpListenerContext context)
        {
            var request = new Request { Method = context.Request.HttpMethod, Path = context.Request.Url.AbsolutePath };
            foreach (string key in context.Request.Headers.AllKeys)
            {
                request.Headers[key] = context.Request.Headers[key];
            }
            using (var reader = new StreamReader(context.Request.InputStream, Encoding.UTF8))
            {
                request.Body = reader.ReadToEnd();
            }
            lock (requests) requests.Add(request);

            var response = context.Response;
            try
            {
                byte[] body;
                (int Status, string Body) answer;
                bool answered;
                lock (answers) answered = answers.TryGetValue(request.Path, out answer);
                string file = Folder == null ? null : Path.Combine(Folder, request.Path.TrimStart('/'));
                if (answered)
                {
                    response.StatusCode = answer.Status;
                    body = Encoding.UTF8.GetBytes(answer.Body ?? "");
                }
                else if (file != null && File.Exists(file))
                {
                    body = File.ReadAllBytes(file);
                    string range = context.Request.Headers["Range"];
                    if (range != null && range.StartsWith("bytes="))
                    {
                        string[] bounds = range.Substring(6).Split('-');
                        long from = long.Parse(bounds[0]);
                        long to = bounds[1].Length > 0 ? long.Parse(bounds[1]) : body.Length - 1;
                        response.StatusCode = 206;
                        response.Headers["Content-Range"] = $"bytes {from}-{to}/{body.Length}";
                        body = body.AsSpan((int)from, (int)(to - from + 1)).ToArray();
                    }
                }
                else if (Folder != null)
                {
                    response.StatusCode = 404;
                    body = Array.Empty<byte>();
                }
                else
                {
                    body = Array.Empty<byte>();
                }
                response.ContentLength64 = body.Length;
                if (request.Method != "HEAD")
                {
                    response.OutputStream.Write(body, 0, body.Length);
                }
            }
            finally
            {
                response.Close();
            }
        }
    }
}
