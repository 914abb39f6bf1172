// Stand-in for the Unity engine, which runs these scripts on the device: only the members they call.
using System;
namespace UnityEngine
{
    public class GameObject
    {
        // Unity creates a script on a GameObject and runs its Awake.
        public T AddComponent<T>() where T : MonoBehaviour, new()
        {
            T component = new T();
            component.gameObject = this;
            typeof(T).GetMethod("Awake", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic)?.Invoke(component, null);
            return component;
        }
    }

    public class MonoBehaviour
    {
        public GameObject gameObject;

        /// <summary>
        /// Empty here; Unity keeps target across scene loads.
        /// </summary>
        public static void DontDestroyOnLoad(GameObject target) { }
    }

    public static class Debug
    {
        public static void Log(object message) { Console.WriteLine(message); }
    }
}
