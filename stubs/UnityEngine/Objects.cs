// Stand-in for Unity's object model: GameObject, MonoBehaviour, coroutines and the attributes the code carries.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    [Flags]
    public enum HideFlags
    {
        None = 0,
        HideInHierarchy = 1,
        HideInInspector = 2,
        DontSaveInEditor = 4,
        NotEditable = 8,
        DontSaveInBuild = 16,
        DontUnloadUnusedAsset = 32,
        DontSave = 52,
        HideAndDontSave = 61
    }

    public class Object
    {
        public string name { get; set; }

        public HideFlags hideFlags { get; set; }

        /// <summary>Unity keeps the object alive across scene loads; here nothing is ever unloaded.</summary>
        public static void DontDestroyOnLoad(Object target)
        {
        }
    }

    public class GameObject : Object
    {
        private readonly List<Component> components = new List<Component>();

        public GameObject(string name)
        {
            this.name = name;
        }

        /// <summary>Awake runs at once, Start before the component's first Update, as in Unity.</summary>
        public T AddComponent<T>() where T : Component, new()
        {
            var component = new T { gameObject = this, name = name };
            components.Add(component);
            Engine.Register(component);
            return component;
        }

        public T GetComponent<T>() where T : Component
        {
            return components.Find(c => c is T) as T;
        }
    }

    public class Component : Object
    {
        public GameObject gameObject { get; internal set; }
    }

    public class Behaviour : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class MonoBehaviour : Behaviour
    {
        /// <summary>Runs the routine to its first yield now, then one step a frame, as Unity does.</summary>
        public Coroutine StartCoroutine(IEnumerator routine)
        {
            return Engine.Start(routine);
        }
    }

    public class RectTransform : Component
    {
    }

    public class YieldInstruction
    {
    }

    public sealed class Coroutine : YieldInstruction
    {
        internal readonly Stack<IEnumerator> Stack = new Stack<IEnumerator>();
        internal object Waiting;

        public bool IsDone { get; internal set; }
    }

    public sealed class WaitForSeconds : YieldInstruction
    {
        internal readonly float Seconds;
        internal float Until = -1f;

        public WaitForSeconds(float seconds)
        {
            Seconds = seconds;
        }
    }

    public class AsyncOperation : YieldInstruction
    {
        public virtual bool isDone { get; protected set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class DefaultExecutionOrder : Attribute
    {
        public DefaultExecutionOrder(int order)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field, AllowMultiple = true)]
    public sealed class HeaderAttribute : Attribute
    {
        public HeaderAttribute(string header)
        {
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public sealed class TooltipAttribute : Attribute
    {
        public TooltipAttribute(string tooltip)
        {
        }
    }
}
