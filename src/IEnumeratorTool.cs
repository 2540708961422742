using System.Collections;
using UnityEngine;

namespace Telemetry
{
    /// <summary>
    /// Runs coroutines for static code on a hidden GameObject that is never destroyed.
    /// </summary>
    public class IEnumeratorTool : MonoBehaviour
    {
        private static IEnumeratorTool host;

        private static IEnumeratorTool Host
        {
            get
            {
                if (host == null)
                {
                    var obj = new GameObject(nameof(IEnumeratorTool));
                    obj.hideFlags = HideFlags.HideAndDontSave;
                    DontDestroyOnLoad(obj);
                    host = obj.AddComponent<IEnumeratorTool>();
                }
                return host;
            }
        }

        public new static Coroutine StartCoroutine(IEnumerator routine)
        {
            return ((MonoBehaviour)Host).StartCoroutine(routine);
        }
    }
}
