/*
 * Runs blocking HTTP GET and POST calls that return a response body and status code to a result
 * callback, and downloads a URL to a file either from scratch on an async response callback or
 * resumed on a dedicated thread from the bytes already on disk. Download passes its arguments to
 * the base class and then picks BeginAsyncDownload, whose callback OnResponseReceived writes the
 * file, or StartDownloadThread, which runs ResumeDownload. Both download paths share the request,
 * response, stream and thread fields, update downloadedBytes and progress per chunk, report
 * through the start, error and completion callbacks, and finish in Close.
 */
using System;
using System.Net;
using System.IO;
using System.Threading;
using System.Text;

using UnityEngine;
using OPS.Obfuscator.Attribute;

namespace Telemetry
{
    /// <summary>
    /// Each instance tracks a single download through its fields, which every new Download call
    /// reassigns.
    /// </summary>
    [NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings."), NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    public class WebDownloader : DownloaderBase
    {

        #region Properties Variable Defines

        /// <summary>
        /// These fields are written by whichever thread runs the download and read by Close, which
        /// releases them in a fixed order.
        /// </summary>
        private HttpWebRequest request = null;
        private HttpWebResponse response = null;
        private  Thread downloadThread = null;
        private  FileStream fileStream = null;
        private  Stream responseStream = null;
        #endregion	//Properties Variable Defines

        #region FileDownLoad Thread Functions
        private (string, int) HttpGet(string url)
        {
            string cxt=string.Empty;
            string msg=string.Empty;
            int scode=0;
            try
            {
                // A local request shadows the field, so a GET made during a download leaves the
                // download's request untouched.
                var request = (HttpWebRequest)WebRequest.Create(url);
                // A fixed 20000 ms (20 second) timeout, independent of the timeout field that
                // downloads use.
                request.Timeout=20000;
                request.Method = Keys.StringTable.SBAjcVte();
                request.KeepAlive=true;
                request.Headers.Add(Keys.StringTable.lZBbAElh(), Keys.StringTable.wEqvMkvW());

                // The using declaration disposes the response when the method returns. GetResponse
                // throws a WebException for error statuses such as 404, so those end in the catch
                // with a status of 0.
                using var responseGet = (HttpWebResponse)request.GetResponse();
                var result = new StreamReader(responseGet.GetResponseStream()).ReadToEnd();
                // The status is read only after the body has been fully read, so a failed read
                // also leaves it at 0.
                scode = (int)responseGet.StatusCode;
                Debug.Log(Keys.StringTable._qrGg2Vh() + result);
                cxt = result;
            }
            catch (Exception ex)
            {
                (ex as WebException)?.Response?.Dispose();
                // The disposal just above releases the error response a WebException may carry.
                // The message is logged below, and the caller sees the failure as an empty body.
                msg = ex.Message;
            }
            if (msg != String.Empty)
            {
                Debug.LogError(msg);
            }
            // Success returns the body and status, for example ("ok", 200); any exception returns
            // ("", 0).
            return (cxt, scode);
        }

        #endregion

        #region Private Functions
        /// <summary>
        /// Starts a non-blocking request whose response is handled by OnResponseReceived on another
        /// thread. The start callback fires once the request is issued, possibly after that thread
        /// has already begun reading.
        /// </summary>
        private void BeginAsyncDownload()
        {
            try
            {
                request = HttpWebRequest.Create(requestUrl) as HttpWebRequest;
                request.Timeout = timeout;
                request.Method = method;
                AsyncCallback callback = new AsyncCallback(OnResponseReceived);
                request.BeginGetResponse(callback,null);
                if(startCallback!=null)
                    startCallback();
            }
            catch (Exception ex)
            {	
                // This catch covers only creating and starting the request; failures after the
                // response arrives are reported by OnResponseReceived.
                if(errorCallback != null)
                    errorCallback(ex.Message);
                if (request != null)
                    request.Abort();
            }
        }
        /// <summary>
        /// Release order is responseStream, response, request, fileStream and then downloadThread.
        /// The file is flushed before closing so buffered chunks reach the disk. Each field is
        /// nulled so a second call does nothing. Called from another thread while a resume runs,
        /// it only sets the stop flag, and the download thread releases all of them itself.
        /// </summary>
        public override void Close()
        {
            if (downloadThread != null && downloadThread != Thread.CurrentThread)
            {
                stopRequested = true;
                return;
            }
            if (responseStream != null)
            {
                responseStream.Close();
                responseStream = null;
            }
            if (response != null)
            {
                response.Close();
                response = null;
            }
            if (request != null)
            {
                request.Abort();
                request = null;
            }
            if (fileStream != null)
            {
                fileStream.Flush();
                fileStream.Close();
                fileStream = null;
            }
            if (downloadThread != null)
            {
                stopRequested = true;
                downloadThread = null;
            }
        }
        /// <summary>
        /// Blocks on HttpGet and reports success as a non-empty body. A 200 with an empty body
        /// gives (false, "", 200); an unreachable host gives (false, "", 0).
        /// </summary>
        public override void LoadData(string url, ResultCallback callback = null)
        {
            base.LoadData(url, callback);
            (string, int) c = HttpGet(url);
            resultCallback?.Invoke(!string.IsNullOrEmpty(c.Item1), c.Item1, c.Item2);
        }
        private void ResumeDownload()
        {
            try
            {
                // OpenOrCreate keeps any partial file, so its length is the offset the resume
                // starts from.
                fileStream = new FileStream(filePath, FileMode.OpenOrCreate, FileAccess.Write);
                downloadedBytes = fileStream.Length;
                request = HttpWebRequest.Create(requestUrl) as HttpWebRequest;
                request.Method = Keys.StringTable.vPdYruha();
                request.Timeout = timeout;
                // This first request only reads the full ContentLength and status. Its body is
                // never read; the response is closed before the ranged request below replaces it.
                response = request.GetResponse() as HttpWebResponse;
                // The response to the first request decides whether the resume continues; any
                // other status is reported through the error callback.
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    totalBytes = response.ContentLength;
                    // Example: 4096 bytes on disk and a ContentLength of 10000 give progress
                    // 0.4096.
                    progress = (float)downloadedBytes / (float)totalBytes;
                    if (startCallback != null)
                        startCallback();

                    // A progress of 1 or more means the file is already at least as long as the
                    // content, so no ranged request is sent.
                    if (progress < 1)
                    {
                        fileStream.Seek(downloadedBytes, SeekOrigin.Begin);
                        response.Close();
                        request = HttpWebRequest.Create(requestUrl) as HttpWebRequest;
                        request.Method = method;
                        request.Timeout = timeout;
                        // AddRange(4096) asks for every byte from offset 4096 to the end, so a 206
                        // response carries the remaining 5904 bytes of the example.
                        request.AddRange((int)downloadedBytes);
                        response = request.GetResponse() as HttpWebResponse;
                        // Both 200 and 206 are accepted. A 206 carries just the requested tail; a
                        // 200 carries the whole body, which replaces the bytes already on disk.
                        if (response.StatusCode == HttpStatusCode.OK || response.StatusCode == HttpStatusCode.PartialContent)
                        {
                            if (response.StatusCode == HttpStatusCode.OK)
                            {
                                fileStream.SetLength(0);
                                downloadedBytes = 0;
                            }
                            responseStream = response.GetResponseStream();
                            // Reads come in chunks of at most 2048 bytes, and progress is
                            // recomputed after each one.
                            byte[] bytes = new byte[2048];
                            int size = 0;
                            while ((size = responseStream.Read(bytes, 0, bytes.Length)) > 0)
                            {
                                // The stop flag is checked before each write, so once it is set
                                // the chunk just read is dropped and the file keeps only whole
                                // chunks.
                                if (stopRequested)
                                {

                                    Close();
                                    return;


                                }
                                fileStream.Write(bytes, 0, size);
                                downloadedBytes += size;
                                progress = (float)downloadedBytes / (float)totalBytes;
                            }
                            // The file is flushed before completion is reported, so a completion
                            // handler sees every written byte on disk.
                            fileStream.Flush();
                            if (completionCallback != null)
                                completionCallback();
                        }
                        else
                        {
                            if (errorCallback != null)
                                errorCallback(response.StatusDescription);
                        }
                    }
                    else
                    {
                        // Progress is set to exactly 1 here, even when the file on disk is longer
                        // than ContentLength.
                        progress = 1;
                        if (completionCallback != null)
                            completionCallback();
                    }
                }
                else
                {
                    if (errorCallback != null)
                        errorCallback(response.StatusDescription);
                }
            }
            catch (Exception e)
            {
                if (errorCallback != null)
                    errorCallback(e.Message);
            }
            finally
            {
                // The finally block releases the streams, request and thread after success, error
                // or early return alike. Close may already have run and set the fields to null,
                // which its null checks allow.
                Close();
            }
        }
        /// <summary>
        /// Any mode other than Async or Resume only runs base.Download and starts no transfer.
        /// </summary>
        public override void Download(string url, string savePath, DownloadMode mode = DownloadMode.Async, DownloadOptions options = null, StartCallback handler = null, ErrorCallback onError = null, CompletionCallback onComplete = null)
        {
            base.Download(url, savePath, mode, options,handler,onError,onComplete);
            switch(mode)
            {
                case DownloadMode.Async:
                     BeginAsyncDownload();
                     break;	
                case DownloadMode.Resume:
                     StartDownloadThread();
                    break;	
            }
        }
        /// <summary>
        /// Mirrors HttpGet with a UTF-8 body. It returns (body, status) on success and ("", 0) on
        /// any exception, an error status included.
        /// </summary>
        private (string, int) HttpPost(string url, string body)
        {
            string cxt=string.Empty;
            string msg=string.Empty;
            int scode=0;
            try
            {
                var request = (HttpWebRequest)WebRequest.Create(url);
                request.Timeout=20000;
                request.Method = Keys.StringTable.lf0mT6jw();
                request.KeepAlive=true;
                request.ContentType = Keys.StringTable.WkiQ4wGe();

                byte[] bytes = Encoding.UTF8.GetBytes(body);
                // The request stream is closed before GetResponse so the whole body has been
                // written when the request completes.
                using (Stream stream = request.GetRequestStream())
                    stream.Write(bytes, 0, bytes.Length);

                using var responsePost = (HttpWebResponse)request.GetResponse();
                var result = new StreamReader(responsePost.GetResponseStream()).ReadToEnd();
                scode = (int)responsePost.StatusCode;
                Debug.Log(Keys.StringTable.des() + result);
                cxt = result;
            }
            catch (Exception ex)
            {
                (ex as WebException)?.Response?.Dispose();
                msg = ex.Message;
            }
            if (msg != String.Empty)
            {
                Debug.LogError(msg);
            }
            return (cxt, scode);
        }
        /// <summary>
        /// Runs on the thread that completes the async request. Unlike ResumeDownload, it always
        /// starts the file from zero.
        /// </summary>
        private void OnResponseReceived(IAsyncResult result)
        {
            try
            {
                // EndGetResponse throws for error statuses, so those reach the catch. A 2xx other
                // than 200, such as 206, goes to the error branch below.
                response = request.EndGetResponse(result) as HttpWebResponse;
                totalBytes = response.ContentLength;
                if (response.StatusCode == HttpStatusCode.OK)
                {
                    // Deleting and then recreating the file means downloadedBytes below always
                    // starts at 0.
                    if (File.Exists(filePath))
                        File.Delete(filePath);
                    fileStream = new FileStream(filePath, FileMode.Create, FileAccess.Write);
                    downloadedBytes = fileStream.Length;
                    progress = (float)downloadedBytes / (float)totalBytes;
                    responseStream = response.GetResponseStream();
                    byte[] bytes = new byte[2048];
                    int size = 0;
                    while ((size = responseStream.Read(bytes, 0, bytes.Length)) > 0)
                    {
                        if (stopRequested)
                        {

                            Close();
                            return;


                        }
                        fileStream.Write(bytes, 0, size);

                        downloadedBytes += size;
                        // Example: a ContentLength of 6000 gives progress 2048/6000 ≈ 0.341 after
                        // the first full chunk and 1 after the last.
                        progress = (float)downloadedBytes / (float)totalBytes;
                    }
                    fileStream.Flush();
                    if (completionCallback != null)
                        completionCallback();
                }
                else
                {
                    if (errorCallback != null)
                        errorCallback(response.StatusDescription);
                }
            }
            catch (Exception e)
            {
                if (errorCallback != null)
                    errorCallback(e.Message);
            }
            finally
            {
                // downloadThread is null on this path, so Close releases the streams and request
                // directly on this callback thread.
                Close();
            }
        }
        #endregion

        public WebDownloader()
        {
        }
        /// <summary>
        /// Blocks on HttpPost and reports through resultCallback with the same rule as LoadData:
        /// success means a non-empty body.
        /// </summary>
        public override void SubmitData(string url, string data, ResultCallback callback = null)
        {
            base.SubmitData(url, data, callback);
            (string, int) c = HttpPost(url, data);
            resultCallback?.Invoke(!string.IsNullOrEmpty(c.Item1), c.Item1, c.Item2);
        }
        private void StartDownloadThread()
        {
            // The field is set before Start, so a Close from any other thread sees it as non-null
            // and only sets the stop flag.
            downloadThread = new Thread(ResumeDownload);
            // A foreground thread keeps the process alive until the resume finishes or Close
            // sets the stop flag that its read loop checks.
            downloadThread.IsBackground = false;
            downloadThread.Start();
        }
    }
}
