using UnityEngine;

/// <summary>
/// One shared MonoBehaviour of type T. Instance returns the active one already in the scene;
/// without one it makes a GameObject named after T with the component, kept across scene loads.
/// A destroyed instance counts as none, so the next call finds or makes another.
/// </summary>
public class UnitySingleton<T> : MonoBehaviour where T : MonoBehaviour
{
    private static T instance;

    public static T Instance
    {
        get
        {
            if (instance == null)
            {
                instance = FindObjectOfType(typeof(T)) as T;
                if (instance == null)
                {
                    GameObject obj = new GameObject(typeof(T).Name);
                    instance = obj.AddComponent<T>();
                    DontDestroyOnLoad(obj);
                }
            }
            return instance;
        }
    }
}
