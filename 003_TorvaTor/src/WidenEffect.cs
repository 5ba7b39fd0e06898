/*
 * Play makes the shared runtime paddle 1.5 times its default length and narrows its x limits; End
 * restores the defaults, which BattlefieldController reads.
 */
using UnityEngine;

public class WidenEffect : UEffect 
{
    public override void Destroy()
    {

    }

    public override void Play(GameObject target)
    {        
        base.Play(target);

        RuntimeGameDefine.lengthPaddle = 1.5f * GameDefine.lengthPaddle;

        // With length 2 and limits of -3 and 3, (2+3+3-3)/2 gives 2.5, so the wider paddle's edge
        // still reaches 4.
        float xRange =  (GameDefine.lengthPaddle + Mathf.Abs(GameDefine.xMinPaddle) + Mathf.Abs(GameDefine.xMaxPaddle) - RuntimeGameDefine.lengthPaddle) * 0.5f;

        RuntimeGameDefine.xMinPaddle = -xRange;
        RuntimeGameDefine.xMaxPaddle = xRange;        
    }

    public override void End()
    {
        base.End();

        RuntimeGameDefine.lengthPaddle = GameDefine.lengthPaddle;
        RuntimeGameDefine.xMinPaddle = GameDefine.xMinPaddle;        
        RuntimeGameDefine.xMaxPaddle = GameDefine.xMaxPaddle;        
    }


}
