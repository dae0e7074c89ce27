/// <summary>
/// 关卡表：关卡触发器通往的关卡，四个宝箱格子的物品id（-1为空）
/// </summary>
public class StageData
{
    public string Id;
    public string NextStageId;
    public string PropertyId1;
    public string PropertyId2;
    public string PropertyId3;
    public string PropertyId4;

    /// <summary>
    /// Needs six comma fields in this order; fewer throw, and extra fields are ignored.
    /// </summary>
    public StageData(string line)
    {
        string[] values = line.Split(',');
        Id = values[0];
        NextStageId = values[1];
        // GameData copies these four slots into each stage's save record, and TreasureManager
        // reads the copies.
        PropertyId1 = values[2];
        PropertyId2 = values[3];
        PropertyId3 = values[4];
        PropertyId4 = values[5];
    }
}
