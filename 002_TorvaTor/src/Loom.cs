using System;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Runs actions queued from socket threads on the main thread, in its Update. The first call
/// makes the "Loom" GameObject (kept across scene loads); that call comes from the main thread
/// (UNetwork.RegistInitEvent, from NetworkManager.InitNetwork).
/// </summary>
public class Loom : MonoBehaviour
{
    private static readonly List<Action> queued = new List<Action>();
    private static bool created;

    public static void QueueOnMainThread(Action action)
    {
        bool create;
        lock (queued)
        {
            queued.Add(action);
            create = !created;
            created = true;
        }
        if (create)
        {
            GameObject obj = new GameObject("Loom");
            obj.AddComponent<Loom>();
            DontDestroyOnLoad(obj);
        }
    }

    void Update()
    {
        Action[] actions;
        lock (queued)
        {
            actions = queued.ToArray();
            queued.Clear();
        }
        foreach (Action action in actions)
        {
            action();
        }
    }
}
