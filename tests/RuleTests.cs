/*
 * Checks the rules the jobs rest on, mostly by setting saved prefs or statics directly,
 * relaunching, then running into a Crash and reading the prefs the death writes. Prefs set by
 * SetPref take effect at the next Launch, so several tests launch once so the defaults exist, set
 * values, and launch again. MissionThreeAfterARunWith packs one run into a helper: it starts a
 * run, forces the coin count, crashes, and returns mission 3's saved flag.
 */
using System.IO;
using UnityEngine;
using Xunit;

/// <summary>
/// The rules the jobs rest on: saved values, the death sums, missions, upgrades, the magnet,
/// special sets, the back door and the reset.
/// </summary>
public class RuleTests : GameTest
{
    [Fact]
    public void SavedValuesThatAreMissingOrEditedByHandReadAsMissing()
    {
        Launch();
        int value;
        // A key that was never saved reads as missing, with GetInt returning false.
        Assert.False(EncryptedPlayerPrefs.Prefs.GetInt("NoSuchKey", out value));
        string[] lines = File.ReadAllLines(PlayerPrefs.path);
        // TotalRun's stored text is copied into TotalCoins's line, and a stored value read under a
        // different key counts as missing.
        string totalRun = System.Array.Find(lines, line => line.StartsWith("TotalRun\t")).Split('\t')[1];
        for (int i = 0; i < lines.Length; i++)
        {
            if (lines[i].StartsWith("TotalCoins\t"))
            {
                lines[i] = "TotalCoins\t" + totalRun;
            }
            if (lines[i].StartsWith("Run_highScore\t"))
            {
                // A plain number written by hand also reads as missing.
                lines[i] = "Run_highScore\t999999";
            }
        }
        File.WriteAllLines(PlayerPrefs.path, lines);
        PlayerPrefs.path = PlayerPrefs.path;
        Assert.False(EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out value));
        Assert.False(EncryptedPlayerPrefs.Prefs.GetInt("Run_highScore", out value));
        Launch();
        // With both missing, their texts show empty, while other keys keep their defaults, such as
        // 2500.
        Assert.Equal("", Text("TotalCoinAvailableAtMEScreen"));
        Assert.Equal("", Text("RunHighScoreAtMainScreen"));
        Assert.Equal(2500, Pref("CurrentValueOfMagnetUpgrade"));
    }

    [Fact]
    public void DeathAddsCoinsBagsAndBonusAndScoresCoinsWithTheMultiplier()
    {
        Launch();
        // Multiplier 3 is set between two launches so that the run uses it.
        SetPref("CurrentScoreMultiplier", 3);
        Launch();
        StartRun();
        Do("swipe left", "wait 4", "swipe right");
        // The coin bag is placed ahead twice, half a second apart, giving two bags.
        PlaceAhead(PowerManagerScript.instance.CoinBagObject, 1);
        game.Wait(0.5f);
        PlaceAhead(PowerManagerScript.instance.CoinBagObject, 1);
        game.Wait(0.5f);
        // Bonus 30 is forced straight into the static that the death sums read.
        SpecialObjectManager.BonusCoinsAfterObjecCollection = 30;
        Crash();
        Assert.Equal(3, CoinBehaviour_FakeCollider.coinCounter);
        // Coins saved are 1000 + 3 coins + 2 bags * 100 + 30 bonus = 1233.
        Assert.Equal(1000 + 3 + 2 * 100 + 30, Pref("TotalCoins"));
        // The run high score is the meter score plus 3 coins * multiplier 3 * 2 = 18, and the bag
        // count shows as "X 2".
        Assert.Equal(Pref("MeterRun_highScore") + 3 * 3 * 2, Pref("Run_highScore"));
        Assert.Equal(3, Pref("Coin_highScore"));
        Assert.Equal("X 2", Text("BegScoreText"));
    }

    [Fact]
    public void MissionChecksAtDeathFollowTheirSetGroupAndComparison()
    {
        // Set 7 is in the group of 2: the coin record must be beaten strictly.
        Launch();
        SetPref("CurrentScoreMultiplier", 7);
        SetPref("Coin_highScore", 300);
        Launch();
        Assert.Equal("Beat Coin Highscore:300", Text("Mission_3_Text"));
        // 300 coins against a record of 300 fail; 301, after going home, pass.
        Assert.Equal(0, MissionThreeAfterARunWith(300));
        Do("tap HighScoreScene", "tap GoHomeButton", "wait 1");
        Assert.Equal(1, MissionThreeAfterARunWith(301));

        // Set 9 is in the group of 4: coins in one run may equal the target.
        SetPref("CurrentScoreMultiplier", 9);
        SetPref("Mission_3_Completion", 0);
        Launch();
        // 500 coins, equal to the set's target, pass.
        Assert.Equal(1, MissionThreeAfterARunWith(500));

        // Above 30 no mission is checked.
        SetPref("CurrentScoreMultiplier", 31);
        SetPref("Mission_3_Completion", 0);
        Launch();
        Assert.Equal("all Missions \n Complited!", Text("Mission_NextReward_Text"));
        // Above 30 the reward text says all are done, and 5000 coins change nothing.
        Assert.Equal(0, MissionThreeAfterARunWith(5000));
    }

    int MissionThreeAfterARunWith(int coins)
    {
        StartRun();
        // The coin count is forced just before the crash, so the death's mission check sees
        // exactly this number.
        CoinBehaviour_FakeCollider.coinCounter = coins;
        Crash();
        return Pref("Mission_3_Completion");
    }

    [Fact]
    public void UpgradePricesDoubleTheButtonHidesAfterFourAndShortCoinsShowTheNotice()
    {
        Launch();
        // With 1000 coins the magnet's price fails, shows the notice and leaves the coins
        // untouched.
        Do("tap ShopButton", "tap Buy_MAGNET");
        Assert.NotNull(Object("notEnoughCoinsTextIndicator"));
        Assert.Equal(1000, Pref("TotalCoins"));
        SetPref("TotalCoins", 100000);
        // Four cap copter buys cost 2500, 5000, 10000 and 20000, 37500 in all, leaving the price
        // at 40000 and the time at 100; after the fourth the button goes and stays gone on
        // relaunch.
        Do("tap Buy_CAPCOPTER", "tap Buy_CAPCOPTER", "tap Buy_CAPCOPTER", "tap Buy_CAPCOPTER");
        Assert.Equal(100000 - 2500 - 5000 - 10000 - 20000, Pref("TotalCoins"));
        Assert.Equal(40000, Pref("CurrentValueOfCapCopterUpgrade"));
        Assert.Equal(4, Pref("UpgradeCounterCapCounter"));
        Assert.Equal(100f, PowerManagerScript.timeIntervalOfCapCopterpower);
        Assert.Null(Object("Buy_CAPCOPTER"));
        Launch();
        Assert.Null(Object("Buy_CAPCOPTER"));
        Assert.Equal(100f, PowerManagerScript.timeIntervalOfCapCopterpower);
    }

    [Fact]
    public void TheMagnetPullsCoinsFromOtherLanes()
    {
        Launch();
        StartRun();
        GameObject coin = RandamMapGenerator.Instance.Coin_List_map2[0];
        // The coin sits one lane across, 0.3 up and 3 ahead, and without the magnet it is passed
        // by.
        coin.transform.position = Runner.position + new Vector3(0.83f, 0.3f, -3);
        game.Wait(1);
        Assert.True(coin.activeSelf);
        Assert.Equal(0, CoinBehaviour_FakeCollider.coinCounter);

        // With the magnet on, the same placement is collected within half a second.
        PlaceAhead(PowerManagerScript.instance.MegnetObject, 1);
        game.Wait(0.5f);
        Assert.True(PlayerMove_V_2.isMegnetPowerOn);
        coin.transform.position = Runner.position + new Vector3(0.83f, 0.3f, -3);
        game.Wait(0.5f);
        Assert.False(coin.activeSelf);
        Assert.Equal(1, CoinBehaviour_FakeCollider.coinCounter);
    }

    [Fact]
    public void TheKeyOfSetFiveLeadsToSetOneAndTheBonusStopsAt1500()
    {
        Launch();
        // Set 5 with three objects counted and a bonus of 1450 is saved before relaunch, so only
        // set 5's key is left.
        SetPref("SpecialPowerListNumber", 5);
        SetPref("SpecialPowerObjCounter", 3);
        SetPref("BonusCoinBunch", 1450);
        SetPref("DistanceFector", 10);
        Launch();
        Assert.NotNull(Object("SpecialKey_5"));
        StartRun();
        game.Wait(2);
        // After 2 seconds set 1 is selected, this run's bonus is 1450, and the saved bonus rises
        // by 50 to 1500, where it stops.
        Assert.Equal(1, SpecialObjectManager.SelectedListNumber);
        Assert.Equal(1450, SpecialObjectManager.BonusCoinsAfterObjecCollection);
        Assert.Equal(1500, Pref("BonusCoinBunch"));
        Object("SpecialObjectManager").GetComponent<SpecialObjectManager>().KeyObjectCollected();
        // Collecting a key directly moves on to set 2, and the bonus stays at 1500.
        Assert.Equal(2, SpecialObjectManager.SelectedListNumber);
        Assert.Equal(1500, SpecialObjectManager.BonusCoinsAfterObjecCollection);
        Assert.Equal(1500, Pref("BonusCoinBunch"));
        // At death, set 2 and a counter of 0 are saved.
        Crash();
        Assert.Equal(2, Pref("SpecialPowerListNumber"));
        Assert.Equal(0, Pref("SpecialPowerObjCounter"));
    }

    [Fact]
    public void TheBackDoorFailsOnAWrongTapOrAWrongCode()
    {
        Launch();
        // An extra shop and mission round first breaks the order, so the password button never
        // appears and tapping it fails.
        Do("tap ShopButton", "tap GoHomeButton", "tap MissionButton", "tap GoHomeButton");
        Do("tap ShopButton", "tap GoHomeButton", "tap MeButton", "tap PlayerNextButton", "tap GoHomeButton",
            "tap SettingButton", "tap Sound_OnButtion", "tap GoHomeButton");
        Assert.Null(Object("MyPaswrdButton"));
        StartRun();
        Crash();
        Assert.Contains("nothing named MyPaswrdButton to tap", Do("tap HighScoreScene", "tap MyPaswrdButton"));

        Launch();
        Do("tap ShopButton", "tap GoHomeButton", "tap MeButton", "tap PlayerNextButton", "tap GoHomeButton",
            "tap SettingButton", "tap Sound_OnButtion", "tap GoHomeButton");
        StartRun();
        Crash();
        // The single-spaced code leaves the coins at 1000 plus the run's coins.
        Do("tap HighScoreScene", "tap MyPaswrdButton", "type R P 2711");
        Assert.Equal(1000 + CoinBehaviour_FakeCollider.coinCounter, Pref("TotalCoins"));
    }

    [Fact]
    public void GoingHomeFromAPauseEndsThePowersAndPutsTheTrackAndRunnerBack()
    {
        Launch();
        StartRun();
        Do("swipe left", "wait 4");
        // The runner is placed near the first segment's end in the left lane, so that segment
        // moves to -500 during the flight.
        Runner.position = new Vector3(0.89f, 0, -93);
        PowerManagerScript powers = PowerManagerScript.instance;
        // Distance 0 puts the cap copter, and later the magnet, right at the runner.
        PlaceAhead(powers.CapCopterObject, 0);
        game.Wait(1);
        Assert.Equal(-500f, RandamMapGenerator.Instance.myList[0].transform.position.z);
        Assert.True(PlayerMove_V_2.isFlyPowerOn);
        PlaceAhead(powers.MegnetObject, 0);
        game.Wait(0.1f);
        // Home from a pause turns the magnet off, returns to screen 0, puts the first segment back
        // at 0 with map count 1, and resets coins, set, time scale and gravity 17. The copter
        // pickup shows again with its indicator hidden, and the runner returns to spawn with set
        // objects at spawn z - 500.
        Do("tap PauseButton", "tap GoHomeButton");
        Assert.False(PlayerMove_V_2.isMegnetPowerOn);
        Assert.Equal(0, PauseTime_GUI.CurrentScreenNumber);
        Assert.Equal(0f, RandamMapGenerator.Instance.myList[0].transform.position.z);
        Assert.Equal(1, MapGenerator.mapCountno);
        Assert.Equal(0, CoinBehaviour_FakeCollider.coinCounter);
        Assert.True(RandamMapGenerator.Instance.Coin_List_map1[0].activeSelf);
        Assert.Equal(1, Pref("SpecialPowerListNumber"));
        Assert.Equal(1f, Time.timeScale);
        Assert.Equal(17f, PlayerMove_V_2.gravity);
        Assert.True(powers.CapCopterObject.activeSelf);
        Assert.False(powers.CapPowerIndicatorObjs.activeSelf);
        Assert.Equal(GameScene.Spawn, Runner.position);
        SpecialObjectManager special = Object("SpecialObjectManager").GetComponent<SpecialObjectManager>();
        Assert.Equal(GameScene.Spawn.z - 500, special.SpecialObjectList_1[0].transform.position.z);
        // After a wait, the new run starts on the ground, not in flight.
        Do("wait 1");
        StartRun();
        game.Wait(1);
        Assert.Equal(0f, Runner.position.y);
    }
}
