// Stand-in for the Unity engine: the Android Java bridge. There is no device: each call is logged
// and does nothing; it returns default, except that a Java object result is another stand-in object.
using System;

namespace UnityEngine
{
    public class AndroidJavaObject : IDisposable
    {
        readonly string name;
        public AndroidJavaObject(string className, params object[] args) { name = className; Log("new", args); }
        AndroidJavaObject(string name, bool quiet) { this.name = name; }
        void Log(string what, object[] args) => Debug.Log($"{GetType().Name}({name}).{what}({string.Join(", ", args ?? new object[0])})");
        T Result<T>(string what, string member, object[] args)
        {
            Log(what + " " + member, args);
            return typeof(T) == typeof(AndroidJavaObject) ? (T)(object)new AndroidJavaObject(name + "." + member, true) : default;
        }
        public void Call(string methodName, params object[] args) => Log("Call " + methodName, args);
        public T Call<T>(string methodName, params object[] args) => Result<T>("Call", methodName, args);
        public void CallStatic(string methodName, params object[] args) => Log("CallStatic " + methodName, args);
        public T CallStatic<T>(string methodName, params object[] args) => Result<T>("CallStatic", methodName, args);
        public T Get<T>(string fieldName) => Result<T>("Get", fieldName, null);
        public T GetStatic<T>(string fieldName) => Result<T>("GetStatic", fieldName, null);
        public void Dispose() { }
    }

    public class AndroidJavaClass : AndroidJavaObject
    {
        public AndroidJavaClass(string className) : base(className) { }
    }
}
