/// <summary>
/// The ball's play area (x -4.8..4.8, y -9..9) and the sines and cosines of the 30 and 60
/// degree rebound limits.
/// </summary>
public static class UnityDefine
{
    public const float minLimitX = -4.8f;
    public const float maxLimitX = 4.8f;
    public const float minLimitY = -9f;
    public const float maxLimitY = 9f;

    public const float sinOf30 = 0.5f;
    public const float cosOf30 = 0.8660254f;
    public const float sinOf60 = 0.8660254f;
    public const float cosOf60 = 0.5f;
}
