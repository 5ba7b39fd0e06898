/// <summary>
/// 发布渠道. Official is the default, for builds whose bundle id names no channel.
/// </summary>
public enum PublishPlatform
{
    Official,
    UC,
    Xiaomi,
}
