/*
 * Runs prop effects through a strategy object. PropOperation holds one IPropStragety and forwards
 * UseProp to its Use and End to its End. Each strategy's Use creates a new effect, plays it on the
 * target and returns it. Each End creates another new effect of the same kind and calls End on
 * that new object, so no effect instance is carried from Use to End.
 */
using UnityEngine;

public class PropOperation
{
    /// <summary>
    /// Set only in the constructor, so one operation always drives the same kind of effect.
    /// </summary>
    IPropStragety m_strategy;
    public PropOperation(IPropStragety stragety)
    {
        m_strategy = stragety;
    }

    public void UseProp(GameObject target)
    {
        // Use returns the effect it played, but this method discards it.
        m_strategy.Use(target);
    }

    /// <summary>
    /// 道具效果完成后进行的调用
    /// </summary>
    public void End()
    {
        m_strategy.End();
    }
}



public class PropSpeedUpStragety : IPropStragety
{
    public UEffect Use(GameObject target)
    {
        SpeedUpEffect spdEffect = new SpeedUpEffect();
        spdEffect.Play(target);
        return spdEffect;
    }

    public void End()
    {
        // End works on a new effect instance, not on the one Use returned.
        SpeedUpEffect spdEffect = new SpeedUpEffect();
        spdEffect.End();
    }
}

public class PropDivideStragety : IPropStragety
{
    public UEffect Use(GameObject target)
    {
        DividEffect divid = new DividEffect();
        divid.Play(target);
        return divid;
    }

    public void End()
    {
        DividEffect divid = new DividEffect();
        divid.End();
    }
}
public class PropWidenStragety : IPropStragety
{
    public UEffect Use(GameObject target)
    {
        WidenEffect widen = new WidenEffect();
        widen.Play(target);
        return widen;
    }

    public void End()
    {
        WidenEffect widen = new WidenEffect();
        widen.End();
    }
}


public class PropReverseStragety : IPropStragety
{
    public UEffect Use(GameObject target)
    {
        ReverseEffect reverse = new ReverseEffect();
        reverse.Play(target);
        return reverse;
    }

    public void End()
    {
        ReverseEffect reverse = new ReverseEffect();
        reverse.End();
    }
}

public class PropInvincibleStragety : IPropStragety
{
    public UEffect Use(GameObject target)
    {
        InvincibleEffect invicible = new InvincibleEffect();
        invicible.Play(target);
        return invicible;
    }
    public void End()
    {
        InvincibleEffect invicible = new InvincibleEffect();
        invicible.End();
    }
}
