/*
 * Starts Firebase asynchronously and, once its dependencies are reported available, turns on fatal
 * reporting of uncaught exceptions in Crashlytics and attaches one token handler and one message
 * handler to Firebase Messaging. Every public InitFirebaseForward method just calls the same
 * private InitFirebase, so all of them have identical effects. The LogToken and LogMessage methods
 * are static event handlers that write to the Unity log and share no state. Handlers using the
 * same Keys.StringTable prefix pair produce identical output.
 */
using UnityEngine;
using Firebase;
using Firebase.Crashlytics;
using Firebase.Messaging;
using System.Text;

namespace Telemetry
{
    public class MessagingHelper
    {
        /// <summary>
        /// Registration happens inside the continuation, so handlers are attached only after the
        /// dependency check finishes and only when it reports Available. Callers returning from
        /// this method cannot assume Firebase is ready. Each call adds the handlers again, and a C#
        /// event invokes a handler once per subscription, so calling any two forwarders makes each
        /// token and message log twice.
        /// </summary>
        private static void InitFirebase()
        {
            FirebaseApp.CheckAndFixDependenciesAsync().ContinueWith(task =>
            {
                // Logs the task status and dependency result before branching, so the outcome of
                // every check shows in the Unity log.
                Debug.Log(Keys.StringTable.Q1dPoTsZ() + task.Status + Keys.StringTable.E7xU2pk8() + task.Result);
                var dependencyStatus = task.Result;
                if (dependencyStatus == DependencyStatus.Available)
                {
                    // Create and hold a reference to your FirebaseApp,
                    // where app is a Firebase.FirebaseApp property of your application class.
                    var app = Firebase.FirebaseApp.DefaultInstance;

                    // With this set, Crashlytics records exceptions that escape Unity code, such
                    // as those thrown from an Update method, as fatal crashes rather than
                    // non-fatal events.
                    Crashlytics.ReportUncaughtExceptionsAsFatal = true;
                    // Only LogTokenC and LogMessageJ are attached here; the other handlers in this
                    // class run only if subscribed elsewhere.
                    Firebase.Messaging.FirebaseMessaging.TokenReceived += LogTokenC;
                    Firebase.Messaging.FirebaseMessaging.MessageReceived += LogMessageJ;
                }
                else
                {
                    // Any status other than Available skips all setup, leaving no handlers
                    // attached.
                    UnityEngine.Debug.LogError(
                        string.Format(Keys.StringTable.cij(), dependencyStatus));
                    // Firebase Unity SDK is not safe to use here.
                }
            });
        }
        
        /// <summary>
        /// Writes the registration token after a fixed prefix; LogTokenA, LogTokenB and LogTokenC
        /// use the same prefix and so log identical lines.
        /// </summary>
        public static void LogTokenA(object sender, TokenReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.cil() + args.Token);
        }
        
        public static void LogTokenB(object sender, TokenReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.cil() + args.Token);
        }
        
        /// <summary>
        /// Public entry point with no logic of its own; see InitFirebase for when setup completes
        /// and what repeated calls do.
        /// </summary>
        public static void InitFirebaseForwardA()
        {
            InitFirebase();
        }
        
        public static void LogTokenC(object sender, TokenReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.cil() + args.Token);
        }
        
        public static void InitFirebaseForwardB()
        {
            InitFirebase();
        }
        
        public static void InitFirebaseForwardC()
        {
            InitFirebase();
        }
        
        public static void InitFirebaseForwardD()
        {
            InitFirebase();
        }
        
        /// <summary>
        /// Logs the sender and the payload bytes decoded as UTF-8. Bytes that are not valid UTF-8
        /// become replacement characters, and a null RawData makes GetString throw
        /// ArgumentNullException inside the event call.
        /// </summary>
        public static void LogMessageA(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.VkHsd2Ik() + args.Message.From + Keys.StringTable.cim() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        public static void LogMessageB(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.Zzq9uj7c() + args.Message.From + Keys.StringTable.cin() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        public static void InitFirebaseForwardE()
        {
            InitFirebase();
        }
        
        public static void InitFirebaseForwardF()
        {
            InitFirebase();
        }
        
        /// <summary>
        /// Shares its prefix pair with LogMessageD, LogMessageH and LogMessageL.
        /// </summary>
        public static void LogMessageC(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.HyeawM06() + args.Message.From + Keys.StringTable.VSN8aizI() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        public static void LogMessageD(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.HyeawM06() + args.Message.From + Keys.StringTable.VSN8aizI() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        public static void InitFirebaseForwardG()
        {
            InitFirebase();
        }
        
        public static void InitFirebaseForwardH()
        {
            InitFirebase();
        }
        
        public static void InitFirebaseForwardI()
        {
            InitFirebase();
        }
        
        /// <summary>
        /// Same shape as LogMessageA with a different prefix pair, which it shares with LogMessageF
        /// and LogMessageK.
        /// </summary>
        public static void LogMessageE(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.cik() + args.Message.From + Keys.StringTable.SzM74Giz() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        public static void LogMessageF(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.cik() + args.Message.From + Keys.StringTable.SzM74Giz() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        public static void LogMessageG(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.VkHsd2Ik() + args.Message.From + Keys.StringTable.cim() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        public static void LogMessageH(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.HyeawM06() + args.Message.From + Keys.StringTable.VSN8aizI() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        public static void LogMessageI(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.VkHsd2Ik() + args.Message.From + Keys.StringTable.cim() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        /// <summary>
        /// This is the message handler InitFirebase subscribes; its output matches LogMessageB and
        /// LogMessageO, which use the same prefix pair.
        /// </summary>
        public static void LogMessageJ(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.Zzq9uj7c() + args.Message.From + Keys.StringTable.cin() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        public static void LogMessageK(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.cik() + args.Message.From + Keys.StringTable.SzM74Giz() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        public static void LogMessageL(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.HyeawM06() + args.Message.From + Keys.StringTable.VSN8aizI() + Encoding.UTF8.GetString(args.Message.RawData));
        }

        public static void InitFirebaseForwardJ()
        {
            InitFirebase();
        }
        
        /// <summary>
        /// LogMessageM and LogMessageN are the only handlers using this prefix pair, so their lines
        /// cannot be told apart in the log.
        /// </summary>
        public static void LogMessageM(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.cpTg9ryn() + args.Message.From + Keys.StringTable.vn5j5cSD() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        public static void LogMessageN(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.cpTg9ryn() + args.Message.From + Keys.StringTable.vn5j5cSD() + Encoding.UTF8.GetString(args.Message.RawData));
        }
        
        public static void LogMessageO(object sender, MessageReceivedEventArgs args)
        {
            UnityEngine.Debug.Log(Keys.StringTable.Zzq9uj7c() + args.Message.From + Keys.StringTable.cin() + Encoding.UTF8.GetString(args.Message.RawData));
        }
    }
}
