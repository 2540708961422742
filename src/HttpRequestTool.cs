/*
 * Queues and sends HTTP requests through UnityWebRequest coroutines on one hidden, persistent
 * MonoBehaviour, and caps how many run at once. A caller submits through SendTextRequest or
 * SendRequestCore, gets an id back, and receives the outcome through a binary callback, a text
 * callback or both. A submission either starts SendRequestRoutine at once or waits in
 * pendingQueue; when a routine ends, OnRequestFinished hands its slot to the next queued request.
 * Each routine builds a fresh request for every attempt, registers it under the id so AbortRequest
 * can reach it, and retries timeouts and failures below status 400.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using UnityEngine;
using UnityEngine.Networking;

namespace Telemetry
{
    /// <summary>
    /// A singleton reached through Instance; the early execution order runs its lifecycle callbacks
    /// before those of ordinary scripts.
    /// </summary>
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Class: Obfuscation of MonoBehaviours in Third Party Assemblies got deactivated by settings.")]
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Obfuscation of MonoBehaviours in Third Party Assemblies got deactivated by settings.")]
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Class: Obfuscation of MonoBehaviours in Third Party Assemblies got deactivated by settings.")]
    [DefaultExecutionOrder(-1000)]
    [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Obfuscation of MonoBehaviours in Third Party Assemblies got deactivated by settings.")]
    public sealed class HttpRequestTool : MonoBehaviour
    {
        /// <summary>
        /// Instance checks this twice, once outside instanceLock and once inside it, so the usual
        /// path after creation takes no lock; volatile keeps the outer read from seeing a stale
        /// null.
        /// </summary>
        private static volatile HttpRequestTool instance;
        private static readonly object instanceLock = new object();

        /// <summary>
        /// This is read at each submission. Lowering it does not stop routines already running; it
        /// only keeps new ones queued until activeCount drops below it.
        /// </summary>
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: Unity - Compatibility : The class is a Unity class (MonoBehaviour/...) and the setting 'Obfuscate Public unity fields' is deactivated.")]
        [Header("请求配置")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: Unity - Compatibility : The class is a Unity class (MonoBehaviour/...) and the setting 'Obfuscate Public unity fields' is deactivated.")]
        [Tooltip("最大并发请求数")]
        public int MaxConcurrentRequests = 6;

        /// <summary>
        /// Used when a caller passes no timeout. It drives both the coroutine's own watchdog and
        /// UnityWebRequest.timeout, which takes it truncated to whole seconds.
        /// </summary>
        [Tooltip("默认请求超时时间(秒)")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: Unity - Compatibility : The class is a Unity class (MonoBehaviour/...) and the setting 'Obfuscate Public unity fields' is deactivated.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: Unity - Compatibility : The class is a Unity class (MonoBehaviour/...) and the setting 'Obfuscate Public unity fields' is deactivated.")]
        public float DefaultTimeout = 8f;

        /// <summary>
        /// Copied into each request when it is submitted, so a value of 2 gives up to 3 attempts;
        /// changing it later leaves requests already submitted unaffected.
        /// </summary>
        [Tooltip("自动重试次数")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: Unity - Compatibility : The class is a Unity class (MonoBehaviour/...) and the setting 'Obfuscate Public unity fields' is deactivated.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: Unity - Compatibility : The class is a Unity class (MonoBehaviour/...) and the setting 'Obfuscate Public unity fields' is deactivated.")]
        public int MaxRetryCount = 2;

        /// <summary>
        /// Also serves as the lock for activeCount, so counting and dequeuing happen together.
        /// </summary>
        private readonly Queue<RequestData> pendingQueue = new Queue<RequestData>(16);
        /// <summary>
        /// Maps a request id to the UnityWebRequest of its current attempt; an entry exists only
        /// while that attempt is in flight.
        /// </summary>
        private readonly Dictionary<string, UnityWebRequest> activeRequests = new Dictionary<string, UnityWebRequest>();
        /// <summary>
        /// Counts started routines that have not finished, including those waiting out a retry
        /// delay.
        /// </summary>
        private int activeCount;
        /// <summary>
        /// Static and never reset here, so after quit Instance keeps returning null instead of
        /// creating a new object during teardown.
        /// </summary>
        private static bool isQuitting = false;

        public static HttpRequestTool Instance
        {
            get
            {
                // Callers must handle null here while the application shuts down.
                if (isQuitting) return null;
                if (instance == null)
                {
                    lock (instanceLock)
                    {
                        if (instance == null)
                        {
                            // The object is hidden, not saved, and survives scene loads, so one
                            // instance serves the whole session.
                            GameObject obj = new GameObject(Keys.StringTable.yhBQaH2L());
                            obj.hideFlags = HideFlags.HideAndDontSave;
                            instance = obj.AddComponent<HttpRequestTool>();
                            DontDestroyOnLoad(obj);
                        }
                    }
                }
                return instance;
            }
        }

        /// <summary>
        /// Every routine calls this once at its end. When work is queued, the freed slot passes
        /// straight to it: the decrement and increment cancel out, so with 6 running and 3 queued
        /// the count stays at 6 until the queue drains.
        /// </summary>
        private void OnRequestFinished()
        {
            lock (pendingQueue)
            {
                activeCount--;
                if (pendingQueue.Count > 0)
                {
                    activeCount++;
                    StartCoroutine(SendRequestRoutine(pendingQueue.Dequeue()));
                }
            }
        }

        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Because of compatibility component: Unity - Compatibility : Is MonoBehaviour Method.")]
        private void OnApplicationQuit()
        {
            isQuitting = true;
        }

        /// <summary>
        /// Encodes the body as UTF-8 and passes its callback on as the text callback.
        /// </summary>
        public string SendTextRequest(string url, HttpMethod method = HttpMethod.Get, string body = null, Action<bool, string> onComplete = null, float? timeout = null, Dictionary<string, string> headers = null)
        {
            var bytes = body != null ? Encoding.UTF8.GetBytes(body) : null;
            return SendRequestCore(url, method, bytes, null, onComplete, timeout, headers);
        }

        /// <summary>
        /// Both callbacks may be given, and the binary one runs first. A null url throws at the
        /// Replace call, before anything is queued.
        /// </summary>
        public string SendRequestCore(string url, HttpMethod method = HttpMethod.Get, byte[] body = null, Action<bool, byte[]> onBinaryComplete = null, Action<bool, string> onTextComplete = null, float? timeout = null, Dictionary<string, string> headers = null)
        {
            // The returned id is the key AbortRequest expects, and it stays valid only while an
            // attempt is in flight.
            var id = Guid.NewGuid().ToString(Keys.StringTable.P5RRj_S7());
            var request = new RequestData
            {
                Id = id,
                Url = url.Replace(Keys.StringTable.cZsq5RxN(), Keys.StringTable._hQSmJYh()),
                Method = method,
                Body = body,
                OnBinaryComplete = onBinaryComplete,
                OnTextComplete = onTextComplete,
                Timeout = timeout ?? DefaultTimeout,
                RetryCount = MaxRetryCount,
                Headers = headers,
                CancellationToken = CancellationToken.None
            };
            lock (pendingQueue)
            {
                // Starts at once while under the cap; otherwise the request waits in FIFO order
                // until OnRequestFinished dequeues it.
                if (activeCount < MaxConcurrentRequests)
                {
                    activeCount++;
                    StartCoroutine(SendRequestRoutine(request));
                }
                else pendingQueue.Enqueue(request);
            }
            return id;
        }

        /// <summary>
        /// Drops requests that have not started. Their callbacks never run and their ids were never
        /// registered, so AbortRequest ignores them. Running routines carry on.
        /// </summary>
        public void ClearPendingQueue()
        {
            lock (pendingQueue) pendingQueue.Clear();
        }

        /// <summary>
        /// Unknown or finished ids are ignored. The aborted request's coroutine still runs: it sees
        /// op.isDone, finds the id already removed, and reports a failure through the callbacks
        /// without a retry.
        /// </summary>
        public void AbortRequest(string requestId)
        {
            lock (activeRequests)
            {
                if (activeRequests.TryGetValue(requestId, out var r))
                {
                    r.Abort();
                    activeRequests.Remove(requestId);
                }
            }
        }

        /// <summary>
        /// Makes a new UnityWebRequest for each attempt, because one cannot be sent twice. Post,
        /// Put and Patch upload Body raw; Delete and Get send no body.
        /// </summary>
        private UnityWebRequest BuildRequest(RequestData requestData)
        {
            UnityWebRequest request;
            switch (requestData.Method)
            {
                case HttpMethod.Post:
                    request = new UnityWebRequest(requestData.Url, Keys.StringTable.lf0mT6jw());
                    request.uploadHandler = new UploadHandlerRaw(requestData.Body);
                    break;
                case HttpMethod.Put:
                    request = new UnityWebRequest(requestData.Url, Keys.StringTable.YqwZF7ee());
                    request.uploadHandler = new UploadHandlerRaw(requestData.Body);
                    break;
                case HttpMethod.Patch:
                    request = new UnityWebRequest(requestData.Url, Keys.StringTable.E_fz5Uur());
                    request.uploadHandler = new UploadHandlerRaw(requestData.Body);
                    break;
                case HttpMethod.Delete:
                    request = UnityWebRequest.Delete(requestData.Url);
                    break;
                default:
                    request = UnityWebRequest.Get(requestData.Url);
                    break;
            }
            // Set for every method, so even a Delete response has a body that SendRequestRoutine
            // can hand to the callbacks.
            request.downloadHandler = new DownloadHandlerBuffer();
            // This truncates: 8.5 becomes 8, and anything under 1 becomes 0, which UnityWebRequest
            // treats as no timeout, leaving only the watchdog in SendRequestRoutine.
            request.timeout = (int)requestData.Timeout;
            // With these flags the using block in SendRequestRoutine disposes both handlers along
            // with the request.
            request.disposeDownloadHandlerOnDispose = true;
            request.disposeUploadHandlerOnDispose = true;
            if (requestData.Headers != null)
                foreach (var h in requestData.Headers) request.SetRequestHeader(h.Key, h.Value);
            return request;
        }

        /// <summary>
        /// Runs attempts until success, an HTTP error, an abort or the end of the retry budget,
        /// then reports once and frees its slot. With RetryCount 2, a request that keeps timing out
        /// makes 3 attempts, with waits of 0.5 s and 1 s between them.
        /// </summary>
        private IEnumerator SendRequestRoutine(RequestData requestData)
        {
            var attempt = 0;
            var success = false;
            byte[] responseData = null;
            while (attempt <= requestData.RetryCount && !requestData.CancellationToken.IsCancellationRequested)
            {
                using (var request = BuildRequest(requestData))
                {
                    var id = requestData.Id;
                    // Registered per attempt, so AbortRequest reaches whichever UnityWebRequest
                    // is live for this id, including one sent on a retry.
                    lock (activeRequests) activeRequests[id] = request;
                    // Uses real time, so the watchdog is unaffected by Time.timeScale.
                    var start = Time.realtimeSinceStartup;
                    var timeoutFlag = false;
                    var op = request.SendWebRequest();
                    while (!op.isDone)
                    {
                        // Checked once per frame, so the timeout fires on the first frame after
                        // the limit passes rather than exactly at it.
                        if (Time.realtimeSinceStartup - start > requestData.Timeout)
                        {
                            timeoutFlag = true;
                            request.Abort();
                            break;
                        }
                        yield return null;
                    }
                    // AbortRequest has already removed the id of an attempt it aborted, so that
                    // attempt ends the loop as a failure instead of being retried.
                    bool aborted;
                    lock (activeRequests) aborted = !activeRequests.Remove(id);
                    if (aborted) break;
                    if (requestData.CancellationToken.IsCancellationRequested) yield break;
                    if (timeoutFlag)
                    {
                        attempt++;
                        // Linear backoff of 0.5 s times the attempt count; no wait follows the
                        // last attempt.
                        if (attempt <= requestData.RetryCount) yield return new WaitForSeconds(0.5f * attempt);
                        continue;
                    }
                    Logger.Log(string.Format(Keys.StringTable.jEkXOyfy(), request.result.ToString(), request.responseCode));
                    if (request.result == UnityWebRequest.Result.Success)
                    {
                        responseData = request.downloadHandler?.data;
                        success = true;
                        break;
                    }
                    // A status of 400 or more ends without a retry but still passes the error body
                    // to the callbacks, with success false.
                    if (request.responseCode >= 400)
                    {
                        responseData = request.downloadHandler?.data;
                        break;
                    }
                    // Other failures, such as a connection error with code 0, are retried at once
                    // with no delay.
                    attempt++;
                }
            }
            // Callback exceptions are caught and logged, so OnRequestFinished still runs and the
            // slot is released. If the binary callback throws, the text callback is skipped.
            try
            {
                Logger.Log(string.Format(Keys.StringTable.c5Ig4ghf(), success, responseData));
                requestData.OnBinaryComplete?.Invoke(success, responseData);
                if (requestData.OnTextComplete != null)
                {
                    // Gives an empty string rather than null when there is no body, for example
                    // after an abort or when every attempt timed out.
                    var s = responseData != null ? Encoding.UTF8.GetString(responseData) : string.Empty;
                    requestData.OnTextComplete.Invoke(success, s);
                }
            }
            catch (Exception ex)
            {
                Logger.Warning(string.Format(Keys.StringTable.uN5ohljV(), ex));
            }
            OnRequestFinished();
        }

        /// <summary>
        /// The routine holds this by value, so every attempt reads the timeout and retry count
        /// fixed at submission.
        /// </summary>
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        private struct RequestData
        {
            public string Id;
            public string Url;
            public HttpMethod Method;
            public byte[] Body;
            public Action<bool, byte[]> OnBinaryComplete;
            public Action<bool, string> OnTextComplete;
            public float Timeout;
            public int RetryCount;
            public Dictionary<string, string> Headers;
            public CancellationToken CancellationToken;
        }

        /// <summary>
        /// BuildRequest treats Get as the fallback for any value it does not match.
        /// </summary>
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Because of the global Namespace obfuscation settings.")]
        [OPS.Obfuscator.Attribute.NotObfuscatedCauseAttribute("Namespace: Is a nested class and has no namespace.")]
        public enum HttpMethod
        {
            Get,
            Post,
            Put,
            Delete,
            Patch
        }
    }
}
