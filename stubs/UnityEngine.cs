// Stand-in for the Unity engine and Android: it prints each Java call.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public class MonoBehaviour
    {
    }

    public static class Debug
    {
        public static void Log(object message) {
            Console.WriteLine(message);
        }
    }

    public class AndroidJavaObject : IDisposable
    {
        /// <summary>
        /// Prints the call instead of invoking the Java method as Unity does.
        /// </summary>
        public void Call(string methodName, params object[] args) {
            Debug.Log(methodName + "(" + string.Join(", ", args) + ")");
        }

        public void Dispose() {
        }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public static Dictionary<string, object> Statics = new Dictionary<string, object>();
        private string className;

        public AndroidJavaClass(string className) {
            this.className = className;
        }

        public T GetStatic<T>(string fieldName) {
            // Looks up Statics, not a Java static field as in Unity.
            return (T)Statics[this.className + "." + fieldName];
        }
    }

    public static class PlayerPrefs
    {
        private static Dictionary<string, string> strings = new Dictionary<string, string>();

        public static void SetString(string key, string value) {
            strings[key] = value;
        }

        public static string GetString(string key) {
            return strings.GetValueOrDefault(key, "");
        }
    }
}
