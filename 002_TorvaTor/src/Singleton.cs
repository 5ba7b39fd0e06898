/// <summary>
/// One shared instance of T, made by its parameterless constructor on first use. The lock lets
/// socket threads and the main thread ask for it at the same time.
/// </summary>
public class Singleton<T> where T : class, new()
{
    private static T instance;
    private static readonly object instanceLock = new object();

    public static T Instance
    {
        get
        {
            lock (instanceLock)
            {
                if (instance == null)
                {
                    instance = new T();
                }
                return instance;
            }
        }
    }
}
