using LocalProto;
using UnityEngine;
using XJGame;
using Xunit;

public class TreasureTests
{
    private readonly ItemRecordDataLocalPB record = GameData.Instance.itemRecordDataDictionary["2001"];
    private readonly StageDataLocalPB stage = GameData.Instance.stageDataDictionary["1"];
    private string posted;

    // The fight scene with item 2001 in stage 1's first slot, at x 1.84; the player starts at 0.
    public TreasureTests()
    {
        stage.PropertyId1 = "2001";
        Scene.Build(false);
        Singleton<XJEventManager>.Instance.AddListener("PICK_TREASURE", (sender, e) => posted = (string)sender);
    }

    private static TreasureManager Manager
    {
        get { return GameObject.Find("UIRoot").GetComponent<TreasureManager>(); }
    }

    private static Treasure WalkToTheTreasure()
    {
        Host.Frame(10, false, null, KeyCode.RightArrow);
        Host.Frame(16);
        Assert.NotNull(GameObject.Find("TreasureIcon"));
        return Manager.ShowIconTreasure;
    }

    [Fact]
    public void ClickingTheIconNearATreasurePicksIt()
    {
        record.Quantity = 0;
        Host.Frame(20);
        Host.Frame(1, false, "TreasureIcon");
        Assert.Equal(0, record.Quantity);

        Treasure treasure = WalkToTheTreasure();
        Host.Frame(1, false, "TreasureIcon");
        Assert.Equal(1, record.Quantity);
        Assert.Equal("-1", stage.PropertyId1);
        Assert.True(treasure.isPooled);
        Assert.Equal("2001", posted);
        Assert.Null(Manager.ShowIconTreasure);
        Assert.Null(GameObject.Find("TreasureIcon"));
    }

    [Fact]
    public void AtTheItemsLimitATreasureToastsAndStays()
    {
        record.Quantity = GameData.Instance.itemDataDictionary["2001"].OverlyLine;
        int toasts = Singleton<ContextManager>.Instance.ContextStack.Count;
        Treasure treasure = WalkToTheTreasure();
        Host.Frame(1, false, "TreasureIcon");
        Assert.Equal(toasts + 1, Singleton<ContextManager>.Instance.ContextStack.Count);
        Assert.Equal(LTLocalization.GetText("0"), Singleton<ContextManager>.Instance.ContextStack.Peek().Text);
        Assert.Equal(3, record.Quantity);
        Assert.Equal("2001", stage.PropertyId1);
        Assert.False(treasure.isPooled);
    }
}
