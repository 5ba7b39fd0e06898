/*
 * Plain data holder pairing a numeric id, 0 by default, with tip text.
 */
using UnityEngine;

public class PlayTipConfig 
{
    public int id = 0;
    public string tip;

    public PlayTipConfig()
    {

    }
}
