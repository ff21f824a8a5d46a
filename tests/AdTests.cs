using UnityEngine;
using UnityEngine.Advertisements;
using UnityEngine.Purchasing;
using Xunit;

public class AdTests : GameTest
{
    /// <summary>Plays stage 1 from Play to the last second of its timer.</summary>
    static Stage PlayToTimeUp()
    {
        // A 3 s round: five frames of 0.5 s leave 0.5 s, inside the last second, where ShowAd must
        // already be enabled; the sixth frame brings the timer to zero.
        var s = LoadStage(1, 3);
        Engine.Tap(s.Play);
        Frames(5, 0.5f);
        Assert.True(s.Ad.GetComponent<ShowAd>().enabled);
        Frames(1, 0.5f);
        return s;
    }

    static void Falls(Stage s, int count)
    {
        for (int i = 0; i < count; i++) Engine.Enter(s.Fall, s.Player);
    }

    [Fact]
    public void AnInterstitialShowsAtTimeUpUnlessAdsAreOff()
    {
        PlayToTimeUp();
        Assert.True(Advertisement.isShowing);

        // The second run starts from an engine reset, so the saved Ads flag of 1 is the only
        // difference.
        Engine.Reset();
        PlayerPrefs.SetInt("Ads", 1);
        PlayToTimeUp();
        Assert.False(Advertisement.isShowing);
    }

    [Fact]
    public void AnAdShowsWhenTheSavedFallCountReachesFiveThenTheCountStartsAgain()
    {
        var s = LoadStage(1);
        // The saved count lags the falls by one: five falls leave 4, and the sixth reaches 5 and
        // shows the ad. The first fall after closing that ad writes 0.
        Falls(s, 5);
        Assert.Equal(4, PlayerPrefs.GetInt("AdCounter"));
        Assert.False(Advertisement.isShowing);
        Falls(s, 1);
        Assert.Equal(5, PlayerPrefs.GetInt("AdCounter"));
        Assert.True(Advertisement.isShowing);
        Advertisement.Close(ShowResult.Finished);
        Falls(s, 1);
        Assert.Equal(0, PlayerPrefs.GetInt("AdCounter"));
        Falls(s, 5);
        Assert.True(Advertisement.isShowing);
        Advertisement.Close(ShowResult.Finished);
        Falls(s, 2);
        // After two more falls, Application.Quit must leave the saved count at 0.
        Application.Quit();
        Assert.Equal(0, PlayerPrefs.GetInt("AdCounter"));

        PlayerPrefs.SetInt("Ads", 1);
        // With ads off, twelve falls show nothing, though above that many was enough for two ads.
        Falls(s, 12);
        Assert.False(Advertisement.isShowing);
    }

    [Fact]
    public void AFinishedRewardedVideoPaysAHundredCoinsAndASkippedOrFailedOneNothing()
    {
        PlayerPrefs.SetInt("Coins", 7);
        var button = Stage.Make("Reward");
        button.AddComponent<BoxCollider>();
        button.AddComponent<AdRewarded>();
        Frames(1);
        Engine.Tap(button);
        Assert.True(Advertisement.isShowing);
        // A second tap while the video shows must add no second reward: only the one Finished
        // close pays, 7 + 100 = 107.
        Engine.Tap(button);
        Advertisement.Close(ShowResult.Finished);
        Assert.Equal(107, PlayerPrefs.GetInt("Coins"));
        Engine.Tap(button);
        Advertisement.Close(ShowResult.Skipped);
        Engine.Tap(button);
        Advertisement.Close(ShowResult.Failed);
        Assert.Equal(107, PlayerPrefs.GetInt("Coins"));
    }

    [Fact]
    public void TheMusicPausesWhileAnAdShows()
    {
        var music = Stage.Make("Music").AddComponent<Music>();
        music.audioa = music.gameObject.AddComponent<AudioSource>();
        Frames(1);
        Advertisement.Initialize("game", false);
        Advertisement.Show();
        Frames(1);
        Assert.False(music.audioa.isPlaying);
        Advertisement.Close(ShowResult.Skipped);
        Frames(1);
        Assert.True(music.audioa.isPlaying);
    }

    [Fact]
    public void NoAdsIsBoughtOnlyWhenTheStoreApprovesThePayment()
    {
        var shop = Stage.Make("Shop");
        var manager = shop.AddComponent<PurchaseManager>();
        manager.NonConsumableProducts = new[] { "no_ads" };
        shop.AddComponent<Purchaser>();
        var noAds = Stage.Make("NoAds");
        shop.AddComponent<CheckNoAds>().NoAds = noAds;
        Frames(1);
        manager.BuyNonConsumable(0);
        Frames(1);
        Assert.Equal(0, PlayerPrefs.GetInt("Ads"));
        Assert.True(noAds.activeSelf);

        UnityPurchasing.ApprovePurchase("no_ads");
        Frames(1);
        Assert.Equal(1, PlayerPrefs.GetInt("Ads"));
        Assert.False(noAds.activeSelf);
        // Once the purchase is approved, neither the time-up interstitial nor six falls show an
        // ad.
        var s = PlayToTimeUp();
        Falls(s, 6);
        Assert.False(Advertisement.isShowing);

        // NullNoAds writes Ads back to 0 on its first frame.
        Stage.Make("Reset").AddComponent<NullNoAds>();
        Frames(1);
        Assert.Equal(0, PlayerPrefs.GetInt("Ads"));
    }
}
