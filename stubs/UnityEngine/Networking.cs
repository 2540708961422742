// Stand-in for UnityEngine.Networking: UnityWebRequest sends real HTTP with HttpClient, and its handlers
// hold the bytes; CertificateHandler is the base a custom certificate check overrides.
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking
{
    public class UnityWebRequest : IDisposable
    {
        public enum Result
        {
            InProgress,
            Success,
            ConnectionError,
            ProtocolError,
            DataProcessingError
        }

        private static readonly HttpClient client = new HttpClient { Timeout = Timeout.InfiniteTimeSpan };
        private readonly Dictionary<string, string> headers = new Dictionary<string, string>();
        private readonly CancellationTokenSource cancel = new CancellationTokenSource();

        public string url { get; set; }
        public string method { get; set; } = "GET";
        /// <summary>Seconds; 0 waits for ever.</summary>
        public int timeout { get; set; }
        public UploadHandler uploadHandler { get; set; }
        public DownloadHandler downloadHandler { get; set; }
        public bool disposeDownloadHandlerOnDispose { get; set; }
        public bool disposeUploadHandlerOnDispose { get; set; }
        public Result result { get; private set; } = Result.InProgress;
        public long responseCode { get; private set; }
        public string error { get; private set; }

        public UnityWebRequest(string url)
        {
            this.url = url;
        }

        public UnityWebRequest(string url, string method)
        {
            this.url = url;
            this.method = method;
        }

        public static UnityWebRequest Get(string uri) => new UnityWebRequest(uri, "GET") { downloadHandler = new DownloadHandlerBuffer() };

        public static UnityWebRequest Delete(string uri) => new UnityWebRequest(uri, "DELETE");

        public void SetRequestHeader(string name, string value)
        {
            headers[name] = value;
        }

        public UnityWebRequestAsyncOperation SendWebRequest()
        {
            var operation = new UnityWebRequestAsyncOperation();
            Task.Run(async () =>
            {
                await Send();
                operation.Finish();
            });
            return operation;
        }

        public void Abort()
        {
            cancel.Cancel();
        }

        public void Dispose()
        {
            cancel.Dispose();
        }

        private async Task Send()
        {
            try
            {
                using var message = new HttpRequestMessage(new HttpMethod(method), url);
                if (uploadHandler?.data != null)
                {
                    message.Content = new ByteArrayContent(uploadHandler.data);
                }
                foreach (var header in headers)
                {
                    if (!message.Headers.TryAddWithoutValidation(header.Key, header.Value))
                    {
                        message.Content ??= new ByteArrayContent(Array.Empty<byte>());
                        message.Content.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }
                }
                using var token = CancellationTokenSource.CreateLinkedTokenSource(cancel.Token);
                if (timeout > 0)
                {
                    token.CancelAfter(TimeSpan.FromSeconds(timeout));
                }
                using var response = await client.SendAsync(message, token.Token);
                responseCode = (long)response.StatusCode;
                byte[] body = await response.Content.ReadAsByteArrayAsync(token.Token);
                downloadHandler?.Receive(body);
                if (responseCode >= 400)
                {
                    error = "HTTP/1.1 " + responseCode + " " + response.ReasonPhrase;
                    result = Result.ProtocolError;
                }
                else
                {
                    result = Result.Success;
                }
            }
            catch (Exception e)
            {
                error = cancel.IsCancellationRequested ? "Request aborted" : e.Message;
                result = Result.ConnectionError;
            }
        }
    }

    public sealed class UnityWebRequestAsyncOperation : AsyncOperation
    {
        private volatile bool done;

        public override bool isDone => done;

        internal void Finish() => done = true;
    }

    public class UploadHandler : IDisposable
    {
        public byte[] data { get; protected set; }

        public void Dispose()
        {
        }
    }

    public sealed class UploadHandlerRaw : UploadHandler
    {
        public UploadHandlerRaw(byte[] data)
        {
            this.data = data;
        }
    }

    public class DownloadHandler : IDisposable
    {
        public byte[] data { get; private set; }

        public string text => data == null ? null : Encoding.UTF8.GetString(data);

        internal void Receive(byte[] body) => data = body;

        public void Dispose()
        {
        }
    }

    public sealed class DownloadHandlerBuffer : DownloadHandler
    {
    }

    public class CertificateHandler : IDisposable
    {
        /// <summary>Unity refuses every certificate unless a handler says otherwise.</summary>
        protected virtual bool ValidateCertificate(byte[] certificateData) => false;

        public void Dispose()
        {
        }
    }
}
