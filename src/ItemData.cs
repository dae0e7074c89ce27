/// <summary>
/// Parses an item row: field 0 is the id and field 1 is the int limit; fewer fields throw.
/// </summary>
public class ItemData
{
    public string Id;
    /// <summary>
    /// 可拥有的上限
    /// </summary>
    public int OverlyLine;

    public ItemData(string line)
    {
        string[] values = line.Split(',');
        Id = values[0];
        OverlyLine = int.Parse(values[1]);
    }
}
