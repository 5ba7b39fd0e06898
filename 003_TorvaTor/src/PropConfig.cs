/*
 * A plain prop record; its type and value kind use TorvaTor enums, and no code here checks them.
 */
using TorvaTor;

public class PropConfig
{
    public int id;
    public string name;
    public E_PROP_TYPE type;
    public int effectTime;
    public E_EFFECTVALUE_TYPE valueType;
    /// <summary>
    /// This is a double, so a prop's value may be fractional.
    /// </summary>
    public double value;
    public string remark;

}
