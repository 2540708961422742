/*
 * Sends one blocking HTTP request to a caller-supplied URL and logs either the numeric status code
 * with the URL or an error message, keeping no state between calls. All seven methods share one
 * body and differ only in which StringTable entries supply the request method, the success format
 * string and the error prefix. ProbeUrlTwo, Three, Six and Seven use one set, ProbeUrlFour and
 * Five a second, and ProbeUrlOne a third. Only WebException is caught, so other failures reach the
 * caller.
 */
using OPS.Obfuscator.Attribute;
using System.Net;

namespace Telemetry
{
    [NotObfuscatedCause("Namespace: Because of the global Namespace obfuscation settings.")]
    public class UrlProber
    {
        /// <summary>
        /// Uses the same three StringTable entries as ProbeUrlTwo, Six and Seven, so all four write
        /// identical log lines for the same URL and outcome.
        /// </summary>
        public static void ProbeUrlThree(string url)
        {
            try
            {
                // WebRequest.Create throws for a null or malformed URL or an unregistered scheme,
                // and a non-HTTP scheme such as file gives a request that this cast rejects with
                // InvalidCastException; none of these is caught below.
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = Keys.StringTable.XBOrZqZk();
                // With default settings GetResponse throws WebException rather than returning for
                // 4xx and 5xx statuses, so those statuses go to the catch block instead of this
                // one.
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    // The int cast logs the status as a number, e.g. 200 rather than OK; the using
                    // block disposes the response, releasing its connection, once the line is
                    // logged.
                    Logger.Log(string.Format(Keys.StringTable.fXIgwgmo(), (int)httpWebResponse.StatusCode, url));
                }
            }
            catch (WebException ex)
            {
                // For protocol errors such as 404 the exception carries the error response, which
                // needs disposing to release its connection; for DNS failures or timeouts Response
                // is null, hence the null-conditional call.
                ex.Response?.Dispose();
                // Only the message is appended, so the log shows neither the error response's
                // status code nor a stack trace.
                Logger.Error(Keys.StringTable.GILUm01X() + ex.Message);
            }
        }

        public static void ProbeUrlSix(string url)
        {
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = Keys.StringTable.XBOrZqZk();
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Logger.Log(string.Format(Keys.StringTable.fXIgwgmo(), (int)httpWebResponse.StatusCode, url));
                }
            }
            catch (WebException ex)
            {
                ex.Response?.Dispose();
                Logger.Error(Keys.StringTable.GILUm01X() + ex.Message);
            }
        }

        /// <summary>
        /// Its three StringTable entries are shared with no other method here, so its log lines can
        /// be told apart from every other probe's.
        /// </summary>
        public static void ProbeUrlOne(string url)
        {
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = Keys.StringTable.SBAjcVte();
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Logger.Log(string.Format(Keys.StringTable.i7NwZaaq(), (int)httpWebResponse.StatusCode, url));
                }
            }
            catch (WebException ex)
            {
                ex.Response?.Dispose();
                Logger.Error(Keys.StringTable.dgt() + ex.Message);
            }
        }

        public static void ProbeUrlTwo(string url)
        {
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = Keys.StringTable.XBOrZqZk();
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Logger.Log(string.Format(Keys.StringTable.fXIgwgmo(), (int)httpWebResponse.StatusCode, url));
                }
            }
            catch (WebException ex)
            {
                ex.Response?.Dispose();
                Logger.Error(Keys.StringTable.GILUm01X() + ex.Message);
            }
        }

        /// <summary>
        /// Identical to ProbeUrlFive, both drawing on the second set of method, format and
        /// error-prefix entries.
        /// </summary>
        public static void ProbeUrlFour(string url)
        {
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = Keys.StringTable.n9zI3aIp();
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Logger.Log(string.Format(Keys.StringTable.w_CIcOE2(), (int)httpWebResponse.StatusCode, url));
                }
            }
            catch (WebException ex)
            {
                ex.Response?.Dispose();
                Logger.Error(Keys.StringTable.dgu() + ex.Message);
            }
        }

        public static void ProbeUrlSeven(string url)
        {
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = Keys.StringTable.XBOrZqZk();
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Logger.Log(string.Format(Keys.StringTable.fXIgwgmo(), (int)httpWebResponse.StatusCode, url));
                }
            }
            catch (WebException ex)
            {
                ex.Response?.Dispose();
                Logger.Error(Keys.StringTable.GILUm01X() + ex.Message);
            }
        }

        public static void ProbeUrlFive(string url)
        {
            try
            {
                HttpWebRequest httpWebRequest = (HttpWebRequest)WebRequest.Create(url);
                httpWebRequest.Method = Keys.StringTable.n9zI3aIp();
                using (HttpWebResponse httpWebResponse = (HttpWebResponse)httpWebRequest.GetResponse())
                {
                    Logger.Log(string.Format(Keys.StringTable.w_CIcOE2(), (int)httpWebResponse.StatusCode, url));
                }
            }
            catch (WebException ex)
            {
                ex.Response?.Dispose();
                Logger.Error(Keys.StringTable.dgu() + ex.Message);
            }
        }
    }
}
