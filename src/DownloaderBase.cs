namespace Telemetry
{
    public delegate void ResultCallback(bool success, string body, int statusCode);

    public delegate void ErrorCallback(string message);

    public delegate void CompletionCallback();

    /// <summary>
    /// Raised when a download has its response and begins writing.
    /// </summary>
    public delegate void StartCallback();

    public enum DownloadMode
    {
        /// <summary>Asynchronous request; the file is written anew.</summary>
        Async,
        /// <summary>On its own thread; a partial file is resumed with a Range request.</summary>
        Resume
    }

    public class DownloadOptions
    {
        /// <summary>Milliseconds.</summary>
        public int Timeout = 20000;

        public string Method = "GET";
    }

    /// <summary>
    /// Holds what a download or request was given, so that the derived class reads it from fields.
    /// </summary>
    public abstract class DownloaderBase
    {
        protected string requestUrl;
        protected string filePath;
        protected int timeout;
        protected string method;
        protected long downloadedBytes;
        protected long totalBytes;
        protected float progress;
        protected bool stopRequested;
        protected StartCallback startCallback;
        protected ErrorCallback errorCallback;
        protected CompletionCallback completionCallback;
        protected ResultCallback resultCallback;

        public virtual void Download(string url, string savePath, DownloadMode mode = DownloadMode.Async, DownloadOptions options = null, StartCallback handler = null, ErrorCallback onError = null, CompletionCallback onComplete = null)
        {
            options ??= new DownloadOptions();
            requestUrl = url;
            filePath = savePath;
            timeout = options.Timeout;
            method = options.Method;
            startCallback = handler;
            errorCallback = onError;
            completionCallback = onComplete;
            downloadedBytes = 0;
            totalBytes = 0;
            progress = 0;
            stopRequested = false;
        }

        public virtual void LoadData(string url, ResultCallback callback = null)
        {
            requestUrl = url;
            resultCallback = callback;
        }

        public virtual void SubmitData(string url, string data, ResultCallback callback = null)
        {
            requestUrl = url;
            resultCallback = callback;
        }

        public abstract void Close();
    }
}
