/*
 * Plays the example's scene job by job. Most tests call Launch to build the scene through
 * GameHost, then drive it either with text commands such as "tap", "swipe" and "wait" through Do,
 * or directly with Engine's pointer, key and frame calls. They then check objects, statics, texts
 * and saved prefs. Every test starts from the statics and random seed that the GameTest
 * constructor restores, and from its own empty prefs file, so values such as 1000 coins are
 * first-launch defaults. Statics are not restored between two Launch calls inside one test, and
 * several tests rely on that to carry progress into a second launch.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>
/// One test for each job of the game, played through the example's scene.
/// </summary>
public class JobTests : GameTest
{
    [Fact]
    public void Job01_FirstLaunchSeedsDefaultsAndALaterLaunchKeepsProgress()
    {
        // The first launch finds an empty prefs file and writes the defaults asserted below, which
        // the home, Me and mission texts then show.
        Launch();
        Assert.Equal(1000, Pref("TotalCoins"));
        Assert.Equal(2500, Pref("CurrentValueOfMagnetUpgrade"));
        Assert.Equal(1, Pref("CurrentMissionSetNo"));
        Assert.Equal(1, Pref("CurrentScoreMultiplier"));
        Assert.Equal(1, Pref("SpecialPowerListNumber"));
        Assert.Equal(500, Pref("DistanceFector"));
        Assert.Equal(200, Pref("BonusCoinBunch"));
        Assert.Equal("1000", Text("TotalCoinAvailableAtMEScreen"));
        Assert.Equal("<color=black>0</color>", Text("RunHighScoreAtMainScreen"));
        Assert.Equal("Collect 1 Magnet.", Text("Mission_1_Text"));
        Assert.True(Object("Character_1").activeSelf);
        // The stored coin total is not written into the prefs file as plain text.
        Assert.DoesNotContain("1000", File.ReadAllText(PlayerPrefs.path));

        // SetPref writes and saves at once, so these values are in the file before the second
        // launch reads them.
        SetPref("TotalCoins", 4321);
        SetPref("Run_highScore", 77);
        // Setting the path to itself makes the following reads come from the file as saved;
        // RuleTests uses the same step after editing the file by hand.
        PlayerPrefs.path = PlayerPrefs.path;
        Launch();
        Assert.Equal("4321", Text("TotalCoinAvailableAtMEScreen"));
        Assert.Equal("<color=black>77</color>", Text("RunHighScoreAtMainScreen"));
    }

    [Fact]
    public void Job02_TapToStartRunsTheRunnerWithTheBullBehind()
    {
        Launch();
        // The tap is done by hand here, one frame pressed and one released, so the screen can be
        // checked right after the release frame, before any wait.
        Engine.PressPointer(Vector3.zero, Object("TapToStartText"));
        Engine.Frame();
        Engine.ReleasePointer();
        Engine.Frame();
        Assert.Equal(1, PauseTime_GUI.CurrentScreenNumber);
        // The fireworks emit as the run begins and have stopped two seconds later.
        Assert.True(Object("Fireworks").GetComponent<ParticleEmitter>().emit);
        game.Wait(2);
        Assert.False(Object("Fireworks").GetComponent<ParticleEmitter>().emit);
        // The run heads towards negative z: starting near zero, the runner is past -8 after 2
        // seconds.
        Assert.True(Runner.position.z < -8);
        Transform bull = Object("Bull").transform;
        // The bull follows within 4 units behind the runner, that is, at a larger z.
        Assert.True(bull.position.z > Runner.position.z && bull.position.z < Runner.position.z + 4);
        Assert.Equal("BullRun", bull.GetComponent<Animation>().playing);
        Assert.False(Object("MainCamera").GetComponent<CameraLookAtPlayer>().enabled);
    }

    [Fact]
    public void Job03_SwipesChangeLaneJumpAndSlide()
    {
        Launch();
        StartRun();
        // The left lane sits at x 0.89, and half a second is enough for the lane change to finish.
        Do("swipe left", "wait 0.5");
        Assert.Equal(0.89f, Runner.position.x, 3);
        Do("swipe up", "wait 1");
        Assert.Equal(1, PlayerMove_V_2.jump_LeftLane_Counter);
        // Two right swipes from the left lane pass the middle and end in the right lane at x
        // -0.835.
        Do("swipe right", "wait 0.5", "swipe right", "wait 0.5");
        Assert.Equal(-0.835f, Runner.position.x, 3);
        Do("swipe down", "wait 1");
        Assert.Equal(1, PlayerMove_V_2.sweep_RightLane_Counter);
        // Swiping down while still in the air, just after the jump, sets gravity to 50, and the
        // jump is still counted as a right-lane jump.
        Do("swipe up");
        Assert.True(Runner.position.y > 0.2f);
        Do("swipe down", "wait 0.1");
        Assert.Equal(50f, PlayerMove_V_2.gravity);
        Assert.Equal(1, PlayerMove_V_2.jump_RightLane_Counter);
    }

    [Fact]
    public void Job04_ScoreRisesBySpeedTimesMultiplier()
    {
        Launch();
        StartRun();
        int before = PlayerMove_V_2.scoreOfRun;
        // The window is 0.18 * 10 = 1.8 seconds of play, and the score's rise must land between 45
        // and 55.
        game.Wait(0.18f * 10);
        Assert.InRange(PlayerMove_V_2.scoreOfRun - before, 45, 55);
        // The on-screen counter shows the same value as the static score.
        Assert.Equal("" + PlayerMove_V_2.scoreOfRun, Text("ScoreCounterText"));
    }

    [Fact]
    public void Job05_PassingASegmentMovesItBehindAndSpeedsUp()
    {
        Launch();
        StartRun();
        // The first segment's coins lie in the left lane; the first coin is hidden here so the
        // check below can see it come back.
        Do("swipe left");
        List<GameObject> coins = RandamMapGenerator.Instance.Coin_List_map1;
        coins[0].SetActive(false);
        // Teleporting to z -93 in the left lane puts the runner near the end of the first segment
        // without running there.
        Runner.position = new Vector3(0.89f, 0, -93);
        game.Wait(1);
        // The passed segment is moved on to z -500 and its coins are active again, while the speed
        // becomes 5.3 and the runner's audio pitch 1.01.
        Assert.Equal(-500f, RandamMapGenerator.Instance.myList[0].transform.position.z);
        Assert.Equal(5.3f, PlayerMove_V_2.speed, 3);
        Assert.Equal(1.01f, Object("Player").GetComponent<AudioSource>().pitch, 3);
        Assert.True(coins[0].activeSelf);
    }

    [Fact]
    public void Job06_RunningIntoCoinsCollectsThem()
    {
        Launch();
        StartRun();
        // Five seconds in the left lane run through three coins, and the third one's sound shows
        // in the changes.
        List<string> changes = Do("swipe left", "wait 5");
        Assert.Equal(3, CoinBehaviour_FakeCollider.coinCounter);
        Assert.Equal("3", Text("CoinCounterText"));
        Assert.Contains("sound: PickUpCoin_3", changes);
        // A collected coin is deactivated rather than removed, so the list still holds it.
        Assert.False(RandamMapGenerator.Instance.Coin_List_map1[2].activeSelf);
    }

    [Fact]
    public void Job07_PowerUpsApplyTheirEffectUntilTheyExpire()
    {
        Launch();
        StartRun();
        PowerManagerScript powers = PowerManagerScript.instance;
        // Distances 1 to 4 order the pickups as they are met: shoes, 2x multiplier, coin bag, cap
        // copter.
        PlaceAhead(powers.SuperShoseObject, 1);
        PlaceAhead(powers.ScoreMultiplierObject, 2);
        // Every slot of the bag is ahead, so a pickup moves it on within reach: it still counts once.
        foreach (GameObject slot in powers.CoinBagPositionLists)
        {
            PlaceAhead(slot, 3);
        }
        PlaceAhead(powers.CapCopterObject, 4);
        // After one second all four effects are on: jump speed 7, multiplier 2 shown as "2x", one
        // bag counted, flight with gravity 0.01, and the ceiling colliders non-kinematic.
        game.Wait(1);
        Assert.Equal(7f, PlayerMove_V_2.jumpSpeed);
        Assert.Equal(2, PlayerMove_V_2.ScoreMultiplierVariable2x);
        Assert.Equal("2x", Text("ScoreMultiplierTextAtPlayArea"));
        Assert.Equal(1, PlayerMove_V_2.CoinBag_Collected_Counter);
        Assert.True(PlayerMove_V_2.isFlyPowerOn);
        Assert.Equal(0.01f, PlayerMove_V_2.gravity);
        Assert.False(powers.UpperCillingColliderList[0].isKinematic);
        float bar = powers.D2xIndicatorScale.localScale.x;
        game.Wait(1);
        // The 2x indicator bar shrinks as its power runs down.
        Assert.True(powers.D2xIndicatorScale.localScale.x < bar);
        // The flight stays under the ceiling: through the segment's trigger and over the car.
        Assert.Equal(2f, Runner.position.y, 3);
        // At 21 seconds in all, every one of the four powers has ended, jump speed is back to
        // 5.05, and the runner passed the segment's trigger in flight without dying.
        game.Wait(19);
        Assert.InRange(Runner.position.y, 1.9f, 2f);
        Assert.Equal(-500f, RandamMapGenerator.Instance.myList[0].transform.position.z);
        Assert.False(PlayerMove_V_2.isDead);
        Assert.Equal(5.05f, PlayerMove_V_2.jumpSpeed);
        Assert.Equal(1, PlayerMove_V_2.ScoreMultiplierVariable2x);
        Assert.False(PlayerMove_V_2.isFlyPowerOn);
        Assert.True(powers.UpperCillingColliderList[0].isKinematic);

        // The runner is put back on the ground before the surf board, since the flight has ended.
        Runner.position = new Vector3(Runner.position.x, 0, Runner.position.z);
        float speed = PlayerMove_V_2.speed;
        // The surf board adds 1 to the speed and widens the camera's field of view to about 65.
        powers.SurfObject.transform.position = Runner.position;
        game.Wait(2);
        Assert.Equal(speed + 1, PlayerMove_V_2.speed);
        Assert.InRange(Object("MainCamera").GetComponent<Camera>().fieldOfView, 65f, 65.2f);
        // The surf copy taken during a surf keeps one +1, as only one expiry is left to undo it.
        powers.SurfBoardPowerCopyObject.transform.position = Runner.position;
        game.Wait(1);
        Assert.Equal(speed + 1, PlayerMove_V_2.speed);
    }

    [Fact]
    public void Job08_CollectingTheSetsObjectsAndKey()
    {
        Launch();
        // A distance factor of 10, saved before a second launch, brings the set's objects close
        // enough to be collected within seconds.
        SetPref("DistanceFector", 10);
        Launch();
        SpecialObjectManager special = Object("SpecialObjectManager").GetComponent<SpecialObjectManager>();
        Assert.True(special.SpecialObjectList_1[0].activeSelf);
        // The pause screen shows the selected set's three icons and the key's.
        Assert.Equal(4, Engine.Objects.Count(icon => icon.name.StartsWith("PauseIcon") && icon.activeInHierarchy));
        StartRun();
        game.Wait(1.5f);
        Assert.Equal(1, SpecialObjectManager.SpecialObjectsCounter);
        // The collected object's pause-screen icon turns to red 0.5, and the set's next object
        // appears.
        Assert.Equal(0.5f, special.SpecialObjectList_AtPauseScreen_1[0].GetComponent<Renderer>().material.color.r);
        Assert.True(special.SpecialObjectList_1[1].activeSelf);
        // Six more seconds finish set 1 and its key: set 2 is selected, its counter restarts at 0,
        // this run's bonus is 200, the saved bonus rises to 250 and the distance factor goes from
        // 10 to 210.
        game.Wait(6);
        Assert.Equal(2, SpecialObjectManager.SelectedListNumber);
        Assert.Equal(0, SpecialObjectManager.SpecialObjectsCounter);
        Assert.Equal(200, SpecialObjectManager.BonusCoinsAfterObjecCollection);
        Assert.Equal(250, Pref("BonusCoinBunch"));
        Assert.Equal(210, Pref("DistanceFector"));
    }

    [Fact]
    public void Job09_ACarHitEndsTheRunAndSavesTheResults()
    {
        Launch();
        StartRun();
        // One second of running lets some coins in, and their count is kept to check the total
        // saved at death.
        game.Wait(1);
        int coins = CoinBehaviour_FakeCollider.coinCounter;
        // The car stands at z -97 near the middle lane, the same spot Crash uses.
        Runner.position = new Vector3(0.06f, 0, -97);
        game.Wait(1);
        // The hit stops the runner at once, the bull plays one of its two kill animations and the
        // camera gets a shake.
        Assert.Equal(0f, PlayerMove_V_2.speed);
        Assert.True(PlayerMove_V_2.isDead);
        Assert.Contains(Object("Bull").GetComponent<Animation>().playing, new[] { "BullKill", "BullKill_1" });
        Assert.NotNull(Object("MainCamera").GetComponent<iTween>());
        // Two more seconds reach the game-over screen, number 7.
        List<string> changes = Do("wait 2");
        Assert.Equal(7, PauseTime_GUI.CurrentScreenNumber);
        // Saved coins add this run's coins and 100 per bag to the 1000 default, so with no bags
        // the total is 1000 + coins.
        Assert.Equal(1000 + coins + 100 * PlayerMove_V_2.CoinBag_Collected_Counter, Pref("TotalCoins"));
        Assert.Equal(PlayerMove_V_2.scoreOfRun, Pref("MeterRun_highScore"));
        // The leaderboard high score mirrors the run high score.
        Assert.Equal(Pref("Run_highScore"), Pref("HighestScoreLedearBoard"));
        Assert.Contains("ad: interstitial", changes);
        // By now the camera's shake has ended and removed itself.
        Assert.Null(Object("MainCamera").GetComponent<iTween>());
    }

    [Fact]
    public void Job10_ANewHighScoreShowsItsSceneUntilATap()
    {
        Launch();
        StartRun();
        // A first run's score beats the saved 0, so the high-score scene appears and the GUI stays
        // off until the scene is tapped.
        Crash();
        Assert.NotNull(Object("HighScoreScene"));
        Assert.Equal("" + Pref("Run_highScore"), Text("HighScoreTextAtHiScoreScreen"));
        Assert.False(PauseTime_GUI.isGuiEnable);
        Do("tap HighScoreScene");
        Assert.Null(Object("HighScoreScene"));
        Assert.True(PauseTime_GUI.isGuiEnable);
        Assert.True(Object("GameOverPlayer").GetComponent<GameOverPlayerAnimation>().enabled);
        Assert.Equal(7, PauseTime_GUI.CurrentScreenNumber);
    }

    [Fact]
    public void Job11_PauseSlowsTimeAndResumeCountsDown()
    {
        Launch();
        StartRun();
        // Pausing sets the time scale to 0.00001 rather than 0 and hides the pause button.
        Do("tap PauseButton");
        Assert.Equal(2, PauseTime_GUI.CurrentScreenNumber);
        Assert.Equal(0.00001f, Time.timeScale);
        Assert.Null(Object("PauseButton"));
        float z = Runner.position.z;
        Do("tap ResumeButton");
        Assert.Equal(1, PauseTime_GUI.CurrentScreenNumber);
        // Resume counts down from 3; at 1.5 seconds it shows 1, and the runner has not moved.
        Assert.Equal("3", Text("CountdownText"));
        game.Wait(1.5f);
        Assert.Equal("1", Text("CountdownText"));
        Assert.Equal(z, Runner.position.z);
        // At 2.2 seconds "GO!" shows; a second later normal time and the pause button are back,
        // and within one more second the runner has moved over 4 units.
        game.Wait(0.7f);
        Assert.Equal("GO!", Text("CountdownText"));
        game.Wait(1);
        Assert.Equal(1f, Time.timeScale);
        Assert.NotNull(Object("PauseButton"));
        game.Wait(1);
        Assert.True(Runner.position.z < z - 4);
    }

    [Fact]
    public void Job12_HomeAndReplayResetTheWholeGame()
    {
        Launch();
        StartRun();
        // Three coins are collected in the left lane before returning to the middle for the crash.
        Do("swipe left", "wait 4", "swipe right");
        Assert.Equal(3, CoinBehaviour_FakeCollider.coinCounter);
        Crash();
        // Going home resets the screen to 0, the run's coins, the map's coins and the score.
        Do("tap HighScoreScene", "tap GoHomeButton");
        Assert.Equal(0, PauseTime_GUI.CurrentScreenNumber);
        Assert.Equal(0, CoinBehaviour_FakeCollider.coinCounter);
        Assert.True(RandamMapGenerator.Instance.Coin_List_map1[0].activeSelf);
        Assert.Equal(0, PlayerMove_V_2.scoreOfRun);
        // A one-second wait on the home screen comes before the next run.
        Do("wait 1");
        StartRun();
        Crash();
        // Replay restarts the run at once, with the runner no more than 5 units past the spawn
        // point.
        Do("tap ReplayButton");
        Assert.Equal(1, PauseTime_GUI.CurrentScreenNumber);
        Assert.InRange(Runner.position.z, GameScene.Spawn.z - 5, GameScene.Spawn.z);
        Assert.False(PlayerMove_V_2.isDead);
    }

    [Fact]
    public void Job13_SettingsToggleSoundAndOpenHelp()
    {
        Launch();
        Do("tap SettingButton");
        Assert.Equal(3, PauseTime_GUI.CurrentScreenNumber);
        // Settings opened from home hide their back button; opened from a pause they offer one,
        // and it returns to the pause screen.
        Assert.False(Object("PauseTime_GUI").GetComponent<PauseTime_GUI>().backButtonAtSettingScreen.activeSelf);
        // The on-button mutes the listener to 0 and shows "Sound Off", and the off-button restores
        // 1.
        Do("tap Sound_OnButtion");
        Assert.Equal(0f, AudioListener.volume);
        Assert.Equal("Sound Off", Text("SoundStateText"));
        Do("tap Sound_OffButtion");
        Assert.Equal(1f, AudioListener.volume);
        Do("tap Help_Buttion");
        // Help is screen 8, and back then home returns to screen 0.
        Assert.Equal(8, PauseTime_GUI.CurrentScreenNumber);
        Do("tap BackButton", "tap GoHomeButton");
        Assert.Equal(0, PauseTime_GUI.CurrentScreenNumber);

        StartRun();
        Do("tap PauseButton", "tap SettingButton");
        Assert.Equal(3, PauseTime_GUI.CurrentScreenNumber);
        Do("tap BackButton");
        Assert.Equal(2, PauseTime_GUI.CurrentScreenNumber);
    }

    [Fact]
    public void Job14_BrowseBuyAndSelectACharacter()
    {
        Launch();
        Do("tap MeButton", "tap PlayerNextButton");
        // The Me button opens the character screen, 4, and next shows player 2; without enough
        // coins, buying shows the notice.
        Assert.Equal(4, PauseTime_GUI.CurrentScreenNumber);
        Assert.Equal("Player 2", Text("PlayerNo"));
        Do("tap BuyPlayer_2");
        Assert.NotNull(Object("notEnoughCoinsTextIndicator"));
        // With 70000 coins, player 2's price is covered: 70000 - 60000 leaves 10000.
        SetPref("TotalCoins", 70000);
        Do("tap BuyPlayer_2");
        Assert.Equal(10000, Pref("TotalCoins"));
        Assert.Equal(1, Pref("isUnlockedPlaye_2"));
        // Once bought, the buy button goes; selecting then saves 2 and gives the main material the
        // second character's texture.
        Assert.Null(Object("BuyPlayer_2"));
        Do("tap SelectPlayer");
        Assert.Equal(2, Pref("PlayerSelected"));
        Assert.Equal("CharacterTexture_2", Object("PauseTime_GUI").GetComponent<PauseTime_GUI>().MainPlayerMaterial.mainTexture.name);
        Do("tap PlayerPreviousButton");
        Assert.Equal("Player 1", Text("PlayerNo"));
        // Player 1 shows "select" because it is no longer the one chosen.
        Assert.Equal("select", Text("isPlayerSelectedText"));
    }

    [Fact]
    public void Job15_BuyingAnUpgradeLengthensThePower()
    {
        Launch();
        SetPref("TotalCoins", 3000);
        Do("tap ShopButton", "tap _StoreButton");
        Assert.Equal(5, PauseTime_GUI.CurrentScreenNumber);
        // The first surf board upgrade costs 2500, leaving 500 of 3000. It doubles the next price
        // to 5000, fills one upgrade bar and sets the surf power's time to 40.
        Do("tap Buy_SURFBOARD");
        Assert.Equal(500, Pref("TotalCoins"));
        Assert.Equal(5000, Pref("CurrentValueOfSurfBoardUpgrade"));
        Assert.Equal(1, Pref("UpgradeCounterSurfBoard"));
        Assert.Equal("5000", Text("buyValueTextOfSurfBoard"));
        Assert.Equal(40f, PowerManagerScript.timeIntervalOfSurfpower);
        Assert.True(Object("PauseTime_GUI").GetComponent<PauseTime_GUI>().List_Of_SurfBoard_Upgradebar[0].activeSelf);
        Do("tap GoHomeButton");
        StartRun();
        // The upgraded time is still in place once a run starts.
        Assert.Equal(40f, PowerManagerScript.timeIntervalOfSurfpower);
        Crash();
        // From the game over, the shop button leads straight to the store screen, 5.
        Do("tap HighScoreScene", "tap GoShopButton");
        Assert.Equal(5, PauseTime_GUI.CurrentScreenNumber);
    }

    [Fact]
    public void Job16_AllThreeMissionsRaiseTheMultiplierAndTheSet()
    {
        Launch();
        Do("tap MissionButton");
        Assert.Equal(6, PauseTime_GUI.CurrentScreenNumber);
        // The mission screen is 6, and the first set's reward is a 2x score.
        Assert.Equal("2x Score", Text("Mission_NextReward_Text"));
        Do("tap GoHomeButton");
        StartRun();
        // Mission 1 of set 1 is to collect one magnet, and the pause screen then shows it as done.
        PlaceAhead(PowerManagerScript.instance.MegnetObject, 1);
        Do("wait 0.5", "tap PauseButton");
        Assert.Equal(1, Pref("Mission_1_Completion"));
        Assert.NotNull(Object("Mission_1_P_Compltion_indicatior"));
        Do("tap ResumeButton", "wait 4");
        // Missions 2 and 3 are marked done through prefs mid-run, so all three count at the next
        // check.
        SetPref("Mission_2_Completion", 1);
        SetPref("Mission_3_Completion", 1);
        // All three done raises this run's multiplier once, however often it is paused.
        Do("tap PauseButton", "tap ResumeButton", "wait 4", "tap PauseButton", "tap ResumeButton", "wait 4");
        Assert.Equal(2, PlayerMove_V_2.ScoreMultiplierVariable2x);
        Crash();
        // At death the next set is saved as multiplier 2 and the completion flags clear; home then
        // shows set 2's first mission and "2x".
        Assert.Equal(2, Pref("CurrentScoreMultiplier"));
        Assert.Equal(0, Pref("Mission_1_Completion"));
        Do("tap HighScoreScene", "tap GoHomeButton");
        Assert.Equal("Collect 1 SurfBoard.", Text("Mission_1_Text"));
        Assert.Equal("2x", Text("ScoreMultiplierTextAtPlayArea"));
    }

    [Fact]
    public void Job17_LeaderboardNeedsNetworkThenSignsInAndShowsScores()
    {
        Launch();
        // With the network off, the leaderboard button only shows the no-internet notice.
        List<string> changes = Do("network off", "tap GameCenterButton");
        Assert.Contains("shown: noInterNetAvailableIndicatorText", changes);
        StartRun();
        Crash();
        Do("tap HighScoreScene", "tap GoHomeButton", "wait 1");
        // With the network back, the first tap signs in and a second tap reports the three saved
        // leaderboard values.
        changes = Do("network on", "tap GameCenterButton");
        Assert.Contains("sign-in: signed in", changes);
        changes = Do("tap GameCenterButton");
        Assert.Contains("leaderboard: LEADERBOARD_ID_HIGHEST_METERS " + Pref("MaximumMetersLedearBoard") + ", LEADERBOARD_ID_HIGHSCORE "
            + Pref("HighestScoreLedearBoard") + ", LEADERBOARD_ID_MOST_COINS " + Pref("MaximumCoinsLedearBoard"), changes);
    }

    [Fact]
    public void Job18_ExitRateAndMoreAppPrompts()
    {
        Launch();
        // Escape opens the exit message and a second Escape closes it; NoToCancle also closes it.
        Do("key Escape");
        Assert.NotNull(Object("ExitMessage"));
        Do("key Escape");
        Assert.Null(Object("ExitMessage"));
        Do("key Escape", "tap NoToCancle");
        Assert.Null(Object("ExitMessage"));
        // Yes to rate opens the store page link, and never rate saves WantToRateAgain as 0.
        Assert.Contains(Do("tap YesToRate"), line => line.StartsWith("open url: http://www.amazon.com/gp/mas/dl/android?p="));
        Do("tap NeverRate");
        Assert.Equal(0, Pref("WantToRateAgain"));
        // Yes on the more-apps popup opens the promoted game's page and closes the popup.
        Assert.Contains("open store page: promoted game", Do("tap MoreApp_Yes"));
        Assert.Null(Object("MoreGamePopup"));
        // Yes to exit reports a quit and sets Engine's quit flag.
        Assert.Contains("quit", Do("tap YesToExit"));
        Assert.True(Engine.QuitRequested);
    }

    [Fact]
    public void Job19_TheBackDoorSequenceAndCodeAddCoins()
    {
        Launch();
        // The tap order shop, home, Me, next player, home, settings, sound on, home reveals the
        // hidden button; RuleTests shows that a detour first leaves it hidden.
        Do("tap ShopButton", "tap GoHomeButton", "tap MeButton", "tap PlayerNextButton", "tap GoHomeButton",
            "tap SettingButton", "tap Sound_OnButtion", "tap GoHomeButton");
        Assert.NotNull(Object("MyPaswrdButton"));
        StartRun();
        Crash();
        Do("tap HighScoreScene", "tap MyPaswrdButton");
        int coins = Pref("TotalCoins");
        // The code typed with this spacing adds 50000 coins; RuleTests shows that the
        // single-spaced form adds none.
        Do("type R    P     2711");
        Assert.Equal(coins + 50000, Pref("TotalCoins"));
        // After a tap the logout button stays at least half a second and is gone by 1.5 seconds.
        Do("tap FaceBookLogOut_Button", "wait 0.5");
        Assert.NotNull(Object("FaceBookLogOut_Button"));
        Do("wait 1");
        Assert.Null(Object("FaceBookLogOut_Button"));
    }

    [Fact]
    public void Job20_ButtonsDarkenUnderTheFingerAndSwitchThePopup()
    {
        Launch();
        StartRun();
        GameObject button = Object("PauseButton");
        // Pressing darkens the button to red 0.5 and plays the click sound at once; the release
        // restores 1 and opens the pause screen.
        Engine.PressPointer(Vector3.zero, button);
        Engine.Frame();
        Assert.Equal(0.5f, button.GetComponent<Renderer>().material.color.r);
        Assert.Contains("sound: ClickSound", Engine.TakeLines());
        Engine.ReleasePointer();
        Engine.Frame();
        Assert.Equal(1f, button.GetComponent<Renderer>().material.color.r);
        Assert.Equal(2, PauseTime_GUI.CurrentScreenNumber);
        // The popup script and the home-view flag are off while settings are open and on again
        // once home.
        Do("wait 1", "tap SettingButton");
        Assert.False(Object("popup_object").GetComponent<popup_script>().enabled);
        Assert.False(PRIDALINExitPopupInteraction.isHomeView);
        Do("tap BackButton", "tap GoHomeButton");
        Assert.True(Object("popup_object").GetComponent<popup_script>().enabled);
        Assert.True(PRIDALINExitPopupInteraction.isHomeView);
    }

    [Fact]
    public void Job21_SceneMotionRunsWhileVisible()
    {
        Launch();
        // The train moves 3 units a second along z: 3 * 3.6 = 10.8 after 3.6 seconds.
        Transform train = Object("Train").transform;
        float z = train.position.z;
        float wind = Object("WindFarm").transform.localEulerAngles.z;
        Transform tapText = Object("TapToStartText").transform;
        Vector3 place = tapText.localPosition;
        game.Wait(3.6f);
        Assert.Equal(z + 3 * 3.6f, train.position.z, 1);
        // The help finger and hand positions are read now to show that they move within the next
        // 0.6 seconds.
        float finger = Object("HelpFinger").transform.position.x, hand = Object("HelpHand").transform.position.x;
        Assert.NotEqual(wind, Object("WindFarm").transform.localEulerAngles.z);
        // At 3.6 seconds the tap text is being shaken; by 4.2 seconds the shake has ended and put
        // its x back.
        Assert.NotNull(tapText.GetComponent<iTween>());
        game.Wait(0.6f);
        Assert.NotEqual(finger, Object("HelpFinger").transform.position.x);
        Assert.NotEqual(hand, Object("HelpHand").transform.position.x);
        Assert.InRange(Object("HelpHand").transform.position.x, 2f, 3f);
        Assert.Null(tapText.GetComponent<iTween>());
        Assert.Equal(place.x, tapText.localPosition.x);
        // While inactive the train does not advance: 3.6 + 0.6 = 4.2 active seconds put it 12.6
        // units on, not 15.6.
        Object("Train").SetActive(false);
        game.Wait(1);
        train.gameObject.SetActive(true);
        Assert.Equal(z + 3 * 4.2f, train.position.z, 1);

        // The car and the road block start non-kinematic, and hiding segment 1 makes the car
        // kinematic within 0.1 seconds.
        Rigidbody car = Object("Car").GetComponent<Rigidbody>();
        Assert.False(car.isKinematic);
        Assert.False(Object("-Road_Bloack_2").GetComponent<Rigidbody>().isKinematic);
        RandamMapGenerator.Instance.myList[1].SetActive(false);
        game.Wait(0.1f);
        Assert.True(car.isKinematic);
        // Hiding the visible object logs its off message.
        Object("VisibleObject").SetActive(false);
        Assert.Contains("log: I am OFF", Do("wait 0.1"));

        // After a second launch, the exit message's scale x reaches 135.7893 in 0.3 seconds.
        Launch();
        Do("key Escape", "wait 0.3");
        Assert.Equal(135.7893f, Object("ExitMessage").transform.localScale.x, 3);
        Do("key Escape");
        StartRun();
        Do("swipe left", "wait 1");
        // The shadow follows the runner's x exactly and stays within 0.1 along z.
        Assert.Equal(Runner.position.x, Object("PlayerShadow").transform.position.x);
        Assert.InRange(Object("PlayerShadow").transform.position.z - Runner.position.z, -0.01f, 0.1f);
        // The pause star turns in a pause however long the game has run.
        Do("wait 5", "tap PauseButton");
        float star = Object("PauseStar").transform.localEulerAngles.z;
        game.Wait(0.5f);
        Assert.NotEqual(star, Object("PauseStar").transform.localEulerAngles.z);
    }

    [Fact]
    public void Job22_ToolsClearPrefsDrawValuesAndSetTextLength()
    {
        // A plain string is saved under TotalCoins before any scene, so delete_playerprefs has
        // something to clear.
        PlayerPrefs.SetString("TotalCoins", "x");
        PlayerPrefs.Save();
        RandomVAlueExclusion random = null;
        SplitText split = null;
        // This test builds its own scene through LoadScene instead of Launch.
        Engine.LoadScene(() =>
        {
            new GameObject("delete_playerprefs").AddComponent<delete_playerprefs>();
            random = new GameObject("RandomVAlueExclusion").AddComponent<RandomVAlueExclusion>();
            // Excluding 0 to 12 leaves only 13 and 14, so four draws, each different from the
            // last, must alternate between them.
            random.exclusionList.AddRange(new[] { 0, 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12 });
            GameObject text = new GameObject("Text");
            text.AddComponent<AIS.AISLocalization>().TextMaxLength = 12;
            split = text.AddComponent<SplitText>();
        });
        Engine.Frame();
        PlayerPrefs.path = PlayerPrefs.path;
        Assert.False(PlayerPrefs.HasKey("TotalCoins"));
        int last = random.lastGeneratedValue;
        for (int i = 0; i < 4; i++)
        {
            // Each release of Space draws a new value on that frame.
            Engine.ReleaseKey(KeyCode.Space);
            Engine.Frame();
            Assert.InRange(random.FinalRendonValueGenerated, 13, 14);
            Assert.NotEqual(last, random.FinalRendonValueGenerated);
            last = random.FinalRendonValueGenerated;
        }
        // The last draw is logged.
        Assert.Contains("log: Generated Value With Exclusion: " + last, Engine.TakeLines());
        // Setting leanth on SplitText is carried to the localization's TextMaxLength on the next
        // frame, from 12 to 20.
        split.leanth = 20;
        Engine.Frame();
        Assert.Equal(20f, split.GetComponent<AIS.AISLocalization>().TextMaxLength);
    }

    [Fact]
    public void Job23_WithoutThePromotionTheGameLoadsLevelZero()
    {
        // Without the loader objects, the launch reports loading level 0.
        Assert.Contains("load level: 0", Launch(false));

        Launch();
        // The More button's renderer is the one the manager keeps.
        Assert.Equal(Object("More_Button").GetComponent<Renderer>(), MoreButtonManager.instance.moreButton);
        // A later launch in the same test does not report the game-start promotion again.
        Assert.DoesNotContain("promotion: at game start", Launch());
    }
}
