namespace TorvaTor
{
    /// <summary>
    /// The project's log calls, passed to UnityEngine.Debug. Written out in full because the
    /// namespace TorvaTor.Debug hides UnityEngine.Debug inside namespace TorvaTor.
    /// </summary>
    public static class UDebug
    {
        public static void Log(string message)
        {
            UnityEngine.Debug.Log(message);
        }

        public static void LogError(string message)
        {
            UnityEngine.Debug.LogError(message);
        }
    }
}
