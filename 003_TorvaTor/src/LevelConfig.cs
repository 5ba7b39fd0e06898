/*
 * A plain level record whose kind uses a TorvaTor enum; its fields hold data only, and no code
 * here checks them.
 */
using TorvaTor;

public class LevelConfig
{
    public int id;
    public E_LEVEL_TYPE levelType;
    public string name;
    public int level;
    public int integral;
    public int hideIntegral;
    public int speed;
    /// <summary>
    /// The only fractional field in this record.
    /// </summary>
    public double addSpeedRate;
    public int loseBallRound;
    public int dayReduceIntegral;
    public string remark;
}
