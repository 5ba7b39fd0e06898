/*
 * A plain settable holder for the game id, two feature flags and orientation, which ClickInitSdk
 * passes as gameParams.
 */
using UnityEngine;

public class GameParamInfo
{
    public int GameId
    {
        get;
        set;
    }

    public bool EnablePHayHistory
    {
        get;
        set;
    }

    public bool EnableUserChange
    {
        get;
        set;
    }

    public UCOrientation Orientation
    {
        get;
        set;
    }
}
