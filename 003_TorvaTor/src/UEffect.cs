/*
 * Base effect whose Destroy, Play and End are empty, so subclasses can call base safely.
 */
using UnityEngine;

public class UEffect : UEffectObject
{    
    public override void Destroy()
    {
        
    }

    public override void Play(GameObject target)
    {
        
    }

    public override void End()
    {
        
    }
}
