// Stand-in for Unity's player loop: the host (the example or a test) runs frames; each frame starts new
// components, calls Update on the live ones and steps the coroutines.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Threading;

namespace UnityEngine
{
    public static class Engine
    {
        private const BindingFlags Any = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
        private static readonly List<MonoBehaviour> live = new List<MonoBehaviour>();
        private static readonly List<MonoBehaviour> unstarted = new List<MonoBehaviour>();
        private static readonly List<Coroutine> coroutines = new List<Coroutine>();

        public static int FrameCount { get; private set; }

        internal static void Register(Component component)
        {
            if (component is MonoBehaviour behaviour)
            {
                lock (live)
                {
                    live.Add(behaviour);
                    unstarted.Add(behaviour);
                }
                Call(behaviour, "Awake");
            }
        }

        internal static Coroutine Start(IEnumerator routine)
        {
            var coroutine = new Coroutine();
            coroutine.Stack.Push(routine);
            Step(coroutine);
            if (!coroutine.IsDone)
            {
                lock (coroutines)
                {
                    coroutines.Add(coroutine);
                }
            }
            return coroutine;
        }

        public static void RunFrames(int frames)
        {
            for (int i = 0; i < frames; i++)
            {
                RunFrame();
            }
        }

        /// <summary>Runs frames until the condition holds or the real-time timeout passes; returns the condition.</summary>
        public static bool RunUntil(Func<bool> condition, float timeoutSeconds = 10f)
        {
            var clock = Stopwatch.StartNew();
            while (!condition())
            {
                if (clock.Elapsed.TotalSeconds > timeoutSeconds)
                {
                    return false;
                }
                RunFrame();
                Thread.Sleep(1);
            }
            return true;
        }

        /// <summary>Moves the real clock on, as if that much time had passed, and runs a frame.</summary>
        public static void Skip(float seconds)
        {
            Time.Skipped += seconds;
            RunFrame();
        }

        /// <summary>Calls OnApplicationQuit on every live component, as Unity does when the player quits.</summary>
        public static void Quit()
        {
            foreach (var behaviour in Snapshot(live))
            {
                Call(behaviour, "OnApplicationQuit");
            }
        }

        private static void RunFrame()
        {
            FrameCount++;
            List<MonoBehaviour> starting;
            lock (live)
            {
                starting = new List<MonoBehaviour>(unstarted);
                unstarted.Clear();
            }
            foreach (var behaviour in starting)
            {
                Call(behaviour, "Start");
            }
            foreach (var behaviour in Snapshot(live))
            {
                if (behaviour.enabled)
                {
                    Call(behaviour, "Update");
                }
            }
            foreach (var coroutine in Snapshot(coroutines))
            {
                Step(coroutine);
                if (coroutine.IsDone)
                {
                    lock (coroutines)
                    {
                        coroutines.Remove(coroutine);
                    }
                }
            }
        }

        private static void Step(Coroutine coroutine)
        {
            if (!Ready(coroutine.Waiting))
            {
                return;
            }
            coroutine.Waiting = null;
            while (coroutine.Stack.Count > 0)
            {
                var top = coroutine.Stack.Peek();
                bool more;
                try
                {
                    more = top.MoveNext();
                }
                catch (Exception e)
                {
                    Report(e);
                    coroutine.Stack.Clear();
                    break;
                }
                if (!more)
                {
                    coroutine.Stack.Pop();
                    continue;
                }
                if (top.Current is IEnumerator nested)
                {
                    coroutine.Stack.Push(nested);
                    continue;
                }
                if (top.Current is WaitForSeconds wait)
                {
                    wait.Until = Time.realtimeSinceStartup + wait.Seconds;
                }
                // Whatever it yields, the routine goes on in a later frame at the earliest.
                coroutine.Waiting = top.Current;
                return;
            }
            coroutine.IsDone = true;
        }

        private static bool Ready(object waiting)
        {
            switch (waiting)
            {
                case WaitForSeconds wait:
                    return Time.realtimeSinceStartup >= wait.Until;
                case AsyncOperation operation:
                    return operation.isDone;
                case Coroutine other:
                    return other.IsDone;
                default:
                    return true;
            }
        }

        private static void Call(MonoBehaviour behaviour, string method)
        {
            var info = behaviour.GetType().GetMethod(method, Any, null, Type.EmptyTypes, null);
            try
            {
                info?.Invoke(behaviour, null);
            }
            catch (TargetInvocationException e)
            {
                Report(e.InnerException);
            }
        }

        /// <summary>What Update, Start or a coroutine throws is logged, and the loop goes on, as in Unity.</summary>
        private static void Report(Exception e)
        {
            Debug.LogException(e);
        }

        private static List<T> Snapshot<T>(List<T> list)
        {
            lock (list)
            {
                return new List<T>(list);
            }
        }
    }
}
