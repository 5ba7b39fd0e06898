/// <summary>
/// A plain record that pairs an integer id with an audio name and an integer type.
/// </summary>
public class AudioConfig
{
    public int id;
    public string audioName;
    public int audioType;
}
