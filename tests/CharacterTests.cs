using UnityEngine;
using UnityEngine.UI;
using XJGame.StrategyGameKit;
using Xunit;

public class CharacterTests
{
    private static Character SpawnOpponent(float x)
    {
        CharacterData data = new CharacterData();
        data.monsterData = GameData.Instance.monsterDataDictionary["100"];
        data.npcData = GameData.Instance.nPCDataDictionary["10001"];
        data.resourceFileName = data.monsterData.resourceFileName;
        return CharacterLoader.Instance.GenerateOneUnit(data, TeamType.Opponent, new BornConfig(new Vector3(x, -1.5f, 0)));
    }

    private static SpriteRenderer Shadow(Character character)
    {
        return character.transform.Find("Shadow").GetComponent<SpriteRenderer>();
    }

    [Fact]
    public void QwertyKillsTheOpponentsAtFrame11ThenEachQHangsADummyOnCross()
    {
        Scene.Build(true);
        Character[] opponents = { SpawnOpponent(5), SpawnOpponent(6) };
        Shadow(opponents[0]).enabled = false;
        Host.Frame(10);
        Assert.True(Shadow(opponents[0]).enabled);

        Host.Frame(1, false, null, KeyCode.Q);
        Host.Frame(2);
        Assert.Empty(CharacterLoader.Instance.OpponentTeamList);
        Assert.All(opponents, opponent => Assert.False(Shadow(opponent).enabled));
        Assert.Equal("TextScene", GameObject.Find("UIRoot").transform.Find("Text").GetComponent<Text>().text);

        Host.Frame(1, false, null, KeyCode.Q);
        Character dummy = Assert.Single(CharacterLoader.Instance.OpponentTeamList);
        Transform cross = GameObject.Find("Cross").transform;
        Assert.Same(cross, dummy.transform.parent);
        Assert.Same(cross.GetChild(0).GetComponent<Rigidbody2D>(), dummy.transform.Find("Skeleton/yao/shenti2/shenti1").GetComponent<HingeJoint2D>().connectedBody);
        Assert.Null(dummy.GetComponent<BaseAI>());
        Assert.Equal(BuffType.Buff_InfiniteDefence, Assert.Single(dummy.BuffList).buffData.buffType);
        Rigidbody2D bone = dummy.transform.Find("Skeleton/yao/shenti2/shenti1").GetComponent<Rigidbody2D>();
        Host.Frame(4);
        Assert.True(bone.isKinematic);
        Host.Frame();
        Assert.False(bone.isKinematic);
    }

    [Fact]
    public void BuffLeavesAfterItsDurationAndAiWalksToThePlayerUntilDeath()
    {
        Scene.Build(false);
        Character opponent = SpawnOpponent(5);
        BuffData data = new BuffData();
        data.duration = 0.1f;
        BuffSystem.GetInstance().AddSingleBuff(new BuffInfo(data), opponent, opponent);
        Host.Frame(5);
        Assert.Single(opponent.BuffList);
        Assert.Equal(4.9f, opponent.transform.position.x, 3);
        Host.Frame();
        Assert.Empty(opponent.BuffList);

        opponent.NextMovement = opponent.DeathMovement;
        Host.Frame(2);
        Assert.Equal(4.88f, opponent.transform.position.x, 3);
    }
}
