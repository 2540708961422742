// Stand-in for the UnityTimer package: timers run by the engine's frames, on real time, once or looped.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace UnityTimer
{
    public class Timer
    {
        private static TimerRunner runner;

        private readonly float duration;
        private readonly Action onComplete;
        private readonly Action<float> onUpdate;
        private readonly bool isLooped;
        private float start = Time.realtimeSinceStartup;
        private bool isDone;

        private Timer(float duration, Action onComplete, Action<float> onUpdate, bool isLooped)
        {
            this.duration = duration;
            this.onComplete = onComplete;
            this.onUpdate = onUpdate;
            this.isLooped = isLooped;
        }

        /// <summary>
        /// The stand-in has no time scale, so game time and real time are one clock, and it keeps no
        /// owner: a timer runs until it is done.
        /// </summary>
        public static Timer Register(float duration, Action onComplete, Action<float> onUpdate = null, bool isLooped = false, bool useRealTime = false, MonoBehaviour autoDestroyOwner = null)
        {
            if (runner == null)
            {
                runner = new GameObject("UnityTimer").AddComponent<TimerRunner>();
            }
            var timer = new Timer(duration, onComplete, onUpdate, isLooped);
            runner.Timers.Add(timer);
            return timer;
        }

        private void Tick()
        {
            float elapsed = Time.realtimeSinceStartup - start;
            onUpdate?.Invoke(elapsed);
            if (elapsed < duration)
            {
                return;
            }
            onComplete?.Invoke();
            if (isLooped)
            {
                start += Math.Max(duration, 0f);
            }
            else
            {
                isDone = true;
            }
        }

        private class TimerRunner : MonoBehaviour
        {
            public readonly List<Timer> Timers = new List<Timer>();

            private void Update()
            {
                foreach (var timer in Timers.ToArray())
                {
                    timer.Tick();
                }
                Timers.RemoveAll(timer => timer.isDone);
            }
        }
    }
}
