/// <summary>
/// A plain record with a string id, where the other records use integer ids, and its content.
/// </summary>
public class DetailConfig
{
    public string id;
    public string content;
    
}
