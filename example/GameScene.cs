/*
 * Builds the whole game scene in code: Load hands Build to Engine.LoadScene, and Build makes each
 * object with Make, adds the project's components and wires their public fields to one another.
 * Objects are made in a fixed order (buttons, runner and bull, texts, GUI, track, pickups, special
 * objects, scenery), so each later step can reach earlier ones through locals and the static
 * buttons table. The track is SegmentCount segments laid along -z, each with coins, a trigger, a
 * ceiling and pickup position slots. Last, FillPlaceholders gives each public reference field
 * still left null a blank object or asset named after the field, so fields wired explicitly keep
 * their values.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using PRIDALIN.Ads;
using PRIDALIN.Promotion;
using WhoAreYou_SantaSurferAdventure;

/// <summary>
/// The game scene built in code from the project's components, as the editor's scene would hold
/// it. There is no art: every model, sound and texture is a blank placeholder named after what it
/// stands for.
/// </summary>
public static class GameScene
{
    /// <summary>
    /// With 5 segments of 100 each, the track runs from z 0 to z -500; segment id starts at z -100
    /// * (id - 1).
    /// </summary>
    public const int SegmentCount = 5;
    public const float SegmentLength = 100f;
    /// <summary>
    /// Its x of 0.06 is the same value as lanes[1] in Build, so the runner starts in that lane.
    /// </summary>
    public static readonly Vector3 Spawn = new Vector3(0.06f, 0f, 0f);

    /// <summary>
    /// Forty names, each made into an object with a Collider, a Renderer and an OnMouseGui; the
    /// list order sets each one's x slot in Build.
    /// </summary>
    static readonly string[] ButtonNames =
    {
        "TapToStartText", "PauseButton", "ResumeButton", "GoHomeButton", "SettingButton", "MeButton", "ShopButton",
        "MissionButton", "GameCenterButton", "Help_Buttion", "BackButton", "Sound_OnButtion", "Sound_OffButtion",
        "PlayerNextButton", "PlayerPreviousButton", "SelectPlayer", "BuyPlayer_2", "BuyPlayer_3", "BuyPlayer_4",
        "BuyPlayer_5", "_PowerUpsButton", "_StoreButton", "Buy_CAPCOPTER", "Buy_MAGNET", "Buy_SUPERSHOES",
        "Buy_SURFBOARD", "Buy_DOUBLERUN", "GoShopButton", "ReplayButton", "MyPaswrdButton", "FaceBookLogOut_Button",
        "FaceBookShare_Button", "More_Button", "YesToExit", "NoToCancle", "YesToRate", "NoToLater", "NeverRate",
        "MoreApp_Yes", "MoreApp_No"
    };

    /// <summary>
    /// Only these eight also get onmouseup_script; each must also appear in ButtonNames, since the
    /// check runs inside that loop.
    /// </summary>
    static readonly string[] PopupButtonNames =
    {
        "ReplayButton", "SettingButton", "MeButton", "ShopButton", "MissionButton", "Help_Buttion", "GoHomeButton", "ResumeButton"
    };

    /// <summary>
    /// Filled anew by each Build, keyed by name; a later object with the same name is not put in
    /// it.
    /// </summary>
    static Dictionary<string, GameObject> buttons;
    static Transform guiCamera;

    /// <summary>
    /// Loads the scene; without the loader's SDK objects TapToStart falls back to level 0.
    /// </summary>
    public static void Load(bool withLoaderObjects = true)
    {
        // Build runs as the callback Engine.LoadScene is given, so the flag reaches it through the
        // lambda's capture.
        Engine.LoadScene(() => Build(withLoaderObjects));
    }

    static void Build(bool withLoaderObjects)
    {
        if (withLoaderObjects)
        {
            // Made first, before any other object, and only when asked for.
            Make("PRIDALINPromotion").AddComponent<PRIDALINPromotion>();
            Make("PRIDALINAdmanager").AddComponent<PRIDALINAdmanager>();
            Make("MoreButtonManager").AddComponent<MoreButtonManager>();
        }

        // The cameras: the main one looks at the runner, the GUI one moves between the screens.
        GameObject mainCamera = Make("MainCamera");
        mainCamera.AddComponent<Camera>();
        GameObject secondaryCamera = Make("SecondaryCamera");
        // This secondary camera's Camera is the one handed to the GUI as gui.cam, and its
        // transform is the audio place for every button.
        Camera cam = secondaryCamera.AddComponent<Camera>();
        guiCamera = secondaryCamera.transform;
        // One clip shared by every button's OnMouseGui.
        AudioClip clickSound = new AudioClip("ClickSound");

        buttons = new Dictionary<string, GameObject>();
        int slot = 0;
        foreach (string name in ButtonNames)
        {
            // Each button gets its own x: the first at 200, the next at 203, and so on three
            // apart, ending with slot at 40.
            GameObject button = Make(name, null, new Vector3(200 + 3 * slot++, 0, 0));
            button.AddComponent<Collider>();
            button.AddComponent<Renderer>();
            OnMouseGui feedback = button.AddComponent<OnMouseGui>();
            feedback.ClickSound = clickSound;
            feedback.AudioPlaceCam = guiCamera;
            if (Array.IndexOf(PopupButtonNames, name) >= 0)
            {
                // Added on top of OnMouseGui, so these buttons carry both components.
                button.AddComponent<onmouseup_script>();
            }
            // Keyed by name, so later steps wire buttons by their names rather than by index.
            buttons[name] = button;
        }
        // A second BackButton on the help screen; the one on the settings screen shows only when
        // settings is opened from a pause.
        GameObject helpBack = Make("BackButton", null, new Vector3(200 + 3 * slot, 0, 0));
        helpBack.AddComponent<Collider>();
        helpBack.AddComponent<Renderer>();
        // With the settings copy hidden, GameHost.Find("BackButton") returns this help copy, since
        // it only matches active objects.
        buttons["BackButton"].SetActive(false);
        foreach (string name in new[] { "BuyPlayer_2", "BuyPlayer_3", "BuyPlayer_4", "BuyPlayer_5" })
        {
            // The four buy buttons start hidden, as do the characters they buy.
            buttons[name].SetActive(false);
        }

        // The runner, its colliders, its shadow and the bull behind it.
        GameObject runner = Make("Player", null, Spawn);
        // Turned 180 degrees about y, so it faces along -z, the way the track runs.
        runner.transform.eulerAngles = new Vector3(0, 180, 0);
        runner.AddComponent<CharacterController>();
        Animation runnerAnimation = runner.AddComponent<Animation>();
        AudioSource footAudio = runner.AddComponent<AudioSource>();
        // Both children are made at Spawn itself, since Make takes world positions.
        Make("MymanCube", runner.transform, Spawn).AddComponent<Collider>();
        Make("playerPosition", runner.transform, Spawn).AddComponent<Collider>();
        GameObject nurbCircle = Make("NurbCircle", runner.transform, Spawn);
        PlayerMove_V_2 playerMove = runner.AddComponent<PlayerMove_V_2>();
        // Starts disabled; TapToStart is handed it below as PLMoveScript, and GUI, high-score
        // scene and pause wiring all point at this one instance.
        playerMove.enabled = false;

        GameObject shadow = Make("PlayerShadow", null, Spawn);
        shadow.AddComponent<Renderer>();
        shadow.AddComponent<PlayerShadowBehaviour>().Player = runner.transform;

        GameObject bullPivot = Make("BullPivot", null, Spawn);
        GameObject bull = Make("Bull", bullPivot.transform, Spawn);
        Animation bullAnimation = bull.AddComponent<Animation>();
        BullBehaviours bullBehaviours = bull.AddComponent<BullBehaviours>();
        bullBehaviours.Player = runner.transform;
        // Set before any enabling, since OnEnable plays the clip by this name.
        bullBehaviours.BullRun = new AnimationClip("BullRun");
        // Left disabled, so neither its chase in Update nor its run animation begins before a run
        // starts.
        bullBehaviours.enabled = false;

        CameraLookAtPlayer lookAtPlayer = mainCamera.AddComponent<CameraLookAtPlayer>();
        lookAtPlayer.Player = runner.transform;

        // Texts that two scripts name are one object.
        TextMesh coinCounterText = Text("CoinCounterText");
        TextMesh totalCoinsAtShop = Text("TotalCoinAvailableAtShopScreen");
        TextMesh multiplierText = Text("ScoreMultiplierTextAtPlayArea");
        GameObject logoutButton = buttons["FaceBookLogOut_Button"];

        // The game-over screen's runner and the high-score scene.
        GameObject gameOverPlayer = Make("GameOverPlayer", null, new Vector3(97, 0, 54));
        // The animation and its script are made together, and the script gets this Animation
        // directly rather than finding it itself.
        Animation gameOverAnimation = gameOverPlayer.AddComponent<Animation>();
        GameOverPlayerAnimation gameOverPlayerAnimation = gameOverPlayer.AddComponent<GameOverPlayerAnimation>();
        gameOverPlayerAnimation.MyAnimation = gameOverAnimation;
        // The GUI.
        GameObject guiObject = Make("PauseTime_GUI");
        PauseTime_GUI gui = guiObject.AddComponent<PauseTime_GUI>();
        // Made after the GUI, so a tap that closes it is not also a button press beneath.
        GameObject highScoreScene = Make("HighScoreScene", null, new Vector3(100, 3, 35), false);
        AfterHighScoreScript afterHighScore = highScoreScene.AddComponent<AfterHighScoreScript>();
        afterHighScore.playerScript = playerMove;
        afterHighScore.PlayerAniMationScript = gameOverPlayerAnimation;
        afterHighScore.PlayerAtGameOverScreen = gameOverPlayer.transform;

        gui.cam = cam;
        gui.playerMoveScript = playerMove;
        gui.PlayeFootAudioSource = footAudio;
        gui.PauseButton = buttons["PauseButton"];
        gui.BackDoorButton = buttons["MyPaswrdButton"];
        gui.logoutButton = logoutButton;
        gui.backButtonAtSettingScreen = buttons["BackButton"];
        gui.SelectPreviousPlayeButtonGameobject = buttons["PlayerPreviousButton"];
        gui.SelectNextPlayeButtonGameobject = buttons["PlayerNextButton"];
        gui.BuyButtonOfCapCopter = buttons["Buy_CAPCOPTER"];
        gui.BuyButtonOfMagnet = buttons["Buy_MAGNET"];
        gui.BuyButtonOfSuperShoes = buttons["Buy_SUPERSHOES"];
        gui.BuyButtonOfSurfBoard = buttons["Buy_SURFBOARD"];
        gui.BuyButtonOfDoubleRun = buttons["Buy_DOUBLERUN"];
        gui.TotalCoinAvailableAtShopScreen = totalCoinsAtShop;
        gui.ScoreMultiplierTextAtPlayArea = multiplierText;
        // Hidden until shown; the GUI gets both the object and its TextMesh.
        GameObject countdown = Make("CountdownText", null, Vector3.zero, false);
        gui.textOfSecondsGameObject = countdown;
        gui.textOfSecondsText = countdown.AddComponent<TextMesh>();
        gui.moreGameObject = Make("DownloadPopUpAtStart").AddComponent<DownloadPopUpAtStart>();
        gui.MoreGamePopup = Make("MoreGamePopup");
        // Five characters, all hidden, with a name and a texture each; buy buttons exist only for
        // 2 to 5, so PlayerListByeValueButton[0] belongs to Character_2.
        for (int i = 1; i <= 5; i++)
        {
            gui.PlayerList.Add(Make("Character_" + i, null, Vector3.zero, false));
            gui.PlayerNameList.Add("Player " + i);
            gui.AllPlayerTexturesList.Add(new Texture { name = "CharacterTexture_" + i });
            if (i > 1)
            {
                gui.PlayerListByeValueButton.Add(buttons["BuyPlayer_" + i]);
            }
        }
        foreach (List<GameObject> bars in new[] { gui.List_Of_CapCopter_Upgradebar, gui.List_Of_Magnet_Upgradebar,
            gui.List_Of_SuperShoes_Upgradebar, gui.List_Of_SurfBoard_Upgradebar, gui.List_Of_DoubleRun_Upgradebar })
        {
            // Each of the five lists gets four hidden bars named UpgradeBar_1 to UpgradeBar_4, so
            // twenty objects share four names.
            AddInactive(bars, "UpgradeBar", 4);
        }
        gui.SecCameraAtGamePlayScreenPosition = Make("SecCameraAtGamePlayScreenPosition", null, new Vector3(0, 1.5f, 3)).transform;
        foreach (string screen in new[] { "Main", "Pause", "Setting", "Me", "Shop", "Mission", "Help" })
        {
            // Each built name, such as SecCameraAtMainScreenPosition, must be a public field of
            // PauseTime_GUI, or GetField returns null and SetValue throws.
            typeof(PauseTime_GUI).GetField("SecCameraAt" + screen + "ScreenPosition").SetValue(gui, Make("SecCameraAt" + screen + "ScreenPosition").transform);
        }

        TapToStart tapToStart = Make("TapToStart").AddComponent<TapToStart>();
        gui.TapToStartScriptObject = tapToStart;
        tapToStart.more_button = buttons["More_Button"].GetComponent<Renderer>();
        tapToStart.coinCounterText = coinCounterText;
        tapToStart.animOfPlayer = runnerAnimation;
        tapToStart.PLMoveScript = playerMove;
        // SMFOLLOEW gets a bare MonoBehaviour added to the main camera.
        tapToStart.SMFOLLOEW = mainCamera.AddComponent<MonoBehaviour>();
        tapToStart.BB = bullBehaviours;
        tapToStart.lookPlayre = lookAtPlayer;
        tapToStart.main_CameraRotation = mainCamera.transform;
        tapToStart.P1 = Make("Fireworks").AddComponent<ParticleEmitter>();
        tapToStart.cam = guiCamera;
        // The same transform the GUI holds, so both scripts move the GUI camera to one spot.
        tapToStart.SecCameraAtGamePlayScreenPosition = gui.SecCameraAtGamePlayScreenPosition;
        tapToStart.bull = bull.transform;
        tapToStart.FootAudio = footAudio;
        tapToStart.NurbCirclePos = nurbCircle.transform;
        tapToStart.gameOverAnimationScript = gameOverPlayerAnimation;
        TapObjectShakeOnVisible shake = buttons["TapToStartText"].AddComponent<TapObjectShakeOnVisible>();
        shake.me = buttons["TapToStartText"];

        playerMove.faceBookLogOutButton = logoutButton;
        playerMove.PauseButton = buttons["PauseButton"];
        playerMove.GameOverPlayerPosition = gameOverPlayer.transform;
        playerMove.PlayerAniMationScript = gameOverPlayerAnimation;
        playerMove.highScoreScene = highScoreScene;
        playerMove.highScoreSceneScript = afterHighScore;
        playerMove.pauseObj = gui;
        playerMove.PlayeFootAudioSource = footAudio;
        playerMove.bull = bullAnimation;
        playerMove.BBScript = bullBehaviours;
        // One BullBehaviours fills both fields.
        playerMove.BullRunningAnimationScript = bullBehaviours;
        playerMove.bullObj = bull.transform;
        playerMove.cam = mainCamera;
        playerMove.SecondaryCam = secondaryCamera;
        playerMove.TotalCoinTextAtShopScreen = totalCoinsAtShop;

        StarEffectPool starEffects = Make("StarEffectPool").AddComponent<StarEffectPool>();
        // Three hidden effects make up the pool's list.
        AddInactive(starEffects.myEffectList, "StarEffect", 3);
        starEffects.CameraPositon = mainCamera.transform;

        PowerManagerScript powers = Make("PowerManagerScript").AddComponent<PowerManagerScript>();
        powers.mainCameraPosition = mainCamera.transform;
        powers.MultiplierTextIndicator = multiplierText;
        popup_script popup = Make("popup_object").AddComponent<popup_script>();
        powers.popup_object = popup.gameObject;
        foreach (string indicator in new[] { "MegnetPowerIndicatorObjs", "ShosePowerIndicatorObjs", "SurfPowerIndicatorObjs", "CapPowerIndicatorObjs", "D2xPowerIndicatorObjs" })
        {
            // Five hidden indicator objects, each set by field name, so each name must match a
            // public field of PowerManagerScript.
            typeof(PowerManagerScript).GetField(indicator).SetValue(powers, Make(indicator, null, Vector3.zero, false));
        }
        // A child of the runner, so it follows the runner's position.
        powers.CapCopterChieldFan = Make("CapCopterChieldFan", runner.transform, Spawn);
        powers.CapCopterChieldFan.AddComponent<Renderer>();
        powers.CapCopterChieldFan.AddComponent<RotateCapFen>();

        // The track: segments along -z, each with coins in the lanes and a trigger near its far
        // end; the pickups' position slots sit on the segments too.
        GameObject mapGenerator = Make("MapGenerator");
        RandamMapGenerator map = mapGenerator.AddComponent<RandamMapGenerator>();
        // The three lane x values, indexed 0 to 2 through the track and its pickups.
        float[] lanes = { 0.89f, 0.06f, -0.835f };
        // The index in this array is the kind in the slot loop below; kind 5, the coin bag, gets
        // fewer slots.
        List<GameObject>[] slotLists = { powers.MegnetPositionLists, powers.SuperShosePositionLists, powers.SurfPositionLists,
            powers.CapCopterPositionLists, powers.ScoreMultiplierPositionLists, powers.CoinBagPositionLists };
        for (int id = 1; id <= SegmentCount; id++)
        {
            Vector3 start = new Vector3(0, 0, -SegmentLength * (id - 1));
            GameObject segment = Make("Segment_" + id, mapGenerator.transform, start);
            map.myList.Add(segment);
            // Segment id fills the list in the field Coin_List_map followed by id; the same lists
            // are read directly for the pickup wiring below.
            List<GameObject> coins = (List<GameObject>)typeof(MapGenerator).GetField("Coin_List_map" + id).GetValue(map);
            for (int c = 0; c < 9; c++)
            {
                // Coin c goes in lane c / 3, and z steps 15 per lane and 2 within it; c 4 in
                // segment 2 lands at x 0.06, z -100 - 20 - 15 - 2 = -137.
                GameObject coin = Make("Coin", segment.transform, start + new Vector3(lanes[c / 3], 0.3f, -20 - 15 * (c / 3) - 2 * (c % 3)));
                coin.AddComponent<Renderer>();
                // Values 0 to 8, one per coin in its segment.
                coin.AddComponent<RotateCoin>().startYCount = c;
                coins.Add(coin);
            }
            // At 95 past the segment's start, 5 short of its end at 100.
            GameObject trigger = Make("SegmentTrigger_" + id, segment.transform, start + new Vector3(0, 0, -95));
            Collider triggerCollider = trigger.AddComponent<Collider>();
            triggerCollider.isTrigger = true;
            triggerCollider.size = new Vector3(4, 4, 1);
            // The ceiling over the segment stops a flight at y 2: above the car, within the trigger.
            // It reaches 10 back over the segment before, which moves away at its trigger.
            GameObject ceiling = Make("UpperCilling_" + id, segment.transform, start + new Vector3(0, 3, 5 - SegmentLength / 2));
            // Centred 45 into the segment and 110 long, it spans from 10 before the segment's
            // start to its end: segment 2's runs z -90 to -200.
            ceiling.AddComponent<Collider>().size = new Vector3(4, 1, SegmentLength + 10);
            powers.UpperCillingColliderList.Add(ceiling.AddComponent<Rigidbody>());
            CallingMapGenerationFunctionRandom calling = trigger.AddComponent<CallingMapGenerationFunctionRandom>();
            // Tells the trigger which segment it belongs to, numbered from 1.
            calling.myMapID = id;
            calling.PlayeFootAudioSource = footAudio;
            for (int kind = 0; kind < slotLists.Length; kind++)
            {
                // Slots go round-robin: slot s belongs to segment s % 5 + 1, giving 11 slots per
                // kind, 3 each to segments 1 and 2, and 3 coin-bag slots, one each in segments 1
                // to 3.
                for (int s = id - 1; s < (kind == 5 ? 3 : 11); s += SegmentCount)
                {
                    // The lane turns with s + kind and z steps 12 per kind and 5 per round:
                    // segment 2, kind 2, s 6 gives x -0.835, z -100 - 10 - 24 - 5 = -139.
                    slotLists[kind].Add(Make("PositionSlot", segment.transform, start + new Vector3(lanes[(s + kind) % 3], 0.3f, -10 - 12 * kind - 5 * (s / SegmentCount))));
                }
            }
        }
        // The car stands in the middle lane ahead of the spawn.
        GameObject car = Make("Car", map.myList[1].transform, Spawn + new Vector3(0, 0, -SegmentLength));
        car.AddComponent<Collider>().size = new Vector3(0.5f, 1, 1);
        car.AddComponent<Rigidbody>();
        car.AddComponent<Renderer>();
        car.AddComponent<ColliderManager>();
        // Under Segment_3, 50 past its start at -200, in the 0.89 lane, lanes[0]; its mesh child
        // sits 1 higher.
        GameObject roadBlock = Make("-Road_Bloack_2", map.myList[2].transform, new Vector3(0.89f, 0, -250));
        roadBlock.AddComponent<Collider>();
        roadBlock.AddComponent<Rigidbody>();
        roadBlock.AddComponent<ColliderManager>();
        Make("RoadBlockMesh", roadBlock.transform, new Vector3(0.89f, 1, -250)).AddComponent<Renderer>();

        // Every coin and power pickup catches the runner through CoinBehaviour_FakeCollider.
        foreach (string pickup in new[] { "MegnetObject", "SuperShoseObject", "SurfObject", "CapCopterObject", "ScoreMultiplierObject",
            "CoinBagObject", "MegnetPowerCopyObject", "SurfBoardPowerCopyObject", "D2XPowerCopyObject" })
        {
            // The magnet and surf copies show once PowerManagerScript has placed them.
            GameObject power = Make(pickup, null, new Vector3(-0.835f, 0.3f, -75), pickup == "D2XPowerCopyObject" || !pickup.Contains("Copy"));
            power.AddComponent<Renderer>();
            // Each pickup name is also the name of a PowerManagerScript field, which it fills.
            typeof(PowerManagerScript).GetField(pickup).SetValue(powers, power);
        }
        // Forty-five coins, nine per segment, and the nine pickups all get the same three
        // references.
        foreach (List<GameObject> coins in new[] { map.Coin_List_map1, map.Coin_List_map2, map.Coin_List_map3, map.Coin_List_map4, map.Coin_List_map5,
            new List<GameObject> { powers.MegnetObject, powers.SuperShoseObject, powers.SurfObject, powers.CapCopterObject, powers.ScoreMultiplierObject,
                powers.CoinBagObject, powers.MegnetPowerCopyObject, powers.SurfBoardPowerCopyObject, powers.D2XPowerCopyObject } })
        {
            foreach (GameObject coin in coins)
            {
                CoinBehaviour_FakeCollider fake = coin.AddComponent<CoinBehaviour_FakeCollider>();
                fake.PlayerPosition = runner.transform;
                fake.CoinCounterText = coinCounterText;
                fake.StarEffect = starEffects;
            }
        }

        // The special objects: five sets of three objects and a key, with their pause icons.
        SpecialObjectManager special = Make("SpecialObjectManager").AddComponent<SpecialObjectManager>();
        special.PlayerPosition = runner.transform;
        special.SpecialObjectCollectedEffect = Make("SpecialObjectCollectedEffect", null, Vector3.zero, false);
        for (int set = 1; set <= 5; set++)
        {
            // Lists are found by name, SpecialObjectList_ followed by set 1 to 5, and must exist
            // as fields of SpecialObjectManager.
            List<GameObject> objects = (List<GameObject>)typeof(SpecialObjectManager).GetField("SpecialObjectList_" + set).GetValue(special);
            List<GameObject> icons = (List<GameObject>)typeof(SpecialObjectManager).GetField("SpecialObjectList_AtPauseScreen_" + set).GetValue(special);
            for (int i = 0; i < 4; i++)
            {
                // Twenty items in all, hidden at x 0.06, z -50: items 0 to 2 are the set's
                // objects, item 3 its key.
                GameObject item = Make(i < 3 ? "SpecialObject_" + set + "_" + (i + 1) : "SpecialKey_" + set, null, new Vector3(0.06f, 0, -50), false);
                item.AddComponent<Renderer>();
                if (i < 3)
                {
                    ObjectBehaviour behaviour = item.AddComponent<ObjectBehaviour>();
                    behaviour.PlayerPosition = runner.transform;
                    behaviour._specialObjectsManagerScriptObject = special;
                }
                else
                {
                    ObjectBehaviour_Key key = item.AddComponent<ObjectBehaviour_Key>();
                    key.PlayerPosition = runner.transform;
                    key._specialObjectsManagerScriptObject = special;
                }
                objects.Add(item);
                // The key's icon is one object that every set's pause list shares.
                if (i == 3 && set > 1)
                {
                    // Reuses set 1's fourth icon, so one PauseIcon_Key serves all five sets; set 1
                    // must be built first for index 3 to exist.
                    icons.Add(special.SpecialObjectList_AtPauseScreen_1[3]);
                    continue;
                }
                // Sixteen icons are made: three for each set plus one key icon.
                GameObject icon = Make(i < 3 ? "PauseIcon_" + set + "_" + (i + 1) : "PauseIcon_Key");
                icon.AddComponent<Renderer>();
                icons.Add(icon);
            }
        }

        // Scene motion that runs while visible.
        Make("Star").AddComponent<RotateStar>();
        Make("PauseStar").AddComponent<RotateStarInPause>();
        Make("WindFarm").AddComponent<WindFarmRotate>();
        Make("Train", null, new Vector3(-5, 0, -60)).AddComponent<TrainMoveOnBecameVisible>();
        FingerMoveAtFirstScene finger = Make("HelpFinger").AddComponent<FingerMoveAtFirstScene>();
        // Rises from 0 to 0.5 over the first second and back to 0 by the second, then loops.
        finger.UpDownLeftRight = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 0.5f), new Keyframe(2, 0));
        finger.UpDownLeftRight.postWrapMode = WrapMode.Loop;
        finger.directionCount = 1;
        HelpHand hand = Make("HelpHand", null, new Vector3(2, 0, 0)).AddComponent<HelpHand>();
        // Climbs from 0 to 1 each second, then loops.
        hand._curve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));
        hand._curve.postWrapMode = WrapMode.Loop;
        Make("VisibleObject").AddComponent<VisibleONOFF>();
        gui.ExitMessage = Make("ExitMessage", null, Vector3.zero, false);
        gui.ExitMessage.AddComponent<MessageBoxPingPongScale>();
        // All seven were made active just above and are found by name to get a Renderer each.
        foreach (GameObject visible in new[] { GameObject.Find("Star"), GameObject.Find("PauseStar"), GameObject.Find("WindFarm"),
            GameObject.Find("Train"), GameObject.Find("HelpFinger"), GameObject.Find("HelpHand"), GameObject.Find("VisibleObject") })
        {
            visible.AddComponent<Renderer>();
        }

        // Walks a copy taken before filling starts; placeholder objects made while filling are not
        // in it, so their own fields stay as they are.
        foreach (GameObject gameObject in new List<GameObject>(Engine.Objects))
        {
            foreach (Component component in gameObject.GetComponents<Component>())
            {
                // Runs after all wiring, so each field set above is non-null and kept.
                FillPlaceholders(component);
            }
        }
    }

    static GameObject Make(string name, Transform parent = null, Vector3 position = default(Vector3), bool active = true)
    {
        GameObject gameObject = new GameObject(name);
        if (parent != null)
        {
            gameObject.transform.parent = parent;
        }
        // Position is set after parenting and is a world position, which is why children are given
        // their segment's start plus an offset.
        gameObject.transform.position = position;
        // Inactive objects are made active first, then hidden here.
        gameObject.SetActive(active);
        return gameObject;
    }

    static TextMesh Text(string name)
    {
        return Make(name).AddComponent<TextMesh>();
    }

    static void AddInactive(List<GameObject> list, string name, int count)
    {
        for (int i = 0; i < count; i++)
        {
            // Names run from _1 to count, such as StarEffect_1 to StarEffect_3.
            list.Add(Make(name + "_" + (i + 1), null, Vector3.zero, false));
        }
    }

    /// <summary>
    /// Gives each unset reference field of a component a blank placeholder, named after the field,
    /// as a scene would hold some model, sound or text there.
    /// </summary>
    static void FillPlaceholders(Component component)
    {
        foreach (FieldInfo field in component.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
        {
            // Fields already set and fields marked HideInInspector are both skipped.
            if (field.GetValue(component) != null || field.IsDefined(typeof(HideInInspector), false))
            {
                continue;
            }
            Type type = field.FieldType;
            object placeholder = null;
            if (type == typeof(GameObject))
            {
                GameObject gameObject = Make(field.Name);
                // A GameObject placeholder gets a Renderer, unlike a Transform one.
                gameObject.AddComponent<Renderer>();
                placeholder = gameObject;
            }
            else if (type == typeof(Transform))
            {
                placeholder = Make(field.Name).transform;
            }
            else if (type == typeof(TextMesh) || type == typeof(Renderer) || type == typeof(Animation) || type == typeof(AudioSource))
            {
                // Calls AddComponent with the field's own type on a new object named after the
                // field.
                placeholder = typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(Make(field.Name), null);
            }
            else if (type == typeof(AnimationClip) || type == typeof(AudioClip) || type == typeof(Material) || type == typeof(Texture))
            {
                // Asset types are made directly and named after the field; any field of a type not
                // listed here stays null.
                placeholder = Activator.CreateInstance(type);
                ((UnityEngine.Object)placeholder).name = field.Name;
            }
            if (placeholder != null)
            {
                field.SetValue(component, placeholder);
            }
        }
    }
}
