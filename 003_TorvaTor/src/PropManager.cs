/*
 * Starts, ends and gates prop effects for both sides of a battle, using three shared lists in
 * RuntimeGameDefine: gainedPropList, usingPropList for the local player, and
 * competitorUsingPropList. Callers can ask CheckPropExclusion first. UseProp moves the prop into
 * the using list of its side, raises the matching event, then runs a PropOperation built around a
 * strategy. EndPropEffect removes one prop of the type from that side's list, raises the event
 * with false, and calls the strategy's End. Only speed-up, widen and triple get an event and a
 * strategy; other types still change the lists. GainedProp pairs a prop with its owner and a bag,
 * using or destroyed state.
 */
using System.Collections.Generic;
using TorvaTor;

public class GainedProp
{
    public Prop prop;
    public State state; //0为在背包里 1为正在使用中
    public PlayerInfo owner;//使用者
    public enum State
    {
        InBag = 0,//背包
        Using = 1,//正在使用中
        Destroy = 2//销毁
    }
    /// <summary>
    /// A new GainedProp always starts in the bag.
    /// </summary>
    public GainedProp(Prop _prop, PlayerInfo _owner)
    {
        prop = _prop;
        state = State.InBag;
        owner = _owner;
    }
}


public class PropManager : Singleton<PropManager>
{
    /// <summary>
    /// Listeners get true when an effect starts and false when it ends. The speed-up event has no
    /// side flag, while widen and divide also pass isSelf.
    /// </summary>
    public delegate void SpeedupDelegate(bool beginSpeed);
    public event SpeedupDelegate OnSpeedup;//回调加速的事件
    public delegate void WidenDelegate(bool isSelf, bool beginWiden);//是否是自己
    public event WidenDelegate OnWiden;//回调变宽的事件
    public delegate void DivideDelegate(bool isSelf, bool isDivide);//是否是自己 是否分裂
    public event DivideDelegate OnDivide;//回调分裂的事件

    /// <summary>
    /// 检查道具互斥
    /// </summary>
    /// <param name="prop"></param>
    /// <returns></returns>
    public bool CheckPropExclusion(Prop prop)
    {
        //默认互斥
        bool canUse = true;
        // Speed-up is always allowed. Widen is refused only while the local player has a widen
        // running. Triple is refused while either side has one. Any other type falls through with
        // true. Example: the competitor has a widen running and the local list is empty, so widen
        // is allowed; the competitor has a triple running, so triple is refused.
        switch (prop.Type)
        {
            //加速不存在互斥
            case E_PROP_TYPE.PropTypeSpeedup:
                canUse = true;
                break;
            //变宽互斥
            case E_PROP_TYPE.PropTypeWiden:
                if (HasProp(RuntimeGameDefine.usingPropList, E_PROP_TYPE.PropTypeWiden))
                {
                    canUse = false;
                }
                break;
            //分裂互斥
            case E_PROP_TYPE.PropTypeTriple:
                // Triple checks both sides' lists, while widen checks only the local one.
                if (HasProp(RuntimeGameDefine.usingPropList, E_PROP_TYPE.PropTypeTriple) || HasProp(RuntimeGameDefine.competitorUsingPropList,E_PROP_TYPE.PropTypeTriple))
                {
                    canUse = false;
                }
                break;

        }
        return canUse;
    }
    /// <summary>
    /// 使用道具入口
    /// </summary>
    /// <param name="prop"></param>
    public void UseProp(Prop prop, bool isSelf = true)
    {
        PropOperation operation = null;
        // The target is never assigned, so the strategy's Use always receives null.
        UnityEngine.GameObject target = null;

        E_PROP_TYPE type = prop.Type;

        // The lists are updated before the switch, so event listeners that read usingPropList
        // already see the new prop.
        TreatData(prop, isSelf, true);
        switch (type)
        {
            //加速
            case E_PROP_TYPE.PropTypeSpeedup:
                operation = new PropOperation(new PropSpeedUpStragety());
                // With no subscribers the event is null and is skipped.
                if(OnSpeedup != null)
                {
                    OnSpeedup(true);
                }
                break;
            //变宽
            case E_PROP_TYPE.PropTypeWiden:
                operation = new PropOperation(new PropWidenStragety());
                if(OnWiden != null)
                {
                    OnWiden(isSelf, true);
                }
                break;
            //分裂
            case E_PROP_TYPE.PropTypeTriple:
                operation = new PropOperation(new PropDivideStragety());
                if(OnDivide != null)
                {
                    OnDivide(isSelf, true);
                }
                break;
        }
        if (operation != null)
        {
            // The UEffect returned by the strategy is dropped, because PropOperation.UseProp
            // returns nothing.
            operation.UseProp(target);
        }

       
        
    }

    /// <summary>
    /// 对道具的效果进行终止操作
    /// 对象的消失类道具不需要进行主动的终止
    /// </summary>
    /// <param name="type"></param>
    public void EndPropEffect(E_PROP_TYPE type, bool isSelf = true)
    {
        // The ended prop leaves its side's using list, so the exclusion check lets the type in again.
        List<Prop> usingList = isSelf ? RuntimeGameDefine.usingPropList : RuntimeGameDefine.competitorUsingPropList;
        // Only the first prop of the type is removed: with two speed-ups running, one stays. If
        // none matches, Find gives null and nothing is removed.
        usingList.Remove(usingList.Find(p => p.Type == type));
        PropOperation operation = null;
        switch (type)
        {
            //加速
            case E_PROP_TYPE.PropTypeSpeedup:
                operation = new PropOperation(new PropSpeedUpStragety());
                if(OnSpeedup != null)
                {
                    OnSpeedup(false);
                }
                break;
            //变宽
            case E_PROP_TYPE.PropTypeWiden:
                operation = new PropOperation(new PropWidenStragety());
                if(OnWiden != null)
                {
                    OnWiden(isSelf, false);
                }
                break;
            //分裂
            case E_PROP_TYPE.PropTypeTriple:
                operation = new PropOperation(new PropDivideStragety());
                if(OnDivide != null)
                {
                    OnDivide(isSelf, false);
                }
                break;
        }
        if (operation != null)
        {
            // End runs on a freshly built strategy, not on the instance UseProp used.
            operation.End();
        }
    }

    /// <summary>
    /// 根据道具的状态修改道具所属列表
    /// </summary>
    /// <param name="prop"></param>
    /// <param name="isSelf"></param>
    /// <param name="treatFlag"></param>
    void TreatData(Prop prop, bool isSelf, bool treatFlag)
    {
        //treatFlag为true的时候说明道具是使用，否则为结束使用
        if (treatFlag == true)
        {
            // For the local player, a prop in the gained list (matched by Id) is removed from it
            // and then added to the using list. For the competitor, it is only added to the
            // competitor's using list.
            if (isSelf)
            {
                //如果是自身使用 则道具从获得道具列表里移除
                if(HasProp(RuntimeGameDefine.gainedPropList, prop))
                {
                    // HasProp matches on Id, and Remove then drops the first element equal to
                    // prop.
                    RuntimeGameDefine.gainedPropList.Remove(prop);
                }
                //添加到正在使用道具列表里
                RuntimeGameDefine.usingPropList.Add(prop);
            }
            else
            {
                //竞争者使用道具
                RuntimeGameDefine.competitorUsingPropList.Add(prop);
            }
        }
        else
        {
            //使用后的道具都是消失的 移除数据就行
            if (isSelf)
            {
                // The end branch removes the prop from its side's using list only when an Id match
                // exists.
                if (HasProp(RuntimeGameDefine.usingPropList, prop))
                {
                    RuntimeGameDefine.usingPropList.Remove(prop);
                }
            }
            else
            {
                if (HasProp(RuntimeGameDefine.competitorUsingPropList, prop))
                {
                    RuntimeGameDefine.competitorUsingPropList.Remove(prop);
                }
            }
        }
    }

    /// <summary>
    /// 是否含有该道具
    /// </summary>
    /// <param name="propList"></param>
    /// <param name="prop"></param>
    /// <returns></returns>
    bool HasProp(List<Prop> propList, Prop prop)
    {
        // A linear scan on Id; an empty list gives false.
        bool hasProp = false;
        foreach (var item in propList)
        {
            if (item.Id == prop.Id)
            {
                hasProp = true;
                break;
            }
        }
        return hasProp;
    }

    bool HasProp(List<Prop> propList, E_PROP_TYPE type)
    {
        // The same scan, matching on type instead of Id, so any prop of that type counts.
        bool hasProp = false;
        foreach (var item in propList)
        {
            if (item.Type == type)
            {
                hasProp = true;
                break;
            }
        }
        return hasProp;
    }
}
