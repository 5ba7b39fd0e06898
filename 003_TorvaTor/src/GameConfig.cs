/// <summary>
/// A plain string key and value pair with a remark, holding no typed data.
/// </summary>
public class GameConfig
{
    public string key;
    public string value;
    public string remark;
}
