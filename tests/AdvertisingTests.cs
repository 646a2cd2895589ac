/*
 * Checks that a pack is stored as bought only after a finished ad, and that a missing placement or
 * a lost connection instead shows noAds with a message. Ads, network and PlayerPrefs state is
 * static and shared, so every case uses its own pack name.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Advertisements;
using Xunit;

public class AdvertisingTests
{
    const ConnectionTesterStatus Online = ConnectionTesterStatus.PublicIPIsConnectable;

    // Presses the button as Unity would; gives noAds' text when it is shown, else "".
    string Press(string pack, ConnectionTesterStatus status, params string[] placements)
    {
        // Both are static, so each press sets them afresh rather than inheriting them from the
        // previous case.
        Network.status = status;
        Advertisement.loaded = new(placements);
        var advertising = new GameObject("Advertising").AddComponent<Advertising>();
        advertising.noAds = new GameObject("NoAds");
        advertising.textEror = new GameObject("TextEror");
        advertising.textEror.AddComponent<Text>();
        advertising.UpButton(new GameObject(pack));
        return advertising.noAds.activeSelf ? advertising.textEror.GetComponent<Text>().text : "";
    }

    [Fact]
    public void RefusesWhenNotReadyOrOffline()
    {
        Assert.StartsWith("Реклама не готова к показу!", Press("NotReady", Online));
        Assert.StartsWith("Нет интернет соединения!", Press("Offline", ConnectionTesterStatus.Error, "rewardedVideo"));
        Assert.Equal(0, PlayerPrefs.GetInt("NotReady") + PlayerPrefs.GetInt("Offline"));
    }

    [Fact]
    public void GrantsPackOnlyWhenAdFinished()
    {
        Advertisement.viewerResult = ShowResult.Finished;
        Assert.Equal("", Press("Watched", Online, "rewardedVideoZone"));
        Assert.Equal(1, PlayerPrefs.GetInt("Watched"));
        // Press does not reset viewerResult, so it stays Skipped for later presses until it is set
        // again.
        Advertisement.viewerResult = ShowResult.Skipped;
        Press("Skipped", Online, "rewardedVideoZone");
        Assert.Equal(0, PlayerPrefs.GetInt("Skipped"));
    }
}
