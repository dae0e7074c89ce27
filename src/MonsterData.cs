/// <summary>
/// Parses a monster row: field 0 is the id and field 1 is its resource file name.
/// </summary>
public class MonsterData
{
    public string Id;
    public string resourceFileName;

    public MonsterData(string line)
    {
        string[] values = line.Split(',');
        Id = values[0];
        resourceFileName = values[1];
    }
}
