using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using LocalProto;
using Xunit;

public class DataTests
{
    [Fact]
    public void WeaponTableLoadsEveryRowById()
    {
        WeaponDataManager.GenerateData(out List<WeaponData> list, out Dictionary<string, WeaponData> dictionary);
        Assert.Equal(new[] { "1001", "1002", "1003" }, list.Select(weapon => weapon.Id));
        Assert.All(list, weapon => Assert.Same(weapon, dictionary[weapon.Id]));
    }

    [Fact]
    public void SaveMessagesRoundTripThroughBytes()
    {
        ItemRecordDataLocalPB record = new ItemRecordDataLocalPB { Id = "r1", Type = 2, ItemID = "2001", Quantity = 3 };
        Assert.Equal(record, ItemRecordDataLocalPB.Parser.ParseFrom(record.ToByteArray()));
        EquipDataLocalPB equip = new EquipDataLocalPB { Id = "e1", Own = true };
        Assert.Equal(equip, EquipDataLocalPB.Parser.ParseFrom(equip.ToByteArray()));
    }

    [Fact]
    public void NewGameHasAnEmptyRecordPerItemAndStageDataFromTheStageTable()
    {
        GameData data = new GameData();
        Assert.Equal(data.itemDataDictionary.Keys, data.itemRecordDataDictionary.Keys);
        Assert.All(data.itemRecordDataDictionary, pair => Assert.Equal((pair.Key, 0), (pair.Value.ItemID, pair.Value.Quantity)));
        Assert.Equal(new[] { "1", "2", "3" }, data.stageDataDictionary.Keys);
        StageDataLocalPB stage = data.stageDataDictionary["3"];
        Assert.Equal(new[] { "2001", "2003", "2004", "-1" }, new[] { stage.PropertyId1, stage.PropertyId2, stage.PropertyId3, stage.PropertyId4 });
        Assert.Equal("Monster", data.monsterDataDictionary["100"].resourceFileName);
        Assert.Equal("10001", data.nPCDataDictionary["10001"].Id);
    }
}
