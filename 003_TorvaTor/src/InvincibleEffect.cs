/*
 * Effect type whose Destroy and Play do nothing; End only calls the UEffect base.
 */
using UnityEngine;

public class InvincibleEffect : UEffect 
{

    public override void Destroy()
    {

    }

    public override void Play(GameObject target)
    {

    }

    public override void End()
    {
        base.End();
    }

}
