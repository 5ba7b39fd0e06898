/*
 * Abstract contract for effects: Destroy, Play on a target GameObject, and End.
 */
using UnityEngine;

public abstract class UEffectObject
{
    public abstract void Destroy();
    public abstract void Play(GameObject target);
    public abstract void End();
}
