/*
 * Play adds the base hoodle speed to the shared runtime speed and End subtracts it again, so a
 * Play and End pair cancels out; with a base of 5, a runtime speed of 5 becomes 10 and then 5.
 */
using UnityEngine;

public class SpeedUpEffect : UEffect 
{
    public override void Destroy()
    {

    }

    public override void Play(GameObject target)
    {
        base.Play(target);
        RuntimeGameDefine.hoodleVelocity += GameDefine.hoodleVelocity;
    }

    public override void End()
    {
        base.End();
        RuntimeGameDefine.hoodleVelocity -= GameDefine.hoodleVelocity;
    }
}
