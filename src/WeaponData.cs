/// <summary>
/// Parses a weapon row, keeping only field 0 as the id.
/// </summary>
public class WeaponData
{
    public string Id;

    public WeaponData(string line)
    {
        string[] values = line.Split(',');
        Id = values[0];
    }
}
