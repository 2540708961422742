namespace Telemetry
{
    public delegate void ResultCallback(bool success, string body, int statusCode);

    public delegate void ErrorCallback(string message);

    public delegate void CompletionCallback();

    /// <summary>
    /// Raised when a download has its response and begins writing.
    /// </summary>
    public delegate void SobokJVR();

    public enum DownloadMode
    {
        /// <summary>Asynchronous request; the file is written anew.</summary>
        l2NCy4zv,
        /// <summary>On its own thread; a partial file is resumed with a Range request.</summary>
        g60ZSUDg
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
        protected string pC1_If42;
        protected string cE3OCetZ;
        protected int oqUOVbOh;
        protected string oh8gRAog;
        protected long t5dzkVll;
        protected long ImMRAJOV;
        protected float nvCDOjyi;
        protected bool L7haSfmx;
        protected SobokJVR oUsQoMvw;
        protected ErrorCallback eQdBXDhR;
        protected CompletionCallback cS0flVfI;
        protected ResultCallback bj35Lomi;

        public virtual void Download(string url, string savePath, DownloadMode mode = DownloadMode.l2NCy4zv, DownloadOptions options = null, SobokJVR handler = null, ErrorCallback onError = null, CompletionCallback onComplete = null)
        {
            options ??= new DownloadOptions();
            pC1_If42 = url;
            cE3OCetZ = savePath;
            oqUOVbOh = options.Timeout;
            oh8gRAog = options.Method;
            oUsQoMvw = handler;
            eQdBXDhR = onError;
            cS0flVfI = onComplete;
            t5dzkVll = 0;
            ImMRAJOV = 0;
            nvCDOjyi = 0;
            L7haSfmx = false;
        }

        public virtual void LoadData(string url, ResultCallback callback = null)
        {
            pC1_If42 = url;
            bj35Lomi = callback;
        }

        public virtual void SubmitData(string url, string data, ResultCallback callback = null)
        {
            pC1_If42 = url;
            bj35Lomi = callback;
        }

        public abstract void Close2();
    }
}
