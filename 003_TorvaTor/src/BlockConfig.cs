/*
 * A plain block record with no behaviour; both kill-sound fields use the audio enum from the
 * TorvaTor namespace imported here.
 */
using TorvaTor;

public class BlockConfig
{
    public int id;
    public string name;
    public string iconName;
    public E_AUDIO_TYPE selfKillSound;
    public E_AUDIO_TYPE compititorKillSound;
    public int score;
    public int relatePropId;
    public string remark;
}
