using UnityEngine;
using XJGame;
using Xunit;

public class StoryTests
{
    public StoryTests()
    {
        PlayerPrefs.DeleteKey("StoryHeader");
        Scene.Build(false);
        Host.Frame(2);
    }

    private static Story Child(string name)
    {
        Transform child = StorySystem.Instance.transform.Find(name);
        return child == null ? null : child.GetComponent<Story>();
    }

    [Fact]
    public void EndingTheFirstStoryBringsUpTheNextAcrossStarts()
    {
        Story first = Child("Story1");
        Assert.True(first.IsInvoking("OnDetect"));
        Assert.True(first.Play());
        first.End();
        Host.Frame();
        Assert.Null(Child("Story1"));
        Assert.True(Child("Story2").IsInvoking("OnDetect"));
        Assert.Equal(new[] { "Story2" }, PlayerPrefsX.GetStringArray("StoryHeader"));

        Scene.Build(false);
        Host.Frame(2);
        Assert.Equal("Story2", Assert.Single(StorySystem.Instance.StoryHeader).name);
        Assert.NotNull(Child("Story2"));
        Assert.Null(Child("Story1"));
    }

    [Fact]
    public void PlayFailsWhileAStoryPlaysOrPastItsLimit()
    {
        Story first = Child("Story1");
        Assert.True(first.Play());
        Assert.False(first.Play());
        first.End();
        Assert.False(first.Play());
        Assert.Null(StorySystem.Instance.PlayingStory);
    }

    [Fact]
    public void ClearSaveDataResetsTheCountsAndTheSavedHeader()
    {
        StorySystem.Instance.SaveStoryHeader();
        StorySystem.Instance.Stories[0].HasPlayedCount = 1;
        StorySystem.Instance.ClearSaveData();
        Assert.Empty(PlayerPrefsX.GetStringArray("StoryHeader"));
        Assert.Equal(0, StorySystem.Instance.Stories[0].HasPlayedCount);
    }
}
