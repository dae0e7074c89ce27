/// <summary>
/// Parses an NPC row, keeping only field 0 as the id.
/// </summary>
public class NPCData
{
    public string Id;

    public NPCData(string line)
    {
        string[] values = line.Split(',');
        Id = values[0];
    }
}
