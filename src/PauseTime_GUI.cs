/*
 * Runs the whole menu and in-game interface of a runner game from one MonoBehaviour. Awake seeds
 * the encrypted preference store with first-launch defaults. Start then rebuilds every screen from
 * that store: sound, coins, character, upgrade bars, prices and the current mission set. Update
 * turns each mouse or touch release into a raycast, and the hit collider's name together with the
 * static CurrentScreenNumber picks the action. Screens are camera positions rather than scenes, so
 * changing screen means moving cam to one of the SecCamera transforms and setting
 * CurrentScreenNumber. Pausing slows Time.timeScale to 0.00001 instead of zero, so Invoke delays
 * and Time.deltaTime keep running at that scale, and the mission progress held in PlayerMove_V_2
 * statics is checked against the stored targets at that moment.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using System.Collections.Generic;
using WhoAreYou_SantaSurferAdventure;
using System.Linq;
using System;

/// <summary>
/// The static fields (screen index, sound flag, browsed character, tap gate, escape prompt state)
/// keep their values across instances of this component, which is why Start resets the ones that
/// must begin fresh on each run. The Inspector-assigned references are otherwise read and toggled
/// only by the methods below.
/// </summary>
public class PauseTime_GUI : MonoBehaviour
{
    //##############################################################
    #region Semi Initialized Variables
    #region get from unity Editor

    public GameObject MoreGamePopup;
    /// <summary>
    /// Only its openCustomGameInMarcket method is used here, when MoreApp_Yes is tapped on the main
    /// screen, just before MoreGamePopup is hidden.
    /// </summary>
    public DownloadPopUpAtStart moreGameObject;
    /// <summary>
    /// Raised to true on the first leaderboard tap made while the device reports a network
    /// connection; being static, it stays true for the rest of the process.
    /// </summary>
    public static bool isOnceFBCalled = false;

    /// <summary>
    /// Hidden in Start and shown, moved to a fixed world position, when the leaderboard button is
    /// tapped with no network connection; nothing else in this class hides it again.
    /// </summary>
    public GameObject noInterNetAvailableIndicatorText;

    #region not used in the scene

    #endregion
    #region second camera position strem

    /// <summary>
    /// Hidden by checkForFbLoogOut, which the FaceBookLogOut_Button tap on screen 7 queues two
    /// seconds ahead.
    /// </summary>
    public GameObject logoutButton;


    #region used text indicators

    /// <summary>
    /// Quit prompt shown by Escape on the main screen; YesToExit hides it and quits, while
    /// NoToCancle or a second Escape only hides it.
    /// </summary>
    public GameObject ExitMessage;

    /// <summary>
    /// Lets Escape act as a toggle for ExitMessage; every path that hides the prompt clears it, and
    /// Start clears it because the static value survives a new instance.
    /// </summary>
    public static bool is_EscapeMessageActive = false;


    /// <summary>
    /// Rating prompt. This class only ever hides it: in Start, when Escape opens the quit prompt,
    /// and on each of the three rating answers.
    /// </summary>
    public GameObject RateAppMessage;
    /// <summary>
    /// Hidden in Awake and shown at one of two fixed positions when a character or upgrade purchase
    /// finds too few coins; no code in this class hides it afterwards.
    /// </summary>
    public GameObject notEnoughCoinsTextIndicator;

    #endregion


    #region variables
    #region keyboard for Pasword Implimentation

    /// <summary>
    /// Handle returned by TouchScreenKeyboard.Open when MyPaswrdButton is tapped; PaswordGetting
    /// reads its done, wasCanceled and text properties every frame while isKeyBoardOpen is set.
    /// </summary>
    private TouchScreenKeyboard TouchScreen_BoardObj;
    /// <summary>
    /// Cleared just before the keyboard opens and then filled with the keyboard text once input is
    /// finished, so it can be compared with myCode.
    /// </summary>
    private string playerName;
    /// <summary>
    /// Gates the per-frame keyboard poll in Update. It is set when the keyboard opens and cleared
    /// only after input finishes without a cancel.
    /// </summary>
    private bool isKeyBoardOpen = false;
    #endregion variables

    /// <summary>
    /// The exact text PaswordGetting compares the keyboard input with; Awake assigns the same
    /// literal again.
    /// </summary>
    string myCode = "R    P     2711";

    /// <summary>
    /// Step index, 0 to 7, into the tap sequence checked by checkCombinationforActivation; a
    /// matching tap advances it, and a wrong tap or the completed sequence puts it back to 0.
    /// </summary>
    int combinationVariable = 0;
    /// <summary>
    /// Set to true when the eighth tap of the sequence matches, at the same moment BackDoorButton
    /// is shown.
    /// </summary>
    bool isCombinatioUnlocked = false;
    /// <summary>
    /// Sequence tracking runs only while this is true; any wrong tracked tap turns it off, and only
    /// Awake turns it back on.
    /// </summary>
    bool chanceForBackDoor = true;
    /// <summary>
    /// Hidden in Awake and shown only by a completed tap sequence.
    /// </summary>
    public GameObject BackDoorButton;

    /// <summary>
    /// Press tint written to the material of any collider hit on mouse down; Awake fills it with
    /// opaque white (1, 1, 1, 1).
    /// </summary>
    Color tempButtonMaincolor;
    #endregion

    #region back button at setting scrren

    /// <summary>
    /// Shown only when settings is entered from the pause screen, so the BackButton there leads
    /// back to pause; using it hides it again.
    /// </summary>
    public GameObject backButtonAtSettingScreen;

    #endregion

    #region variables of In-app purchase

    /// <summary>
    /// Muted when the pause button is tapped and unmuted when the resume countdown finishes.
    /// </summary>
    public AudioSource PlayeFootAudioSource;
    public GameObject byeIaddButton;
    public TextMesh ByeIaddStatusText;
    public GameObject inappPurchaseBg;
    public GameObject inappPurchaseRound;

    #endregion

    #region Progress Bar variables
    /// <summary>
    /// Load operation whose progress drives the bar; this class does not assign it, so it must be
    /// set before progressBarupdation runs.
    /// </summary>
    [HideInInspector]
    public AsyncOperation asyncLoadLevelobj;

    public GameObject ProgerssBarObjects;
    /// <summary>
    /// Its local X scale is the bar's fill. Awake stores the starting scale, and
    /// progressBarupdation rewrites only X.
    /// </summary>
    public Transform ProgerssBarPivot;
    Vector3 startScaleofProgressBar;


    /// <summary>
    /// Written by rendomTipsTextDisplay with one of 24 fixed tips.
    /// </summary>
    public TextMesh TipsText;
    int randomNumberForTip = 0;

    #endregion


    #region for PLAYER LIST handling

    /// <summary>
    /// Character preview objects indexed by PlayerNumber - 1. Start activates the entry for the
    /// browsed character, and the previous/next buttons activate the new entry while hiding the one
    /// just left.
    /// </summary>
    public List<GameObject> PlayerList = new List<GameObject>();
    /// <summary>
    /// Buy buttons for characters 2 to 5, so character n uses index n - 2. For example, BuyPlayer_2
    /// hides index 0 after a successful purchase.
    /// </summary>
    public List<GameObject> PlayerListByeValueButton = new List<GameObject>();
    /// <summary>
    /// Display names indexed by PlayerNumber - 1 and written to PlayerNo whenever the Me screen
    /// opens or the browsed character changes.
    /// </summary>
    public List<string> PlayerNameList = new List<string>();
    /// <summary>
    /// Skin textures indexed by currentSelectedPlayer - 1 and applied to MainPlayerMaterial in
    /// Start and on SelectPlayer.
    /// </summary>
    public List<Texture> AllPlayerTexturesList = new List<Texture>();

    #endregion

    #region variables

    /// <summary>
    /// Scratch copy of the bar scale: localScale returns a Vector3 value, so X has to be changed on
    /// a copy and the copy assigned back.
    /// </summary>
    Vector3 tempProgressvector;
    #endregion

    /// <summary>
    /// Shared out-target for EncryptedPlayerPrefs.GetInt reads. Many branches reuse it, so its
    /// value means something only right after the read that filled it.
    /// </summary>
    private int intPrefsVal = 0;
    /// <summary>
    /// Second scratch value for mission targets, prices and completion flags, so that these reads
    /// do not overwrite intPrefsVal in the middle of a branch that still needs it.
    /// </summary>
    private int intPrefsVal_1 = 0;
    /// <summary>
    /// Third scratch value, holding an upgrade level during a shop purchase while intPrefsVal holds
    /// coins and intPrefsVal_1 the price.
    /// </summary>
    private int intPrefsVal_2 = 0;
    private Color tempColor;
    #endregion

    #region get from unity Editor 2

    #region sound On/Off variables

    /// <summary>
    /// Sound on/off visuals. Exactly one of the pair is active: Start chooses it from isSoundOn,
    /// and the two settings sound buttons swap them.
    /// </summary>
    public GameObject SoundOnButtonTextureGameobject;
    public GameObject SoundOffButtonTextureGameobject;
    /// <summary>
    /// Written only by the sound buttons on the settings screen; Start leaves whatever text the
    /// scene holds.
    /// </summary>
    public TextMesh SoundStateText;
    /// <summary>
    /// Static, so the sound choice carries over to a new instance's Start; it is not written to the
    /// preference store by this class.
    /// </summary>
    public static bool isSoundOn = true;

    #endregion

    /// <summary>
    /// Selects how taps are read: 0 main, 1 gameplay, 2 pause, 3 settings, 4 character (Me), 5
    /// shop, 6 missions, 7 the screen with replay, shop, home and password buttons, 8 help. Start
    /// resets it to 0.
    /// </summary>
    public static int CurrentScreenNumber = 0;



    /// <summary>
    /// Used both as the camera that moves between screen positions and as the source of tap rays,
    /// so a tap is resolved against whichever screen the camera currently faces.
    /// </summary>
    public Camera cam;
    /// <summary>
    /// Name of the collider hit by the last mouse release; every screen handler and the
    /// tap-sequence check compare against this string.
    /// </summary>
    string MouseClickObjectName;



    #region Texts
    #region Main Screen Texts

    /// <summary>
    /// Shows the stored Run_highScore wrapped in a black rich-text colour tag.
    /// </summary>
    public TextMesh RunHighScoreAtMainScreen;

    #endregion
    #endregion
    #region Screen Position Variables

    #region second camera position strem

    /// <summary>
    /// Camera target positions, one per screen; setting cam.transform.position to one of these is
    /// how each screen is shown.
    /// </summary>
    public Transform SecCameraAtGamePlayScreenPosition;
    public Transform SecCameraAtMainScreenPosition;
    public Transform SecCameraAtPauseScreenPosition;
    public Transform SecCameraAtSettingScreenPosition;
    public Transform SecCameraAtMeScreenPosition;
    public Transform SecCameraAtShopScreenPosition;
    public Transform SecCameraAtMissionScreenPosition;
    public Transform SecCameraAtHelpScreenPosition;

    #endregion

    #endregion

    #region objects for player selection

    /// <summary>
    /// Static gate on taps. While false, a release still records the hit name but no screen action
    /// runs, and the press tint is skipped. Start reopens it 0.5 s after it runs, and the pause
    /// path reopens it with its own Invoke.
    /// </summary>
    public static bool isGuiEnable = true;

    /// <summary>
    /// Disabled when the game is paused and enabled again when Resume is tapped.
    /// </summary>
    public PlayerMove_V_2 playerMoveScript;
    /// <summary>
    /// Its TapToStartMetod starts a run, either from the main-screen tap or from the delayed
    /// replay.
    /// </summary>
    public TapToStart TapToStartScriptObject;



    /// <summary>
    /// Previous/next character buttons. Start hides previous at character 1 and next at character
    /// 5, while the Me screen handlers hide next at 3 and previous at 1.
    /// </summary>
    public GameObject SelectPreviousPlayeButtonGameobject;
    public GameObject SelectNextPlayeButtonGameobject;

    /// <summary>
    /// 1-based index of the character being browsed on the Me screen. It is static and not saved,
    /// so it keeps its value only while the process runs.
    /// </summary>
    public static int PlayerNumber = 1;
    /// <summary>
    /// 1-based index of the character in use; Start loads it from PlayerSelected, and SelectPlayer
    /// saves it back.
    /// </summary>
    public static int currentSelectedPlayer = 1;
    public TextMesh PlayerNo;
    /// <summary>
    /// Shared material whose main texture is swapped to the selected character's skin.
    /// </summary>
    public Material MainPlayerMaterial;
    /// <summary>
    /// Shows either select or a black selected tag. SelectPlayer reads this exact text to decide
    /// whether selection is allowed, so changing either string changes that behaviour.
    /// </summary>
    public TextMesh isPlayerSelectedText;

    /// <summary>
    /// In-play character models. Model 1_4 serves characters 1 and 4, and ObjectHeadPhone_1 is
    /// shown only for character 1. Characters 2 and 3 each have their own model, and character 5
    /// turns all of them off.
    /// </summary>
    public GameObject ObjectOfPlayer_1_4;
    public GameObject ObjectOfPlayer_2;
    public GameObject ObjectOfPlayer_3;
    public GameObject ObjectHeadPhone_1;

    /// <summary>
    /// Game-over copies of the same models, always switched together with the in-play set above.
    /// </summary>
    public GameObject GameOverPlayerObjectOfPlayer_1_4;
    public GameObject GameOverPlayerObjectOfPlayer_2;
    public GameObject GameOverPlayerObjectOfPlayer_3;
    public GameObject GameOverPlayerObjectHeadPhone_1;

    #endregion

    #region GameObjects for shop screen

    /// <summary>
    /// Coin balance labels on the Me and shop screens; every purchase rewrites both, so they show
    /// the same total.
    /// </summary>
    public TextMesh TotalCoinAvailableAtMEScreen;
    public TextMesh TotalCoinAvailableAtShopScreen;
    /// <summary>
    /// Untinted colour of the previous-player button, read in Start. It restores a navigation
    /// button that is hidden while it still carries the press tint.
    /// </summary>
    private Color GeneralColor;

    #endregion

    #region game play screen objects

    /// <summary>
    /// Hidden when the game is paused and shown again when the resume countdown reaches zero.
    /// </summary>
    public GameObject PauseButton;
    /// <summary>
    /// Countdown label shown after Resume; Update writes 3, 2, 1 and then GO! into
    /// textOfSecondsText.
    /// </summary>
    public GameObject textOfSecondsGameObject;
    public TextMesh textOfSecondsText;
    /// <summary>
    /// Set when the shop is entered from screen 7, so the shop's home button resets the game
    /// instead of returning to the main screen; Start clears it.
    /// </summary>
    public bool isGameOver = false;
    #endregion

    #region variables for shop interaction

    #region Power Upgrade Indicator Variables



    /// <summary>
    /// Upgrade buy buttons, hidden once their power's level reaches 4 (in Start and right after a
    /// purchase).
    /// </summary>
    public GameObject BuyButtonOfCapCopter;
    public GameObject BuyButtonOfMagnet;
    public GameObject BuyButtonOfSuperShoes;
    public GameObject BuyButtonOfSurfBoard;
    public GameObject BuyButtonOfDoubleRun;


    /// <summary>
    /// Price labels, filled from the stored price in Start and set to the doubled price after each
    /// purchase.
    /// </summary>
    public TextMesh buyValueTextOfCapCopter;
    public TextMesh buyValueTextOfMagnet;
    public TextMesh buyValueTextOfSuperShoes;
    public TextMesh buyValueTextOfSurfBoard;
    public TextMesh buyValueTextOfDoubleRun;

    #region Upgradebar Indicator Variablse

    /// <summary>
    /// Level bars for each power: level n lights entries 0 to n - 1, so a list needs four entries
    /// to show all four levels.
    /// </summary>
    public List<GameObject> List_Of_CapCopter_Upgradebar = new List<GameObject>();
    public List<GameObject> List_Of_Magnet_Upgradebar = new List<GameObject>();
    public List<GameObject> List_Of_SuperShoes_Upgradebar = new List<GameObject>();
    public List<GameObject> List_Of_SurfBoard_Upgradebar = new List<GameObject>();
    public List<GameObject> List_Of_DoubleRun_Upgradebar = new List<GameObject>();

	#endregion

	#endregion

    #region Shop Screen Tab Movement variables

    /// <summary>
    /// Tab highlight, moved between two fixed local positions that differ only in X.
    /// </summary>
    public Transform SelectedTebIndicatorObject;
    public GameObject UpgradeTabObjects;
    public GameObject StoreTabObjects;

	#endregion



    #endregion

    #region variables for Mission Screen

    #region Mission Description Indicators
    /// <summary>
    /// Mission descriptions on the missions screen; the _P_ variants carry the same text on the
    /// pause screen.
    /// </summary>
    public TextMesh Mission_1_Text;
    public TextMesh Mission_2_Text;
    public TextMesh Mission_3_Text;

    public TextMesh Mission_1_P_Text;
    public TextMesh Mission_2_P_Text;
    public TextMesh Mission_3_P_Text;
    #endregion

    #region Mission Status Indicators

    /// <summary>
    /// Completion ticks on the missions screen, set by checkForAllMissionComplition; the _P_ ticks
    /// on the pause screen are set by checkForAllMissionComplitionAtPauseTime.
    /// </summary>
    public GameObject Mission_1_Compltion_indicatior;
    public GameObject Mission_2_Compltion_indicatior;
    public GameObject Mission_3_Compltion_indicatior;

    public GameObject Mission_1_P_Compltion_indicatior;
    public GameObject Mission_2_P_Compltion_indicatior;
    public GameObject Mission_3_P_Compltion_indicatior;




    #endregion

    #region Variables for New Mission assingment

    /// <summary>
    /// Shows the multiplier that the next completed set earns, which is the stored multiplier plus
    /// one.
    /// </summary>
    public TextMesh Mission_NextReward_Text;
    public TextMesh Mission_NextReward_P_Text;

    #endregion

    /// <summary>
    /// Live multiplier with an x suffix. Start fills it from the store, and
    /// MissionComplitionEffectAtPauseTime raises it during a run.
    /// </summary>
    public TextMesh ScoreMultiplierTextAtPlayArea;
    /// <summary>
    /// Shows the mission set number, which is the stored multiplier itself, in red rich text.
    /// </summary>
    public TextMesh MissionSetNumberIndicatorText;
    /// <summary>
    /// Hidden in Start only when the stored multiplier is above 30.
    /// </summary>
    public GameObject AllMissionCompletedGameObject;
    public GameObject AllMissionCompletedAtPauseScreenGameObject;

    #endregion

    public static bool IsInitCompleted = false;

    #endregion

    #endregion
    //##############################################################
    //##############################################################
    //##############################################################
    //##############################################################
    #region UnInitialized Variables
    public int sceCounter = 2;
    /// <summary>
    /// Drives the resume countdown in Update; ResumeButton sets it, and the countdown clears it
    /// when it reaches zero.
    /// </summary>
    private bool isPausedCounterStart = false;
    // Set once the mission step is added to this run's multiplier; Start clears it for the next run.
    private bool isMissionEffectApplied = false;
    /// <summary>
    /// Countdown value in roughly real seconds. It starts at 4 and is reset to 4 when each
    /// countdown ends.
    /// </summary>
    private float CustomSecs = 4;

    /// <summary>
    /// Shown whenever ShowHomeAlert runs and hidden when a run starts from the main screen.
    /// </summary>
    public GameObject MoreButtonCam;
    #endregion
    //##############################################################
    #region UnityFunctions

    #region AwakeFunctions
    void ShowHomeAlert()
    {
        // Reached through Invoke by name with zero delay from every route home, rather than by a
        // direct call. It shows MoreButtonCam and notifies the promotion and exit-popup helpers.
        MoreButtonCam.SetActive(true);
        AIS.Promotion.AISPromotion.Instance.AtGameStart();
        AISExitPopupInteraction.HomeViewStarted();
    }
    /// <summary>
    /// Runs before Start. It initialises the encrypted store, resets keyboard and tap-sequence
    /// state, installs the social platform, and on first launch writes every default that Start and
    /// the shop read later.
    /// </summary>
    void Awake()
    {

        // The encrypted store has to be initialised before any of the Get/Set/Save calls below or
        // in Start.
        EncryptedPlayerPrefs.Prefs.Init();
        isPausedCounterStart = false;
        isKeyBoardOpen = false;
        myCode = "R    P     2711";
        combinationVariable = 0;
        isCombinatioUnlocked = false;
        chanceForBackDoor = true;
        // The back-door button starts hidden; only the completed tap sequence shows it.
        BackDoorButton.SetActive(false);

        notEnoughCoinsTextIndicator.SetActive(false);

        #region initialization of stuffs
        // Installs GPGSocial as Social.Active, so the later Social.localUser and ShowLeaderboardUI
        // calls are routed through it.
        Social.Active = new GPGSocial();
        // Stores the bar's scene scale before progressBarupdation starts changing X.
        startScaleofProgressBar = ProgerssBarPivot.localScale;

        // The existence test goes through Unity's PlayerPrefs directly, while the value is written
        // and read through EncryptedPlayerPrefs. When the key is absent, 0 is written, which sends
        // the next check into the defaults block.
        if (!PlayerPrefs.HasKey("IsFirstTime"))
        {

            EncryptedPlayerPrefs.Prefs.SetInt("IsFirstTime", 0);
            EncryptedPlayerPrefs.Prefs.Save();
        }
        // The defaults block runs only while IsFirstTime reads back as 0. It ends by writing 1 and
        // saving, so later launches skip it, and a failed read also skips it.
        if (EncryptedPlayerPrefs.Prefs.GetInt("IsFirstTime", out intPrefsVal) && intPrefsVal == 0)
        {
            // Leaderboard totals start at zero.
            EncryptedPlayerPrefs.Prefs.SetInt("MaximumCoinsLedearBoard", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("HighestScoreLedearBoard", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("MaximumMetersLedearBoard", 0);


            // Rating state starts with the counter at 0 and WantToRateAgain at 1; the NeverRate
            // answer later writes 0.
            EncryptedPlayerPrefs.Prefs.SetInt("rateGameCounter", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("WantToRateAgain", 1);

            // Characters 2 to 5 start locked (0), and character 1 starts selected.
            EncryptedPlayerPrefs.Prefs.SetInt("isUnlockedPlaye_2", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("isUnlockedPlaye_3", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("isUnlockedPlaye_4", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("isUnlockedPlaye_5", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("PlayerSelected", 1);

            EncryptedPlayerPrefs.Prefs.SetInt("TotalRun", 0);
            // New players get 1000 coins, below the 2500 that any first upgrade costs.
            EncryptedPlayerPrefs.Prefs.SetInt("TotalCoins", 1000);


            // All five powers start at upgrade level 0 of 4.
            EncryptedPlayerPrefs.Prefs.SetInt("UpgradeCounterCapCounter", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("UpgradeCounterMagnet", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("UpgradeCounterSuperShoes", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("UpgradeCounterSurfBoard", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("UpgradeCounterDoubleRun", 0);

            // The first upgrade of each power costs 2500, and each purchase doubles the stored
            // price, giving 2500, 5000, 10000 and 20000 for the four levels.
            EncryptedPlayerPrefs.Prefs.SetInt("CurrentValueOfCapCopterUpgrade", 2500);
            EncryptedPlayerPrefs.Prefs.SetInt("CurrentValueOfMagnetUpgrade", 2500);
            EncryptedPlayerPrefs.Prefs.SetInt("CurrentValueOfSuperShoesUpgrade", 2500);
            EncryptedPlayerPrefs.Prefs.SetInt("CurrentValueOfSurfBoardUpgrade", 2500);
            EncryptedPlayerPrefs.Prefs.SetInt("CurrentValueOfDoubleRunUpgrade", 2500);

            // Start chooses the mission set from CurrentScoreMultiplier, so a multiplier of 1
            // means mission set 1 on the first launch.
            EncryptedPlayerPrefs.Prefs.SetInt("CurrentMissionSetNo", 1);
            EncryptedPlayerPrefs.Prefs.SetInt("CurrentScoreMultiplier", 1);

            // Initial mission targets; each time Start runs, it replaces the targets of the active
            // set with that set's fixed values.
            EncryptedPlayerPrefs.Prefs.SetInt("Collect_Megnet_Counter", 2);
            EncryptedPlayerPrefs.Prefs.SetInt("Collect_SurfBoard_Counter", 2);
            EncryptedPlayerPrefs.Prefs.SetInt("Collect_SuperShoes_Counter", 2);
            EncryptedPlayerPrefs.Prefs.SetInt("Collect_CapCopter_Counter", 2);
            EncryptedPlayerPrefs.Prefs.SetInt("Collect_ScoreMultiplier_Counter", 2);

            EncryptedPlayerPrefs.Prefs.SetInt("Jump_Left_Counter", 50);
            EncryptedPlayerPrefs.Prefs.SetInt("Jump_Middle_Counter", 50);
            EncryptedPlayerPrefs.Prefs.SetInt("Jump_Right_Counter", 50);

            EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Left_Counter", 50);
            EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Middle_Counter", 50);
            EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Right_Counter", 50);

            EncryptedPlayerPrefs.Prefs.SetInt("Distance_OneRun_Counter", 1000);
            EncryptedPlayerPrefs.Prefs.SetInt("CoinCollection_OneRun_Counter", 300);

            // High scores start at 0, so the first beat-the-high-score missions complete at pause
            // on any coin count or run score above zero.
            EncryptedPlayerPrefs.Prefs.SetInt("Coin_highScore", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("Run_highScore", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("MeterRun_highScore", 0);

            // All three completion flags start cleared; apart from this, the code only ever sets
            // them to 1.
            EncryptedPlayerPrefs.Prefs.SetInt("Mission_1_Completion", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("Mission_2_Completion", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("Mission_3_Completion", 0);

            // Starting values for the special-object keys, which the pause screen's home button
            // later overwrites from SpecialObjectManager.
            EncryptedPlayerPrefs.Prefs.SetInt("SpecialPowerListNumber", 1);
            EncryptedPlayerPrefs.Prefs.SetInt("SpecialPowerObjCounter", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("DistanceFector", 500);
            EncryptedPlayerPrefs.Prefs.SetInt("BonusCoinBunch", 200);

            EncryptedPlayerPrefs.Prefs.SetInt("IsI-adRemoved", 0);

            // Marks the defaults as written; it is saved in the same Save call as everything
            // above.
            EncryptedPlayerPrefs.Prefs.SetInt("IsFirstTime", 1);
            EncryptedPlayerPrefs.Prefs.Save();
        }



        // The press tint is opaque white.
        tempButtonMaincolor.r = 1f;
        tempButtonMaincolor.g = 1f;
        tempButtonMaincolor.b = 1f;
        tempButtonMaincolor.a = 1f;
        #endregion
    }
    #endregion

    #region StartFunctions
    /// <summary>
    /// Invoked by name half a second after Start. It reopens the tap gate that the home, replay and
    /// reset paths close before the reset.
    /// </summary>
    void MakeOnGuiAfterSomeMoments()
    {
        isGuiEnable = true;
    }
    /// <summary>
    /// Resets per-session state, then rebuilds every screen from the stored values. For the current
    /// mission set it also writes the targets to the store, and the pause check reads them back
    /// from there.
    /// </summary>
    void Start()
    {
        // Undoes any slowed time left from a pause, because timeScale is global and outlives this
        // component.
        Time.timeScale = 1;


        // If isGuiEnable was left false by the path that led here, taps stay blocked until this
        // half-second Invoke fires.
        Invoke("MakeOnGuiAfterSomeMoments", 0.5f);

        PauseButton.SetActive(true);

        RateAppMessage.SetActive(false);
        ExitMessage.SetActive(false);
        is_EscapeMessageActive = false;

        noInterNetAvailableIndicatorText.SetActive(false);

        // Captures the button's untinted colour before any press tint has been applied to it.
        GeneralColor = SelectPreviousPlayeButtonGameobject.GetComponent<Renderer>().material.color;
        // Clears the static run score shared with PlayerMove_V_2, so distance and run-score
        // missions start from zero.
        PlayerMove_V_2.scoreOfRun = 0;
        cam.transform.position = SecCameraAtMainScreenPosition.position;
        sceCounter = 2;

        // Static screen index and game-over flag both go back to the main-screen state.
        CurrentScreenNumber = 0;
        isGameOver = false;




        #region SoundSetUp
        // Applies the static sound choice to the global listener volume (1 or 0) and to the button
        // visuals.
        if (isSoundOn)
        {
            SoundOnButtonTextureGameobject.SetActive(true);
            SoundOffButtonTextureGameobject.SetActive(false);
            AudioListener.volume = 1;
        }
        else
        {
            SoundOnButtonTextureGameobject.SetActive(false);
            SoundOffButtonTextureGameobject.SetActive(true);
            AudioListener.volume = 0;
        }
        #endregion



        #region ValueSetUpFromDb

        // Each read below fills its label only when the key can be read; after a failed read the
        // label keeps its scene text.
        if (EncryptedPlayerPrefs.Prefs.GetInt("Run_highScore", out intPrefsVal))
        {
            RunHighScoreAtMainScreen.text = "<color=black>" + intPrefsVal + "</color>";
        }


        // If this read fails, currentSelectedPlayer keeps its previous static value.
        if (EncryptedPlayerPrefs.Prefs.GetInt("PlayerSelected", out intPrefsVal))
        {
            currentSelectedPlayer = intPrefsVal;
        }




        if (EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out intPrefsVal))
        {
            TotalCoinAvailableAtMEScreen.text = "" + intPrefsVal;
            TotalCoinAvailableAtShopScreen.text = "" + intPrefsVal;
        }


        // Shows the browsed character's preview and hides the navigation button that would step
        // past either end, 1 or 5. A value outside 1 to 5 activates no preview.
        switch (PlayerNumber)
        {
            case 1:
                {
                    // PlayerList is 0-based, so character 1 is entry 0.
                    PlayerList[PlayerNumber - 1].SetActive(true);
                    SelectPreviousPlayeButtonGameobject.SetActive(false);
                }
                break;
            case 2:
                {
                    PlayerList[PlayerNumber - 1].SetActive(true);
                }
                break;
            case 3:
                {
                    PlayerList[PlayerNumber - 1].SetActive(true);
                }
                break;
            case 4:
                {
                    PlayerList[PlayerNumber - 1].SetActive(true);
                }
                break;
            case 5:
                {
                    PlayerList[PlayerNumber - 1].SetActive(true);
                    SelectNextPlayeButtonGameobject.SetActive(false);
                }
                break;
            default:
                break;
        }
        // Applies the selected character's skin; currentSelectedPlayer must lie between 1 and the
        // number of textures.
        MainPlayerMaterial.mainTexture = AllPlayerTexturesList[currentSelectedPlayer - 1];
        // The label text doubles as the selection state that SelectPlayer checks later.
        if (PlayerNumber == currentSelectedPlayer)
        {
            isPlayerSelectedText.text = "<color=black>selected</color>";
        }
        else
        {
            isPlayerSelectedText.text = "select";
        }
        // Chooses which body models show during play and on game over. Character 4 reuses model
        // 1_4 without headphones, and character 5 hides all three models and both headphone
        // objects.
        switch (currentSelectedPlayer)
        {
            case 1:
                {

                    GameOverPlayerObjectHeadPhone_1.SetActive(true);
                    ObjectHeadPhone_1.SetActive(true);

                    ObjectOfPlayer_1_4.SetActive(true);
                    ObjectOfPlayer_2.SetActive(false);
                    ObjectOfPlayer_3.SetActive(false);

                    GameOverPlayerObjectOfPlayer_1_4.SetActive(true);
                    GameOverPlayerObjectOfPlayer_2.SetActive(false);
                    GameOverPlayerObjectOfPlayer_3.SetActive(false);

                }
                break;
            case 4:
                {
                    ObjectOfPlayer_1_4.SetActive(true);
                    ObjectOfPlayer_2.SetActive(false);
                    ObjectOfPlayer_3.SetActive(false);

                    GameOverPlayerObjectOfPlayer_1_4.SetActive(true);
                    GameOverPlayerObjectOfPlayer_2.SetActive(false);
                    GameOverPlayerObjectOfPlayer_3.SetActive(false);

                    GameOverPlayerObjectHeadPhone_1.SetActive(false);
                    ObjectHeadPhone_1.SetActive(false);
                }
                break;
            case 2:
                {
                    ObjectOfPlayer_2.SetActive(true);
                    ObjectOfPlayer_1_4.SetActive(false);
                    ObjectOfPlayer_3.SetActive(false);

                    GameOverPlayerObjectOfPlayer_2.SetActive(true);
                    GameOverPlayerObjectOfPlayer_1_4.SetActive(false);
                    GameOverPlayerObjectOfPlayer_3.SetActive(false);

                    GameOverPlayerObjectHeadPhone_1.SetActive(false);
                    ObjectHeadPhone_1.SetActive(false);
                }
                break;
            case 3:
                {
                    ObjectOfPlayer_3.SetActive(true);
                    ObjectOfPlayer_1_4.SetActive(false);
                    ObjectOfPlayer_2.SetActive(false);

                    GameOverPlayerObjectOfPlayer_3.SetActive(true);
                    GameOverPlayerObjectOfPlayer_1_4.SetActive(false);
                    GameOverPlayerObjectOfPlayer_2.SetActive(false);

                    GameOverPlayerObjectHeadPhone_1.SetActive(false);
                    ObjectHeadPhone_1.SetActive(false);
                }
                break;
            case 5:
                {
                    ObjectOfPlayer_1_4.SetActive(false);
                    ObjectOfPlayer_2.SetActive(false);
                    ObjectOfPlayer_3.SetActive(false);

                    GameOverPlayerObjectOfPlayer_1_4.SetActive(false);
                    GameOverPlayerObjectOfPlayer_2.SetActive(false);
                    GameOverPlayerObjectOfPlayer_3.SetActive(false);

                    GameOverPlayerObjectHeadPhone_1.SetActive(false);
                    ObjectHeadPhone_1.SetActive(false);
                }
                break;
            default:
                break;
        }


        // Rebuilds each upgrade bar from its stored level: level n lights entries 0 to n - 1, and
        // level 4 also hides the buy button. For example, level 2 lights entries 0 and 1 and
        // leaves the button visible.
        if (EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterCapCounter", out intPrefsVal))
        {
            if (intPrefsVal == 4)
            {
                BuyButtonOfCapCopter.SetActive(false);
            }
            for (int i = 0; i < intPrefsVal; i++)
            {
                List_Of_CapCopter_Upgradebar[i].SetActive(true);
            }


        }
        if (EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterMagnet", out intPrefsVal))
        {
            if (intPrefsVal == 4)
            {
                BuyButtonOfMagnet.SetActive(false);
            }
            for (int i = 0; i < intPrefsVal; i++)
            {
                List_Of_Magnet_Upgradebar[i].SetActive(true);
            }


        }
        if (EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterSuperShoes", out intPrefsVal))
        {
            if (intPrefsVal == 4)
            {
                BuyButtonOfSuperShoes.SetActive(false);
            }
            for (int i = 0; i < intPrefsVal; i++)
            {
                List_Of_SuperShoes_Upgradebar[i].SetActive(true);
            }
        }
        if (EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterSurfBoard", out intPrefsVal))
        {
            if (intPrefsVal == 4)
            {
                BuyButtonOfSurfBoard.SetActive(false);
            }
            for (int i = 0; i < intPrefsVal; i++)
            {
                List_Of_SurfBoard_Upgradebar[i].SetActive(true);
            }
        }
        if (EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterDoubleRun", out intPrefsVal))
        {
            if (intPrefsVal == 4)
            {
                BuyButtonOfDoubleRun.SetActive(false);
            }
            for (int i = 0; i < intPrefsVal; i++)
            {
                List_Of_DoubleRun_Upgradebar[i].SetActive(true);
            }
        }
        // Price labels show the stored price of the next upgrade, which doubles with each
        // purchase.
        if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentValueOfCapCopterUpgrade", out intPrefsVal))
        {
            buyValueTextOfCapCopter.text = "" + intPrefsVal;
        }
        if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentValueOfMagnetUpgrade", out intPrefsVal))
        {
            buyValueTextOfMagnet.text = "" + intPrefsVal;
        }
        if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentValueOfSuperShoesUpgrade", out intPrefsVal))
        {
            buyValueTextOfSuperShoes.text = "" + intPrefsVal;
        }
        if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentValueOfSurfBoardUpgrade", out intPrefsVal))
        {
            buyValueTextOfSurfBoard.text = "" + intPrefsVal;
        }
        if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentValueOfDoubleRunUpgrade", out intPrefsVal))
        {
            buyValueTextOfDoubleRun.text = "" + intPrefsVal;
        }

        // The stored multiplier plays three roles: the score multiplier pushed into
        // PlayerMove_V_2, the set number shown in MissionSetNumberIndicatorText, and the key of
        // the switch that fills the mission texts. A stored 3, for example, shows 3x, set 3 and 4x
        // Score as the next reward.
        if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentScoreMultiplier", out intPrefsVal))
        {
            ScoreMultiplierTextAtPlayArea.text = "" + intPrefsVal + "x";
            PlayerMove_V_2.ScoreMultiplierVariable2x = intPrefsVal;
            isMissionEffectApplied = false;


            // Sets 1 to 30 have missions; a stored multiplier above 30 takes the else branch,
            // which reports every mission as done.
            if (intPrefsVal <= 30)
            {

                Mission_NextReward_Text.text = "" + (intPrefsVal + 1) + "x" + " Score";
                Mission_NextReward_P_Text.text = "" + (intPrefsVal + 1) + "x" + " Score";
                MissionSetNumberIndicatorText.text = "<color=red>" + intPrefsVal + "</color>";
                // Each case overwrites the stored targets of its three missions with fixed values,
                // shows them on both the missions and pause screens, refreshes the ticks and
                // saves. The value read into intPrefsVal_1 is replaced before it is used, except
                // for the high-score missions, which show the current high score instead.
                switch (intPrefsVal)
                {
                    case 1:
                        {
                            // The GetInt only decides whether the block runs; the target is then
                            // forced to this set's value and written back, whatever was stored.
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_Megnet_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 1;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " Magnet.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " Magnet.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_Megnet_Counter", intPrefsVal_1);
                            }

                            // Right-lane jump targets across the cycle: 50, 120, 200, 250, 300 and
                            // 500 in sets 1, 6, 11, 16, 21 and 26.
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Right_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 50;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in right.";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in right.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Right_Counter", intPrefsVal_1);
                            }

                            // Distance targets across the cycle: 1000 here, then 30000, 50000,
                            // 90000, 150000 and 250000 in sets 6 to 26.
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Distance_OneRun_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 1000;
                                Mission_3_Text.text = "Run " + intPrefsVal_1 + " Meters";
                                Mission_3_P_Text.text = "Run " + intPrefsVal_1 + " Meters";
                                EncryptedPlayerPrefs.Prefs.SetInt("Distance_OneRun_Counter", intPrefsVal_1);
                            }
                            // Ticks come from the stored completion flags, so a mission completed
                            // at an earlier pause shows as done here.
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    // Set 2: the third mission shows the coin high score, and the pause check
                    // completes it only when the run's coins are strictly greater.
                    case 2:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SurfBoard_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 1;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SurfBoard.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SurfBoard.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_SurfBoard_Counter", intPrefsVal_1);
                            }

                            // Left-lane jump targets across the cycle: 55, 125, 210, 270, 310 and
                            // 550 in sets 2 to 27.
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Left_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 55;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Left_Counter", intPrefsVal_1);
                            }

                            // No target is written for this mission; the live Coin_highScore
                            // itself is the bar to pass.
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Coin_highScore", out intPrefsVal_1))
                            {

                                Mission_3_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
                                Mission_3_P_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    // Set 3 uses the middle lane for both lane missions, one for jumps and one for
                    // sweeps.
                    case 3:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SuperShoes_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 1;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SuperShoes.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SuperShoes.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_SuperShoes_Counter", intPrefsVal_1);
                            }

                            // Middle-lane jump targets: 65, 130, 215, 280, 325 and 510 in sets 3
                            // to 28.
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Middle_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 65;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in middle.";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in middle.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Middle_Counter", intPrefsVal_1);
                            }

                            // Middle-lane sweep targets: 60, 125, 220, 275, 340 and 505 in sets 3
                            // to 28.
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Middle_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 60;
                                Mission_3_Text.text = "Sweep " + intPrefsVal_1 + " times in middle.";
                                Mission_3_P_Text.text = "Sweep " + intPrefsVal_1 + " times in middle.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Middle_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    // Set 4: the coin mission compares the coins collected in the current run with
                    // a fixed target, using >= at pause.
                    case 4:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_CapCopter_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 1;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " CapCopter.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " CapCopter.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_CapCopter_Counter", intPrefsVal_1);
                            }

                            // Right-lane sweep targets: 60, 130, 225, 285, 350 and 520 in sets 4
                            // to 29.
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Right_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 60;
                                Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
                                Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Right_Counter", intPrefsVal_1);
                            }

                            // Coin targets for one run: 300, 500, 600, 1000, 1800 and 2500 in sets
                            // 4 to 29.
                            if (EncryptedPlayerPrefs.Prefs.GetInt("CoinCollection_OneRun_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 300;
                                Mission_3_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
                                Mission_3_P_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
                                EncryptedPlayerPrefs.Prefs.SetInt("CoinCollection_OneRun_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    // Set 5: the third mission uses the run high score, and the pause check
                    // completes it only when scoreOfRun is strictly greater.
                    case 5:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_ScoreMultiplier_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 1;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_ScoreMultiplier_Counter", intPrefsVal_1);
                            }

                            // Left-lane sweep targets: 60, 135, 230, 290, 360 and 550 in sets 5 to
                            // 30.
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Left_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 60;
                                Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
                                Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Left_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Run_highScore", out intPrefsVal_1))
                            {

                                Mission_3_Text.text = "Beat Run highScore:" + intPrefsVal_1;
                                Mission_3_P_Text.text = "Beat Run highScore:" + intPrefsVal_1;
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    // From set 6 the five mission kinds repeat in the same order with larger
                    // targets; the pause check groups sets 1, 6, 11, 16, 21 and 26 together in the
                    // same way.
                    case 6:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_Megnet_Counter", out intPrefsVal_1))
                            {
                                // Collection targets rise with the cycle: 1 in sets 1 to 5, 2 in
                                // sets 6 and 7, 3 in sets 8 to 15, 4 in sets 16 to 20 and 5 from
                                // set 21.
                                intPrefsVal_1 = 2;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_Megnet_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Right_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 120;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " time in right";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " time in right";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Right_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Distance_OneRun_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 30000;
                                Mission_3_Text.text = "Run " + intPrefsVal_1 + " Meters";
                                Mission_3_P_Text.text = "Run " + intPrefsVal_1 + " Meters";
                                EncryptedPlayerPrefs.Prefs.SetInt("Distance_OneRun_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 7:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SurfBoard_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 2;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_SurfBoard_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Left_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 125;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Left_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Coin_highScore", out intPrefsVal_1))
                            {

                                Mission_3_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
                                Mission_3_P_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 8:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SuperShoes_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 3;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_SuperShoes_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Middle_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 130;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Middle_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Middle_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 125;
                                Mission_3_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
                                Mission_3_P_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Middle_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 9:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_CapCopter_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 3;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " CapCopter.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " CapCopter.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_CapCopter_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Right_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 130;
                                Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
                                Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Right_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("CoinCollection_OneRun_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 500;
                                Mission_3_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
                                Mission_3_P_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
                                EncryptedPlayerPrefs.Prefs.SetInt("CoinCollection_OneRun_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 10:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_ScoreMultiplier_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 3;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_ScoreMultiplier_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Left_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 135;
                                Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
                                Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Left_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Run_highScore", out intPrefsVal_1))
                            {

                                Mission_3_Text.text = "Beat Run highScore:" + intPrefsVal_1;
                                Mission_3_P_Text.text = "Beat Run highScore:" + intPrefsVal_1;
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 11:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_Megnet_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 3;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_Megnet_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Right_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 200;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in right";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in right";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Right_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Distance_OneRun_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 50000;
                                Mission_3_Text.text = "Run " + intPrefsVal_1 + " Meters";
                                Mission_3_P_Text.text = "Run " + intPrefsVal_1 + " Meters";
                                EncryptedPlayerPrefs.Prefs.SetInt("Distance_OneRun_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 12:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SurfBoard_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 3;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_SurfBoard_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Left_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 210;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " time in Left";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " time in Left";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Left_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Coin_highScore", out intPrefsVal_1))
                            {

                                Mission_3_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
                                Mission_3_P_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 13:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SuperShoes_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 3;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_SuperShoes_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Middle_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 215;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Middle_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Middle_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 220;
                                Mission_3_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
                                Mission_3_P_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Middle_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 14:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_CapCopter_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 3;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_CapCopter_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Right_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 225;
                                Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
                                Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Right_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("CoinCollection_OneRun_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 600;
                                Mission_3_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
                                Mission_3_P_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
                                EncryptedPlayerPrefs.Prefs.SetInt("CoinCollection_OneRun_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 15:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_ScoreMultiplier_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 3;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_ScoreMultiplier_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Left_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 230;
                                Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
                                Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Left_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Run_highScore", out intPrefsVal_1))
                            {

                                Mission_3_Text.text = "Beat Run highScore:" + intPrefsVal_1;
                                Mission_3_P_Text.text = "Beat Run highScore:" + intPrefsVal_1;
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 16:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_Megnet_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 4;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_Megnet_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Right_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 250;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in right";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in right";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Right_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Distance_OneRun_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 90000;
                                Mission_3_Text.text = "Run " + intPrefsVal_1 + " Meters";
                                Mission_3_P_Text.text = "Run " + intPrefsVal_1 + " Meters";
                                EncryptedPlayerPrefs.Prefs.SetInt("Distance_OneRun_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 17:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SurfBoard_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 4;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_SurfBoard_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Left_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 270;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Left_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Coin_highScore", out intPrefsVal_1))
                            {

                                Mission_3_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
                                Mission_3_P_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 18:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SuperShoes_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 4;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_SuperShoes_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Middle_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 280;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Middle_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Middle_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 275;
                                Mission_3_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
                                Mission_3_P_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Middle_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 19:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_CapCopter_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 4;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_CapCopter_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Right_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 285;
                                Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
                                Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Right_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("CoinCollection_OneRun_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 1000;
                                Mission_3_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
                                Mission_3_P_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
                                EncryptedPlayerPrefs.Prefs.SetInt("CoinCollection_OneRun_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 20:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_ScoreMultiplier_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 4;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_ScoreMultiplier_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Left_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 290;
                                Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
                                Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Left_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Run_highScore", out intPrefsVal_1))
                            {

                                Mission_3_Text.text = "Beat Run highScore:" + intPrefsVal_1;
                                Mission_3_P_Text.text = "Beat Run highScore:" + intPrefsVal_1;
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 21:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_Megnet_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 5;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_Megnet_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Right_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 300;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in right";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in right";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Right_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Distance_OneRun_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 150000;
                                Mission_3_Text.text = "Run " + intPrefsVal_1 + " Meters";
                                Mission_3_P_Text.text = "Run " + intPrefsVal_1 + " Meters";
                                EncryptedPlayerPrefs.Prefs.SetInt("Distance_OneRun_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 22:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SurfBoard_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 5;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_SurfBoard_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Left_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 310;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Left_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Coin_highScore", out intPrefsVal_1))
                            {

                                Mission_3_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
                                Mission_3_P_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 23:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SuperShoes_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 5;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_SuperShoes_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Middle_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 325;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Middle_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Middle_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 340;
                                Mission_3_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
                                Mission_3_P_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Middle_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 24:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_CapCopter_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 5;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_CapCopter_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Right_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 350;
                                Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
                                Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Right_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("CoinCollection_OneRun_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 1800;
                                Mission_3_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
                                Mission_3_P_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
                                EncryptedPlayerPrefs.Prefs.SetInt("CoinCollection_OneRun_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 25:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_ScoreMultiplier_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 5;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_ScoreMultiplier_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Left_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 360;
                                Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
                                Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Left_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Run_highScore", out intPrefsVal_1))
                            {

                                Mission_3_Text.text = "Beat Run highScore:" + intPrefsVal_1;
                                Mission_3_P_Text.text = "Beat Run highScore:" + intPrefsVal_1;
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 26:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_Megnet_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 5;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " Magnets.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_Megnet_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Right_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 500;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in right";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in right";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Right_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Distance_OneRun_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 250000;
                                Mission_3_Text.text = "Run " + intPrefsVal_1 + " Meters";
                                Mission_3_P_Text.text = "Run " + intPrefsVal_1 + " Meters";
                                EncryptedPlayerPrefs.Prefs.SetInt("Distance_OneRun_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 27:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SurfBoard_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 5;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SurfBoards.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_SurfBoard_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Left_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 550;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in Left";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Left_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Coin_highScore", out intPrefsVal_1))
                            {

                                Mission_3_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
                                Mission_3_P_Text.text = "Beat Coin Highscore:" + intPrefsVal_1;
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 28:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SuperShoes_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 5;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " SuperShose.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_SuperShoes_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Middle_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 510;
                                Mission_2_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
                                Mission_2_P_Text.text = "Jump " + intPrefsVal_1 + " times in middle";
                                EncryptedPlayerPrefs.Prefs.SetInt("Jump_Middle_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Middle_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 505;
                                Mission_3_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
                                Mission_3_P_Text.text = "Sweep " + intPrefsVal_1 + " times in middle";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Middle_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    case 29:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_CapCopter_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 5;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " CapCopters.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_CapCopter_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Right_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 520;
                                Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
                                Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Right.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Right_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("CoinCollection_OneRun_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 2500;
                                Mission_3_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
                                Mission_3_P_Text.text = "Collect " + intPrefsVal_1 + " Coins (one run).";
                                EncryptedPlayerPrefs.Prefs.SetInt("CoinCollection_OneRun_Counter", intPrefsVal_1);
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    // Set 30 is the highest value the switch covers; a stored multiplier of 31 or
                    // more takes the else branch instead.
                    case 30:
                        {
                            if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_ScoreMultiplier_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 5;
                                Mission_1_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
                                Mission_1_P_Text.text = "Collect " + intPrefsVal_1 + " 2x (Run Duplex).";
                                EncryptedPlayerPrefs.Prefs.SetInt("Collect_ScoreMultiplier_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Left_Counter", out intPrefsVal_1))
                            {
                                intPrefsVal_1 = 550;
                                Mission_2_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
                                Mission_2_P_Text.text = "Sweep " + intPrefsVal_1 + " times in Left.";
                                EncryptedPlayerPrefs.Prefs.SetInt("Sweep_Left_Counter", intPrefsVal_1);
                            }

                            if (EncryptedPlayerPrefs.Prefs.GetInt("Run_highScore", out intPrefsVal_1))
                            {

                                Mission_3_Text.text = "Beat Run highScore:" + intPrefsVal_1;
                                Mission_3_P_Text.text = "Beat Run highScore:" + intPrefsVal_1;
                            }
                            checkForAllMissionComplition();

                            EncryptedPlayerPrefs.Prefs.Save();
                        }
                        break;
                    // A multiplier of 0 or below matches no case, so the mission texts keep their
                    // scene values and no targets are written.
                    default:
                        break;
                }
            }
            else
            {
                // Past set 30, both all-complete objects are hidden and the reward label reports
                // that every mission is done.
                AllMissionCompletedGameObject.SetActive(false);
                AllMissionCompletedAtPauseScreenGameObject.SetActive(false);
                Mission_NextReward_Text.text = "all Missions \n Complited!";
            }
        }
        #endregion

    }
    #endregion

    #region updateFunction
    /// <summary>
    /// Polled every frame while isKeyBoardOpen is set and acts once the keyboard reports done
    /// without cancel. If the keyboard was cancelled, isKeyBoardOpen stays set and polling
    /// continues.
    /// </summary>
    void PaswordGetting()
    {
        if (TouchScreen_BoardObj.done && !(TouchScreen_BoardObj.wasCanceled))
        {
            playerName = TouchScreen_BoardObj.text;

            // On an exact match with myCode and a readable coin total, 50000 coins are added and
            // saved; for example, 1200 coins become 51200.
            if (myCode == playerName && EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out intPrefsVal_1))
            {
                intPrefsVal_1 += 50000;
                EncryptedPlayerPrefs.Prefs.SetInt("TotalCoins", intPrefsVal_1);
                EncryptedPlayerPrefs.Prefs.Save();
            }

            // Stops the poll whether or not the text matched.
            isKeyBoardOpen = false;

        }
    }


    /// <summary>
    /// Tracks one fixed eight-tap sequence across screens. It is called before each screen's own
    /// handling on screens 0, 3, 4, 5 and 6 only, so taps on gameplay, pause, screen 7 and help
    /// neither advance nor break it.
    /// </summary>
    void checkCombinationforActivation()
    {
        // Once a wrong tap has cleared this flag, the sequence cannot start again until Awake
        // runs.
        if (chanceForBackDoor)
        {
            // Expected order: ShopButton on main, GoHomeButton on the shop, MeButton on main,
            // PlayerNextButton on Me, GoHomeButton, SettingButton on main, Sound_OnButtion in
            // settings, GoHomeButton. It must begin with the first tracked tap after Awake,
            // because any other name resets to 0 and ends the chance.
            switch (combinationVariable)
            {
                case 0:
                    {
                        if (MouseClickObjectName == "ShopButton")
                        {
                            combinationVariable++;
                        }
                        else
                        {
                            combinationVariable = 0;
                            chanceForBackDoor = false;
                        }
                    }
                    break;
                case 1:
                    {
                        if (MouseClickObjectName == "GoHomeButton")
                        {
                            // This step also queues ShowHomeAlert, and the shop's own home handler
                            // queues it as well, so one tap can run it twice.
                            Invoke("ShowHomeAlert", 0f);
                            combinationVariable++;

                        }
                        else
                        {
                            combinationVariable = 0;
                            chanceForBackDoor = false;
                        }
                    }
                    break;
                case 2:
                    {
                        if (MouseClickObjectName == "MeButton")
                        {
                            combinationVariable++;
                        }
                        else
                        {
                            combinationVariable = 0;
                            chanceForBackDoor = false;
                        }
                    }
                    break;
                case 3:
                    {
                        if (MouseClickObjectName == "PlayerNextButton")
                        {
                            combinationVariable++;
                        }
                        else
                        {
                            combinationVariable = 0;
                            chanceForBackDoor = false;
                        }
                    }
                    break;
                case 4:
                    {
                        if (MouseClickObjectName == "GoHomeButton")
                        {
                            combinationVariable++;
                            Invoke("ShowHomeAlert", 0f);

                        }
                        else
                        {
                            combinationVariable = 0;
                            chanceForBackDoor = false;
                        }
                    }
                    break;
                case 5:
                    {
                        if (MouseClickObjectName == "SettingButton")
                        {
                            combinationVariable++;
                        }
                        else
                        {
                            combinationVariable = 0;
                            chanceForBackDoor = false;
                        }
                    }
                    break;
                case 6:
                    {
                        if (MouseClickObjectName == "Sound_OnButtion")
                        {
                            combinationVariable++;
                        }
                        else
                        {
                            combinationVariable = 0;
                            chanceForBackDoor = false;
                        }
                    }
                    break;
                case 7:
                    {
                        if (MouseClickObjectName == "GoHomeButton")
                        {
                            Invoke("ShowHomeAlert", 0f);
                            // Last step: the index goes back to 0 while chanceForBackDoor stays
                            // true, so the sequence can be entered again, and the button is shown.
                            combinationVariable = 0;
                            isCombinatioUnlocked = true;
                            BackDoorButton.SetActive(true);
                        }
                        else
                        {
                            combinationVariable = 0;
                            chanceForBackDoor = false;
                        }
                    }
                    break;
                default:
                    break;

            }
        }
    }

    /// <summary>
    /// Each frame handles, in order: Escape on the main screen, the keyboard poll, the resume
    /// countdown, the press tint, then release handling by screen. Nothing runs while AIS.InputX is
    /// disabled.
    /// </summary>
    void Update()
    {
        if (!AIS.InputX.enabled)
        {
            return;
        }
        #region escFunctionality
        // Escape toggles the quit prompt only on the main screen, and it hides the rating prompt
        // when opening the quit prompt.
        if (AIS.InputX.GetKeyUp(KeyCode.Escape) && CurrentScreenNumber == 0)
        {
            if (!is_EscapeMessageActive)
            {

                RateAppMessage.SetActive(false);
                ExitMessage.SetActive(true);
                is_EscapeMessageActive = true;

            }
            else
            {
                ExitMessage.SetActive(false);
                is_EscapeMessageActive = false;
            }
        }

        #endregion


        if (isKeyBoardOpen)
        {
            PaswordGetting();
        }


        // Resume countdown. timeScale is still 0.00001 from the pause, so Time.deltaTime is about
        // a hundred-thousandth of the real frame time, and multiplying by 100000 gives near-real
        // seconds back. At 60 frames per second, deltaTime is about 1.7e-7, so each frame takes
        // about 0.017 off CustomSecs.
        if (isPausedCounterStart)
        {
            print("bsdibswidbewdfewu mara");
            CustomSecs -= Time.deltaTime * 100000f;

            // At zero the countdown restores play: CustomSecs back to 4, pause button shown, full
            // speed, footsteps unmuted.
            if (CustomSecs <= 0)
            {

                CustomSecs = 4;
                isPausedCounterStart = false;
                PauseButton.SetActive(true);
                textOfSecondsGameObject.SetActive(false);
                Time.timeScale = 1;
                PlayeFootAudioSource.mute = false;
            }
            else if (CustomSecs <= 1)
            {
                textOfSecondsText.text = "GO!";
            }
            else
            {
                textOfSecondsText.text = "" + (int)CustomSecs;
            }
        }

        // On press, the hit object's material is tinted with the press colour, except during
        // gameplay or while taps are gated; the hit collider is expected to carry a Renderer.
        if (AIS.InputX.GetMouseButtonDown(0))
        {
            RaycastHit hit;
            Ray ray = cam.ScreenPointToRay(AIS.InputX.mousePosition);
            if (Physics.Raycast(ray, out hit))
            {
                if (CurrentScreenNumber != 1 && isGuiEnable)
                    hit.collider.GetComponent<Renderer>().material.color = tempButtonMaincolor;
            }
        }
        // Actions fire on release rather than on press, with a ray cast from the camera that is
        // currently showing the screen.
        if (AIS.InputX.GetMouseButtonUp(0))
        {

            RaycastHit hit;
            Ray ray = cam.ScreenPointToRay(AIS.InputX.mousePosition);
            if (Physics.Raycast(ray, out hit))
            {
                // The name is recorded before the gate check, so MouseClickObjectName holds the
                // last hit even when taps are blocked.
                MouseClickObjectName = hit.collider.name;
                if (!isGuiEnable)
                {
                    // Leaves Update entirely; nothing comes after this block, so no other
                    // per-frame work is skipped.
                    return;
                }

                // Dispatch by screen; a name that the current screen does not handle does nothing.
                switch (CurrentScreenNumber)
                {
                    case 0:
                        {
                            // Main-screen taps count toward the tap sequence before they are
                            // handled here.
                            checkCombinationforActivation();
                            if (MouseClickObjectName == "TapToStartText")
                            {
                                // Starting a run hides the more-games camera and makes gameplay
                                // the active screen.
                                MoreButtonCam.SetActive(false);
                                TapToStartScriptObject.TapToStartMetod();

                                CurrentScreenNumber = 1;
                            }
                            else if (MouseClickObjectName == "SettingButton")
                            {
                                cam.transform.position = SecCameraAtSettingScreenPosition.position;
                                CurrentScreenNumber = 3;
                            }
                            else if (MouseClickObjectName == "MeButton")
                            {
                                cam.transform.position = SecCameraAtMeScreenPosition.position;
                                // Entering the Me screen shows the browsed character's name and,
                                // for characters 2 to 5, sets its buy button from the lock flag
                                // and hides the neighbouring character's buy button.
                                PlayerNo.text = "" + PlayerNameList[PlayerNumber - 1];
                                switch (PlayerNumber)
                                {
                                    case 2:
                                        {
                                            // The lock flag of character n decides whether button
                                            // n - 2 shows; if the read fails, neither change is
                                            // made.
                                            if (EncryptedPlayerPrefs.Prefs.GetInt("isUnlockedPlaye_2", out intPrefsVal))
                                            {
                                                if (intPrefsVal == 0)
                                                {
                                                    PlayerListByeValueButton[PlayerNumber - 2].SetActive(true);
                                                }
                                                else
                                                {
                                                    PlayerListByeValueButton[PlayerNumber - 2].SetActive(false);
                                                }
                                            }
                                        }
                                        break;
                                    case 3:
                                        {
                                            if (EncryptedPlayerPrefs.Prefs.GetInt("isUnlockedPlaye_3", out intPrefsVal))
                                            {
                                                if (intPrefsVal == 0)
                                                {
                                                    PlayerListByeValueButton[PlayerNumber - 2].SetActive(true);
                                                }
                                                else
                                                {
                                                    PlayerListByeValueButton[PlayerNumber - 2].SetActive(false);
                                                }
                                            }

                                            // Also hides the buy button of the character before
                                            // (index n - 3), which may have been left visible
                                            // earlier.
                                            PlayerListByeValueButton[PlayerNumber - 3].SetActive(false);
                                        }
                                        break;
                                    case 4:
                                        {
                                            if (EncryptedPlayerPrefs.Prefs.GetInt("isUnlockedPlaye_4", out intPrefsVal))
                                            {
                                                if (intPrefsVal == 0)
                                                {
                                                    PlayerListByeValueButton[PlayerNumber - 2].SetActive(true);
                                                }
                                                else
                                                {
                                                    PlayerListByeValueButton[PlayerNumber - 2].SetActive(false);
                                                }
                                            }

                                            PlayerListByeValueButton[PlayerNumber - 3].SetActive(false);
                                        }
                                        break;
                                    case 5:
                                        {
                                            if (EncryptedPlayerPrefs.Prefs.GetInt("isUnlockedPlaye_5", out intPrefsVal))
                                            {
                                                if (intPrefsVal == 0)
                                                {
                                                    PlayerListByeValueButton[PlayerNumber - 2].SetActive(true);
                                                }
                                                else
                                                {
                                                    PlayerListByeValueButton[PlayerNumber - 2].SetActive(false);
                                                }
                                            }

                                            PlayerListByeValueButton[PlayerNumber - 3].SetActive(false);
                                        }
                                        break;
                                    default:
                                        break;
                                }
                                CurrentScreenNumber = 4;
                            }
                            else if (MouseClickObjectName == "ShopButton")
                            {
                                cam.transform.position = SecCameraAtShopScreenPosition.position;


                                UpgradeTabObjects.SetActive(false);
                                StoreTabObjects.SetActive(true);
                                // The shop always opens with the indicator at X ≈ 0.0097 and
                                // StoreTabObjects shown.
                                SelectedTebIndicatorObject.localPosition = new Vector3(0.009689331f, -2.053148f, -1.570545f);


                                CurrentScreenNumber = 5;
                            }
                            else if (MouseClickObjectName == "MissionButton")
                            {
                                cam.transform.position = SecCameraAtMissionScreenPosition.position;

                                CurrentScreenNumber = 6;
                            }
                            else if (MouseClickObjectName == "GameCenterButton")
                            {
                                // Offline: the indicator is shown at a fixed world position and
                                // the rest of this frame's handling stops.
                                if (Application.internetReachability == NetworkReachability.NotReachable)
                                {
                                    noInterNetAvailableIndicatorText.transform.position = new Vector3(47.0763f, -1.449413f, 55.05747f);
                                    noInterNetAvailableIndicatorText.SetActive(true);
                                    return;
                                }
                                else
                                {
                                    try
                                    {
                                        if (!isOnceFBCalled)
                                        {
                                            isOnceFBCalled = true;
                                        }
                                        // When authenticated, the leaderboard opens and the code
                                        // after the try block queues another authentication in 2
                                        // s. When not authenticated, authentication starts and the
                                        // break leaves the switch, so no retry is queued.
                                        if (Social.localUser.authenticated)
                                        {

                                            Social.ShowLeaderboardUI();
                                        }
                                        
                                        else
                                        {
                                            Social.localUser.Authenticate(OnAuthCB);
                                            break;
                                        }
                                      
                                    }
                                    catch
                                    {

                                    }



                                    // Reached after ShowLeaderboardUI or after an exception in the
                                    // try block, but not after a fresh Authenticate call.
                                    Invoke("authenticatingLeaderBoard", 2f);
                                }


                            }
                            else if (MouseClickObjectName == "YesToExit")
                            {

                                ExitMessage.SetActive(false);
                                is_EscapeMessageActive = false;
                                // The prompt is hidden before Application.Quit, which has no
                                // effect inside the editor.
                                Application.Quit();
                            }
                            else if (MouseClickObjectName == "NoToCancle")
                            {

                                ExitMessage.SetActive(false);
                                is_EscapeMessageActive = false;
                            }
                            else if (MouseClickObjectName == "YesToRate")
                            {

                                RateAppMessage.SetActive(false);
                                // Hides the prompt and opens the game's store page;
                                // WantToRateAgain is left unchanged.
                                Application.OpenURL("http://www.amazon.com/gp/mas/dl/android?p=com.eltetix.SantaSurferAdventure");

                            }
                            else if (MouseClickObjectName == "NoToLater")
                            {
                                RateAppMessage.SetActive(false);
                            }
                            else if (MouseClickObjectName == "NeverRate")
                            {
                                RateAppMessage.SetActive(false);
                                // Never: clears WantToRateAgain and saves at once.
                                EncryptedPlayerPrefs.Prefs.SetInt("WantToRateAgain", 0);
                                EncryptedPlayerPrefs.Prefs.Save();
                            }
                            else if (MouseClickObjectName == "MoreApp_No")
                            {
                                MoreGamePopup.SetActive(false);
                            }
                            else if (MouseClickObjectName == "MoreApp_Yes")
                            {
                                // The store link is handled by DownloadPopUpAtStart before the
                                // popup is hidden.
                                moreGameObject.openCustomGameInMarcket();
                                MoreGamePopup.SetActive(false);
                            }

                        }
                        break;
                    case 1:
                        {
                            // During play only the pause button acts.
                            if (MouseClickObjectName == "PauseButton")
                            {

                                PlayeFootAudioSource.mute = true;

                                // Mission check on pause, only for sets 1 to 30. The cases group
                                // sets in steps of five to match the kinds Start assigned.
                                // intPrefsVal is reused for the target reads, which is possible
                                // because the switch value has already been taken.
                                if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentScoreMultiplier", out intPrefsVal))
                                {
                                    if (intPrefsVal <= 30)
                                    {
                                        switch (intPrefsVal)
                                        {
                                            case 1:
                                            case 6:
                                            case 11:
                                            case 16:
                                            case 21:
                                            case 26:
                                                {
                                                    // This code only raises completion flags, so a
                                                    // mission met at any pause keeps its flag at 1.
                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_Megnet_Counter", out intPrefsVal))
                                                    {
                                                        // Counters come from PlayerMove_V_2 statics; a
                                                        // target of 3, for example, needs the counter at 3
                                                        // or more.
                                                        if (PlayerMove_V_2.Megnet_Collected_Counter >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_1_Completion", 1);
                                                        }
                                                    }

                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Right_Counter", out intPrefsVal))
                                                    {
                                                        if (PlayerMove_V_2.jump_RightLane_Counter >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_2_Completion", 1);
                                                        }
                                                    }

                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Distance_OneRun_Counter", out intPrefsVal))
                                                    {
                                                        // The distance mission compares
                                                        // PlayerMove_V_2.scoreOfRun with the stored target,
                                                        // using >=.
                                                        if (PlayerMove_V_2.scoreOfRun >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_3_Completion", 1);
                                                        }
                                                    }
                                                    // Saves the flags, mirrors them onto the
                                                    // pause-screen ticks, then applies the multiplier
                                                    // step if all three flags are set.
                                                    EncryptedPlayerPrefs.Prefs.Save();
                                                    checkForAllMissionComplitionAtPauseTime();
                                                    MissionComplitionEffectAtPauseTime();
                                                }
                                                break;
                                            case 2:
                                            case 7:
                                            case 12:
                                            case 17:
                                            case 22:
                                            case 27:
                                                {
                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SurfBoard_Counter", out intPrefsVal))
                                                    {
                                                        if (PlayerMove_V_2.SurfBoard_Collected_Counter >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_1_Completion", 1);
                                                        }
                                                    }
                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Left_Counter", out intPrefsVal))
                                                    {
                                                        if (PlayerMove_V_2.jump_LeftLane_Counter >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_2_Completion", 1);
                                                        }
                                                    }
                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Coin_highScore", out intPrefsVal))
                                                    {
                                                        // Strictly greater: equalling the coin high score is
                                                        // not enough, and with Coin_highScore at 0 one coin
                                                        // is.
                                                        if (CoinBehaviour_FakeCollider.coinCounter > intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_3_Completion", 1);
                                                        }
                                                    }
                                                    EncryptedPlayerPrefs.Prefs.Save();
                                                    checkForAllMissionComplitionAtPauseTime();
                                                    MissionComplitionEffectAtPauseTime();
                                                }
                                                break;
                                            case 3:
                                            case 8:
                                            case 13:
                                            case 18:
                                            case 23:
                                            case 28:
                                                {
                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SuperShoes_Counter", out intPrefsVal))
                                                    {
                                                        if (PlayerMove_V_2.SuperShose_Collected_Counter >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_1_Completion", 1);
                                                        }
                                                    }
                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Middle_Counter", out intPrefsVal))
                                                    {
                                                        if (PlayerMove_V_2.jump_MiddleLane_Counter >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_2_Completion", 1);
                                                        }
                                                    }
                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Middle_Counter", out intPrefsVal))
                                                    {
                                                        if (PlayerMove_V_2.sweep_MiddleLane_Counter >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_3_Completion", 1);
                                                        }
                                                    }
                                                    EncryptedPlayerPrefs.Prefs.Save();
                                                    checkForAllMissionComplitionAtPauseTime();
                                                    MissionComplitionEffectAtPauseTime();
                                                }
                                                break;
                                            case 4:
                                            case 9:
                                            case 14:
                                            case 19:
                                            case 24:
                                            case 29:
                                                {

                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_CapCopter_Counter", out intPrefsVal))
                                                    {
                                                        if (PlayerMove_V_2.CapCopter_Collected_Counter >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_1_Completion", 1);
                                                        }
                                                    }
                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Right_Counter", out intPrefsVal))
                                                    {
                                                        if (PlayerMove_V_2.sweep_RightLane_Counter >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_2_Completion", 1);
                                                        }
                                                    }
                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("CoinCollection_OneRun_Counter", out intPrefsVal))
                                                    {
                                                        // Uses >= here, unlike the two high-score missions.
                                                        if (CoinBehaviour_FakeCollider.coinCounter >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_3_Completion", 1);
                                                        }
                                                    }
                                                    EncryptedPlayerPrefs.Prefs.Save();
                                                    checkForAllMissionComplitionAtPauseTime();
                                                    MissionComplitionEffectAtPauseTime();
                                                }
                                                break;
                                            case 5:
                                            case 10:
                                            case 15:
                                            case 20:
                                            case 25:
                                            case 30:
                                                {
                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_ScoreMultiplier_Counter", out intPrefsVal))
                                                    {
                                                        if (PlayerMove_V_2.ScoreMultiplier_Collected_Counter >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_1_Completion", 1);
                                                        }
                                                    }
                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Left_Counter", out intPrefsVal))
                                                    {
                                                        if (PlayerMove_V_2.sweep_LeftLane_Counter >= intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_2_Completion", 1);
                                                        }
                                                    }
                                                    if (EncryptedPlayerPrefs.Prefs.GetInt("Run_highScore", out intPrefsVal))
                                                    {
                                                        // Strictly greater than the stored run high score.
                                                        if (PlayerMove_V_2.scoreOfRun > intPrefsVal)
                                                        {
                                                            EncryptedPlayerPrefs.Prefs.SetInt("Mission_3_Completion", 1);
                                                        }
                                                    }
                                                    EncryptedPlayerPrefs.Prefs.Save();
                                                    checkForAllMissionComplitionAtPauseTime();
                                                    MissionComplitionEffectAtPauseTime();
                                                }
                                                break;
                                        }
                                    }
                                }


                                // Pause sequence: close the tap gate, hide the pause button, and
                                // slow time to 0.00001 rather than 0 so Invoke still fires. The
                                // gate then reopens after 0.000007 game seconds, which at that
                                // scale is about 0.7 real seconds.
                                isGuiEnable = false;
                                PauseButton.SetActive(false);
                                Time.timeScale = 0.00001f;
                                Invoke("EnableGUIafterSomeTime", 0.000007f);
                                cam.transform.position = SecCameraAtPauseScreenPosition.position;


                                // Clears PlayerMove_V_2.isDiedable and disables the player script
                                // while paused; Resume re-enables only the script.
                                PlayerMove_V_2.isDiedable = false;
                                playerMoveScript.enabled = false;


                                CurrentScreenNumber = 2;
                            }
                        }
                        break;
                    case 2:
                        {
                            // Resume: gameplay camera, screen 1 and the player script back on,
                            // while timeScale stays slow until Update's countdown reaches zero.
                            // sceCounter is set to 3 for SecoundCountAfterPause.
                            if (MouseClickObjectName == "ResumeButton")
                            {
                                isPausedCounterStart = true;
                                cam.transform.position = SecCameraAtGamePlayScreenPosition.position;
                                playerMoveScript.enabled = true;
                                textOfSecondsGameObject.SetActive(true);
                                sceCounter = 3;
                                textOfSecondsText.text = "3";
                                CurrentScreenNumber = 1;
                            }
                            else if (MouseClickObjectName == "GoHomeButton")
                            {
                                Debug.Log("Ghar ");
                                Invoke("ShowHomeAlert", 0f);
                                // Home from pause: taps stay blocked, the special-object state is
                                // saved, and the game is reset.
                                isGuiEnable = false;

                                // The GetInt only checks that the key can be read; the value
                                // written comes from SpecialObjectManager.
                                if (EncryptedPlayerPrefs.Prefs.GetInt("SpecialPowerListNumber", out intPrefsVal))
                                {
                                    EncryptedPlayerPrefs.Prefs.SetInt("SpecialPowerListNumber", SpecialObjectManager.SelectedListNumber);
                                }
                                if (EncryptedPlayerPrefs.Prefs.GetInt("SpecialPowerObjCounter", out intPrefsVal))
                                {
                                    EncryptedPlayerPrefs.Prefs.SetInt("SpecialPowerObjCounter", SpecialObjectManager.SpecialObjectsCounter);
                                }
                                EncryptedPlayerPrefs.Prefs.Save();
                                RandamMapGenerator.Instance.ResetWholeGame();


                            }
                            else if (MouseClickObjectName == "SettingButton")
                            {
                                // Settings opened from pause shows the back button that returns to
                                // pause.
                                cam.transform.position = SecCameraAtSettingScreenPosition.position;

                                CurrentScreenNumber = 3;
                                backButtonAtSettingScreen.SetActive(true);
                            }
                            
                        }
                        break;
                    case 3:
                        {
                            // Settings taps also count toward the tap sequence.
                            checkCombinationforActivation();
                            if (MouseClickObjectName == "GoHomeButton")
                            {
                                Invoke("ShowHomeAlert", 0f);
                                // Home from settings goes straight to the main screen, even when
                                // settings was opened from pause.
                                cam.transform.position = SecCameraAtMainScreenPosition.position;
                                CurrentScreenNumber = 0;
                            }
                            else if (MouseClickObjectName == "Sound_OnButtion")
                            {
                                // Sound off: mutes the global listener and swaps the button
                                // visuals; the choice is kept only in the static isSoundOn.
                                SoundOnButtonTextureGameobject.SetActive(false);
                                SoundOffButtonTextureGameobject.SetActive(true);
                                SoundStateText.text = "Sound Off";
                                AudioListener.volume = 0;
                                isSoundOn = false;
                            }
                            else if (MouseClickObjectName == "Sound_OffButtion")
                            {
                                SoundOnButtonTextureGameobject.SetActive(true);
                                SoundOffButtonTextureGameobject.SetActive(false);
                                SoundStateText.text = "Sound On";
                                AudioListener.volume = 1;
                                isSoundOn = true;
                            }

                            else if (MouseClickObjectName == "BackButton")
                            {

                                // Back from settings to the pause screen.
                                backButtonAtSettingScreen.SetActive(false);
                                cam.transform.position = SecCameraAtPauseScreenPosition.position;
                                CurrentScreenNumber = 2;
                            }
                            else if (MouseClickObjectName == "More_Button")
                            {
                                

                           }
                            else if (MouseClickObjectName == "Help_Buttion")
                            {
                                // Help is screen 8, and its only action returns to settings.
                                cam.transform.position = SecCameraAtHelpScreenPosition.position;
                                CurrentScreenNumber = 8;
                            }
                            
                        }
                        break;
                    case 4:
                        {
                            checkCombinationforActivation();
                            if (MouseClickObjectName == "GoHomeButton")
                            {
                                Invoke("ShowHomeAlert", 0f);
                                cam.transform.position = SecCameraAtMainScreenPosition.position;
                                CurrentScreenNumber = 0;
                            }
                            else if (MouseClickObjectName == "PlayerPreviousButton")
                            {
                                // Step back one character: show entry PlayerNumber - 1 and hide
                                // the one just left. The previous button is hidden at 1, so this
                                // path stops at character 1.
                                PlayerNumber--;

                                PlayerList[PlayerNumber - 1].SetActive(true);
                                PlayerList[PlayerNumber].SetActive(false);
                                if (PlayerNumber == 1)
                                {
                                    SelectPreviousPlayeButtonGameobject.SetActive(false);
                                    // The button being hidden still carries the press tint, so its
                                    // colour is restored before it can show again.
                                    SelectPreviousPlayeButtonGameobject.GetComponent<Renderer>().material.color = GeneralColor;
                                }
                                if (PlayerNumber == 2)
                                {
                                    SelectNextPlayeButtonGameobject.SetActive(true);
                                }

                                if (currentSelectedPlayer == PlayerNumber)
                                {
                                    isPlayerSelectedText.text = "<color=black>selected</color>";

                                }
                                else
                                {
                                    isPlayerSelectedText.text = "select";
                                }
                                PlayerNo.text = "" + PlayerNameList[PlayerNumber - 1];

                                // Buy buttons after stepping back: at character 1, hide character
                                // 2's button (index 0); at character 2, show index 0 if character
                                // 2 is locked and hide character 3's button (index 1).
                                switch (PlayerNumber)
                                {
                                    case 1:
                                        {
                                            PlayerListByeValueButton[PlayerNumber - 1].SetActive(false);
                                        }
                                        break;
                                    case 2:
                                        {
                                            if (EncryptedPlayerPrefs.Prefs.GetInt("isUnlockedPlaye_2", out intPrefsVal))
                                            {
                                                if (intPrefsVal == 0)
                                                {
                                                    PlayerListByeValueButton[PlayerNumber - 2].SetActive(true);
                                                }

                                            }
                                            PlayerListByeValueButton[PlayerNumber - 1].SetActive(false);
                                        }
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else if (MouseClickObjectName == "PlayerNextButton")
                            {
                                // Step forward: show the new entry and hide the one before it. The
                                // next button is hidden at 3, so this path stops at character 3
                                // even though Start handles up to 5.
                                PlayerNumber++;

                                PlayerList[PlayerNumber - 1].SetActive(true);
                                PlayerList[PlayerNumber - 2].SetActive(false);

                                if (PlayerNumber == 3)
                                {
                                    SelectNextPlayeButtonGameobject.SetActive(false);
                                    SelectNextPlayeButtonGameobject.GetComponent<Renderer>().material.color = GeneralColor;
                                }
                                if (PlayerNumber == 2)
                                {
                                    SelectPreviousPlayeButtonGameobject.SetActive(true);
                                }

                                if (currentSelectedPlayer == PlayerNumber)
                                {
                                    isPlayerSelectedText.text = "<color=black>selected</color>";

                                }
                                else
                                {
                                    isPlayerSelectedText.text = "select";
                                }
                                PlayerNo.text = "" + PlayerNameList[PlayerNumber - 1];

                                // At character 2, show its buy button if it is locked; at
                                // character 3, show character 3's button if locked and hide
                                // character 2's.
                                switch (PlayerNumber)
                                {
                                    case 2:
                                        {
                                            if (EncryptedPlayerPrefs.Prefs.GetInt("isUnlockedPlaye_2", out intPrefsVal))
                                            {
                                                if (intPrefsVal == 0)
                                                {
                                                    PlayerListByeValueButton[PlayerNumber - 2].SetActive(true);
                                                }

                                            }
                                        }
                                        break;
                                    case 3:
                                        {
                                            if (EncryptedPlayerPrefs.Prefs.GetInt("isUnlockedPlaye_3", out intPrefsVal))
                                            {
                                                if (intPrefsVal == 0)
                                                {
                                                    PlayerListByeValueButton[PlayerNumber - 2].SetActive(true);
                                                }
                                            }
                                            PlayerListByeValueButton[PlayerNumber - 3].SetActive(false);
                                        }
                                        break;
                                    default:
                                        break;
                                }

                            }
                            else if (MouseClickObjectName == "SelectPlayer")
                            {
                                // Selection happens only when the label reads exactly select,
                                // meaning the browsed character is not the one in use; it then
                                // sets the skin and models and saves PlayerSelected.
                                if (isPlayerSelectedText.text == "select")
                                {
                                    currentSelectedPlayer = PlayerNumber;
                                    MainPlayerMaterial.mainTexture = AllPlayerTexturesList[currentSelectedPlayer - 1];
                                    isPlayerSelectedText.text = "<color=black>selected</color>";
                                    switch (currentSelectedPlayer)
                                    {
                                        case 1:
                                            {
                                                GameOverPlayerObjectHeadPhone_1.SetActive(true);
                                                ObjectHeadPhone_1.SetActive(true);


                                                ObjectOfPlayer_1_4.SetActive(true);
                                                ObjectOfPlayer_2.SetActive(false);
                                                ObjectOfPlayer_3.SetActive(false);

                                                GameOverPlayerObjectOfPlayer_1_4.SetActive(true);
                                                GameOverPlayerObjectOfPlayer_2.SetActive(false);
                                                GameOverPlayerObjectOfPlayer_3.SetActive(false);
                                            }
                                            break;
                                        case 2:
                                            {
                                                ObjectOfPlayer_2.SetActive(true);
                                                ObjectOfPlayer_1_4.SetActive(false);
                                                ObjectOfPlayer_3.SetActive(false);

                                                GameOverPlayerObjectOfPlayer_2.SetActive(true);
                                                GameOverPlayerObjectOfPlayer_1_4.SetActive(false);
                                                GameOverPlayerObjectOfPlayer_3.SetActive(false);

                                                GameOverPlayerObjectHeadPhone_1.SetActive(false);
                                                ObjectHeadPhone_1.SetActive(false);
                                            }
                                            break;
                                        case 3:
                                            {
                                                ObjectOfPlayer_3.SetActive(true);
                                                ObjectOfPlayer_1_4.SetActive(false);
                                                ObjectOfPlayer_2.SetActive(false);

                                                GameOverPlayerObjectOfPlayer_3.SetActive(true);
                                                GameOverPlayerObjectOfPlayer_1_4.SetActive(false);
                                                GameOverPlayerObjectOfPlayer_2.SetActive(false);

                                                GameOverPlayerObjectHeadPhone_1.SetActive(false);
                                                ObjectHeadPhone_1.SetActive(false);
                                            }
                                            break;
                                        default:
                                            break;
                                    }
                                    EncryptedPlayerPrefs.Prefs.SetInt("PlayerSelected", currentSelectedPlayer);
                                    EncryptedPlayerPrefs.Prefs.Save();
                                }
                            }
                            else if (MouseClickObjectName == "BuyPlayer_2")
                            {
                                // Character purchase: if the stored total covers 60000, subtract
                                // it, unlock, save, update both coin labels and hide the button,
                                // so 75000 coins leave 15000. Otherwise the not-enough-coins text
                                // is shown.
                                if (EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out intPrefsVal))
                                {
                                    if (intPrefsVal >= 60000)
                                    {
                                        intPrefsVal = intPrefsVal - 60000;
                                        EncryptedPlayerPrefs.Prefs.SetInt("TotalCoins", intPrefsVal);

                                        EncryptedPlayerPrefs.Prefs.SetInt("isUnlockedPlaye_2", 1);
                                        EncryptedPlayerPrefs.Prefs.Save();
                                        TotalCoinAvailableAtShopScreen.text = "" + intPrefsVal;
                                        TotalCoinAvailableAtMEScreen.text = "" + intPrefsVal;
                                        PlayerListByeValueButton[0].SetActive(false);
                                    }
                                    else
                                    {
                                        notEnoughCoinsTextIndicator.transform.position = new Vector3(79.7303f, -0.1940739f, 55.61606f);
                                        notEnoughCoinsTextIndicator.SetActive(true);
                                    }


                                }

                            }
                            else if (MouseClickObjectName == "BuyPlayer_3")
                            {
                                if (EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out intPrefsVal))
                                {
                                    // Same flow for character 3, priced at 280000.
                                    if (intPrefsVal >= 280000)
                                    {
                                        intPrefsVal = intPrefsVal - 280000;
                                        EncryptedPlayerPrefs.Prefs.SetInt("TotalCoins", intPrefsVal);

                                        EncryptedPlayerPrefs.Prefs.SetInt("isUnlockedPlaye_3", 1);
                                        EncryptedPlayerPrefs.Prefs.Save();
                                        TotalCoinAvailableAtShopScreen.text = "" + intPrefsVal;
                                        TotalCoinAvailableAtMEScreen.text = "" + intPrefsVal;
                                        PlayerListByeValueButton[1].SetActive(false);
                                    }
                                    else
                                    {
                                        notEnoughCoinsTextIndicator.transform.position = new Vector3(79.7303f, -0.1940739f, 55.61606f);
                                        notEnoughCoinsTextIndicator.SetActive(true);
                                    }

                                }

                            }
                            else if (MouseClickObjectName == "BuyPlayer_4")
                            {
                                if (EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out intPrefsVal))
                                {
                                    // Same flow for character 4, priced at 760000.
                                    if (intPrefsVal >= 760000)
                                    {
                                        intPrefsVal = intPrefsVal - 760000;
                                        EncryptedPlayerPrefs.Prefs.SetInt("TotalCoins", intPrefsVal);

                                        EncryptedPlayerPrefs.Prefs.SetInt("isUnlockedPlaye_4", 1);
                                        EncryptedPlayerPrefs.Prefs.Save();
                                        TotalCoinAvailableAtShopScreen.text = "" + intPrefsVal;
                                        TotalCoinAvailableAtMEScreen.text = "" + intPrefsVal;
                                        PlayerListByeValueButton[2].SetActive(false);
                                    }
                                    else
                                    {
                                        notEnoughCoinsTextIndicator.transform.position = new Vector3(79.7303f, -0.1940739f, 55.61606f);
                                        notEnoughCoinsTextIndicator.SetActive(true);
                                    }

                                }

                            }
                            else if (MouseClickObjectName == "BuyPlayer_5")
                            {
                                if (EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out intPrefsVal))
                                {
                                    // Same flow for character 5, priced at 999999.
                                    if (intPrefsVal >= 999999)
                                    {
                                        intPrefsVal = intPrefsVal - 999999;
                                        EncryptedPlayerPrefs.Prefs.SetInt("TotalCoins", intPrefsVal);

                                        EncryptedPlayerPrefs.Prefs.SetInt("isUnlockedPlaye_5", 1);
                                        EncryptedPlayerPrefs.Prefs.Save();
                                        TotalCoinAvailableAtShopScreen.text = "" + intPrefsVal;
                                        TotalCoinAvailableAtMEScreen.text = "" + intPrefsVal;
                                        PlayerListByeValueButton[3].SetActive(false);
                                    }
                                    else
                                    {
                                        notEnoughCoinsTextIndicator.transform.position = new Vector3(79.7303f, -0.1940739f, 55.61606f);
                                        notEnoughCoinsTextIndicator.SetActive(true);
                                    }
                                }

                            }
                        }
                        break;
                    case 5:
                        {
                            // Shop taps count toward the tap sequence.
                            checkCombinationforActivation();

                            if (MouseClickObjectName == "GoHomeButton")
                            {
                                Invoke("ShowHomeAlert", 0f);
                                // In the game-over flow, the shop's home button resets the game
                                // instead of returning to the main screen.
                                if (!isGameOver)
                                {
                                    cam.transform.position = SecCameraAtMainScreenPosition.position;
                                    CurrentScreenNumber = 0;
                                }
                                else
                                {
                                    isGuiEnable = false;
                                    RandamMapGenerator.Instance.ResetWholeGame();
                                }
                            }
                            else if (MouseClickObjectName == "_PowerUpsButton")
                            {

                                // _PowerUpsButton moves the indicator to X ≈ 0.0097 and shows
                                // StoreTabObjects; _StoreButton below moves it to X ≈ -0.893 and
                                // shows UpgradeTabObjects.
                                SelectedTebIndicatorObject.localPosition = new Vector3(0.009689331f, -2.053148f, -1.570545f);

                                UpgradeTabObjects.SetActive(false);
                                StoreTabObjects.SetActive(true);
                            }
                            else if (MouseClickObjectName == "_StoreButton")
                            {

                                SelectedTebIndicatorObject.localPosition = new Vector3(-0.8929825f, -2.053148f, -1.570545f);


                                UpgradeTabObjects.SetActive(true);
                                StoreTabObjects.SetActive(false);
                            }


                            else if (MouseClickObjectName == "Buy_CAPCOPTER")
                            {
                                // An upgrade purchase reads coins, then price, then level, and
                                // each read must succeed. The coin check comes before the level
                                // read, so a shortfall shows the message without touching the
                                // level.
                                if (EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out intPrefsVal))
                                {
                                    if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentValueOfCapCopterUpgrade", out intPrefsVal_1))
                                    {
                                        if (intPrefsVal >= intPrefsVal_1)
                                        {
                                            if (EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterCapCounter", out intPrefsVal_2))
                                            {
                                                // The current level is the index of the next bar, so
                                                // level 0 lights entry 0; level 4 hides the buy
                                                // button, so this handler only receives taps at
                                                // levels 0 to 3.
                                                List_Of_CapCopter_Upgradebar[intPrefsVal_2].SetActive(true);
                                                intPrefsVal_2++;
                                                if (intPrefsVal_2 == 4)
                                                {
                                                    BuyButtonOfCapCopter.SetActive(false);
                                                }
                                                // For example, at level 0 with 3000 coins and a
                                                // price of 2500: bar 0 lights, the level becomes 1,
                                                // 500 coins remain and the new price is 5000.
                                                intPrefsVal = intPrefsVal - intPrefsVal_1;
                                                TotalCoinAvailableAtShopScreen.text = "" + intPrefsVal;
                                                TotalCoinAvailableAtMEScreen.text = "" + intPrefsVal;
                                                buyValueTextOfCapCopter.text = "" + (intPrefsVal_1 * 2);

                                                EncryptedPlayerPrefs.Prefs.SetInt("TotalCoins", intPrefsVal);
                                                EncryptedPlayerPrefs.Prefs.SetInt("UpgradeCounterCapCounter", intPrefsVal_2);
                                                // Duration becomes 20 + 20 × the new level: 40, 60,
                                                // 80 and 100 for levels 1 to 4.
                                                PowerManagerScript.timeIntervalOfCapCopterpower = 20f + 20f * intPrefsVal_2++;
                                                EncryptedPlayerPrefs.Prefs.SetInt("CurrentValueOfCapCopterUpgrade", intPrefsVal_1 * 2);
                                                EncryptedPlayerPrefs.Prefs.Save();
                                            }
                                        }
                                        else
                                        {
                                            notEnoughCoinsTextIndicator.transform.position = new Vector3(88.40446f, -0.1940739f, 55.61606f);
                                            notEnoughCoinsTextIndicator.SetActive(true);
                                        }
                                    }
                                }
                            }
                            else if (MouseClickObjectName == "Buy_MAGNET")
                            {
                                if (EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out intPrefsVal))
                                {
                                    if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentValueOfMagnetUpgrade", out intPrefsVal_1))
                                    {
                                        if (intPrefsVal >= intPrefsVal_1)
                                        {
                                            if (EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterMagnet", out intPrefsVal_2))
                                            {
                                                List_Of_Magnet_Upgradebar[intPrefsVal_2].SetActive(true);
                                                intPrefsVal_2++;
                                                if (intPrefsVal_2 == 4)
                                                {
                                                    BuyButtonOfMagnet.SetActive(false);
                                                }
                                                intPrefsVal = intPrefsVal - intPrefsVal_1;
                                                TotalCoinAvailableAtShopScreen.text = "" + intPrefsVal;
                                                TotalCoinAvailableAtMEScreen.text = "" + intPrefsVal;
                                                buyValueTextOfMagnet.text = "" + (intPrefsVal_1 * 2);
                                                EncryptedPlayerPrefs.Prefs.SetInt("TotalCoins", intPrefsVal);
                                                EncryptedPlayerPrefs.Prefs.SetInt("UpgradeCounterMagnet", intPrefsVal_2);
                                                // Magnet duration follows the same 20 + 20 × level
                                                // rule.
                                                PowerManagerScript.timeIntervalOfMegnetpower = 20f + 20f * intPrefsVal_2++;
                                                EncryptedPlayerPrefs.Prefs.SetInt("CurrentValueOfMagnetUpgrade", intPrefsVal_1 * 2);
                                                EncryptedPlayerPrefs.Prefs.Save();
                                            }
                                        }
                                        else
                                        {
                                            notEnoughCoinsTextIndicator.transform.position = new Vector3(88.40446f, -0.1940739f, 55.61606f);
                                            notEnoughCoinsTextIndicator.SetActive(true);
                                        }
                                    }
                                }
                            }
                            else if (MouseClickObjectName == "Buy_SUPERSHOES")
                            {
                                if (EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out intPrefsVal))
                                {
                                    if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentValueOfSuperShoesUpgrade", out intPrefsVal_1))
                                    {
                                        if (intPrefsVal >= intPrefsVal_1)
                                        {

                                            if (EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterSuperShoes", out intPrefsVal_2))
                                            {
                                                List_Of_SuperShoes_Upgradebar[intPrefsVal_2].SetActive(true);
                                                intPrefsVal_2++;
                                                if (intPrefsVal_2 == 4)
                                                {
                                                    BuyButtonOfSuperShoes.SetActive(false);
                                                }
                                                intPrefsVal = intPrefsVal - intPrefsVal_1;
                                                TotalCoinAvailableAtShopScreen.text = "" + intPrefsVal;
                                                TotalCoinAvailableAtMEScreen.text = "" + intPrefsVal;
                                                buyValueTextOfSuperShoes.text = "" + (intPrefsVal_1 * 2);
                                                EncryptedPlayerPrefs.Prefs.SetInt("TotalCoins", intPrefsVal);
                                                EncryptedPlayerPrefs.Prefs.SetInt("UpgradeCounterSuperShoes", intPrefsVal_2);
                                                // Super-shoes duration follows the same rule.
                                                PowerManagerScript.timeIntervalOfSuperShosepower = 20f + 20f * intPrefsVal_2++;
                                                EncryptedPlayerPrefs.Prefs.SetInt("CurrentValueOfSuperShoesUpgrade", intPrefsVal_1 * 2);
                                                EncryptedPlayerPrefs.Prefs.Save();
                                            }
                                        }
                                        else
                                        {
                                            notEnoughCoinsTextIndicator.transform.position = new Vector3(88.40446f, -0.1940739f, 55.61606f);
                                            notEnoughCoinsTextIndicator.SetActive(true);
                                        }
                                    }
                                }
                            }
                            else if (MouseClickObjectName == "Buy_SURFBOARD")
                            {
                                if (EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out intPrefsVal))
                                {
                                    if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentValueOfSurfBoardUpgrade", out intPrefsVal_1))
                                    {
                                        if (intPrefsVal >= intPrefsVal_1)
                                        {

                                            if (EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterSurfBoard", out intPrefsVal_2))
                                            {
                                                List_Of_SurfBoard_Upgradebar[intPrefsVal_2].SetActive(true);
                                                intPrefsVal_2++;
                                                if (intPrefsVal_2 == 4)
                                                {
                                                    BuyButtonOfSurfBoard.SetActive(false);
                                                }
                                                intPrefsVal = intPrefsVal - intPrefsVal_1;
                                                TotalCoinAvailableAtShopScreen.text = "" + intPrefsVal;
                                                TotalCoinAvailableAtMEScreen.text = "" + intPrefsVal;
                                                buyValueTextOfSurfBoard.text = "" + (intPrefsVal_1 * 2);
                                                EncryptedPlayerPrefs.Prefs.SetInt("TotalCoins", intPrefsVal);
                                                EncryptedPlayerPrefs.Prefs.SetInt("UpgradeCounterSurfBoard", intPrefsVal_2);
                                                // Surf-board duration follows the same rule.
                                                PowerManagerScript.timeIntervalOfSurfpower = 20f + 20f * intPrefsVal_2++;
                                                EncryptedPlayerPrefs.Prefs.SetInt("CurrentValueOfSurfBoardUpgrade", intPrefsVal_1 * 2);
                                                EncryptedPlayerPrefs.Prefs.Save();
                                            }
                                        }
                                        else
                                        {
                                            notEnoughCoinsTextIndicator.transform.position = new Vector3(88.40446f, -0.1940739f, 55.61606f);
                                            notEnoughCoinsTextIndicator.SetActive(true);
                                        }
                                    }
                                }
                            }
                            else if (MouseClickObjectName == "Buy_DOUBLERUN")
                            {
                                if (EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out intPrefsVal))
                                {
                                    if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentValueOfDoubleRunUpgrade", out intPrefsVal_1))
                                    {
                                        if (intPrefsVal >= intPrefsVal_1)
                                        {
                                            if (EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterDoubleRun", out intPrefsVal_2))
                                            {
                                                List_Of_DoubleRun_Upgradebar[intPrefsVal_2].SetActive(true);
                                                intPrefsVal_2++;
                                                if (intPrefsVal_2 == 4)
                                                {
                                                    BuyButtonOfDoubleRun.SetActive(false);
                                                }
                                                intPrefsVal = intPrefsVal - intPrefsVal_1;
                                                TotalCoinAvailableAtShopScreen.text = "" + intPrefsVal;
                                                TotalCoinAvailableAtMEScreen.text = "" + intPrefsVal;
                                                buyValueTextOfDoubleRun.text = "" + (intPrefsVal_1 * 2);
                                                EncryptedPlayerPrefs.Prefs.SetInt("TotalCoins", intPrefsVal);
                                                EncryptedPlayerPrefs.Prefs.SetInt("UpgradeCounterDoubleRun", intPrefsVal_2);
                                                // Double-run duration follows the same rule.
                                                PowerManagerScript.timeIntervalOf2xMultiplierpower = 20f + 20f * intPrefsVal_2++;
                                                EncryptedPlayerPrefs.Prefs.SetInt("CurrentValueOfDoubleRunUpgrade", intPrefsVal_1 * 2);
                                                EncryptedPlayerPrefs.Prefs.Save();
                                            }
                                        }
                                        else
                                        {
                                            notEnoughCoinsTextIndicator.transform.position = new Vector3(88.40446f, -0.1940739f, 55.61606f);
                                            notEnoughCoinsTextIndicator.SetActive(true);
                                        }
                                    }
                                }
                            }
                        }
                        break;
                    case 6:
                        {
                            // Missions screen: taps count toward the sequence, and only the home
                            // button does anything.
                            checkCombinationforActivation();
                            if (MouseClickObjectName == "GoHomeButton")
                            {
                                Invoke("ShowHomeAlert", 0f);
                                cam.transform.position = SecCameraAtMainScreenPosition.position;
                                CurrentScreenNumber = 0;
                            }
                        }
                        break;
                    case 7:
                        {
                            // Shop opened from screen 7 sets isGameOver, so the shop's home button
                            // will reset the game.
                            if (MouseClickObjectName == "GoShopButton")
                            {
                                isGameOver = true;

                                cam.transform.position = SecCameraAtShopScreenPosition.position;


                                UpgradeTabObjects.SetActive(false);
                                StoreTabObjects.SetActive(true);
                                SelectedTebIndicatorObject.localPosition = new Vector3(0.009689331f, -2.053148f, -1.570545f);

                                CurrentScreenNumber = 5;
                            }
                            else if (MouseClickObjectName == "GoHomeButton")
                            {
                                // Home from screen 7 resets the game, and taps stay blocked until
                                // Start's delayed reopen.
                                Invoke("ShowHomeAlert", 0f);
                                isGuiEnable = false;
                                RandamMapGenerator.Instance.ResetWholeGame();
                               
                            }

                            else if (MouseClickObjectName == "FaceBookShare_Button")
                            {
                               
                            }
                            else if (MouseClickObjectName == "FaceBookLogOut_Button")
                            {
                                // The logout button is hidden two seconds later.
                                Invoke("checkForFbLoogOut", 2f);
                            }
                            else if (MouseClickObjectName == "MyPaswrdButton")
                            {
                                playerName = "";
                                // Opens the keyboard with empty text and autocorrection off,
                                // multiline off, secure input on and alert off, plus a
                                // placeholder; then the per-frame poll is switched on.
                                TouchScreen_BoardObj = TouchScreenKeyboard.Open(playerName,

                                   TouchScreenKeyboardType.Default, false, false, true, false, "Enter Pasword");
                                isKeyBoardOpen = true;
                            }
                            else if (MouseClickObjectName == "ReplayButton")
                            {
                                // Replay resets the game now and starts the new run 0.2 s later.
                                RandamMapGenerator.Instance.ResetWholeGame();



                                Invoke("ReplayGameAfterGameOver", 0.2f);
                            }

                        }
                        break;
                    case 8:
                        {
                            // Help's back button returns to settings.
                            if (MouseClickObjectName == "BackButton")
                            {
                                 cam.transform.position = SecCameraAtSettingScreenPosition.position;
                                CurrentScreenNumber = 3;
                            }
                        }
                        break;
                }
            }
        }
    }

    /// <summary>
    /// Starts a run after the replay reset and marks gameplay as the active screen.
    /// </summary>
    void ReplayGameAfterGameOver()
    {

        TapToStartScriptObject.TapToStartMetod();

        CurrentScreenNumber = 1;
    }
    #endregion

    #region CustomFunctions

    /// <summary>
    /// Fill width is 0.63 × load progress: a progress of 0.5 gives X = 0.315, because multiplying
    /// by 100 and dividing by 100 cancel out.
    /// </summary>
    void progressBarupdation()
    {
        tempProgressvector = ProgerssBarPivot.localScale;

        tempProgressvector.x = 0.63f * ((asyncLoadLevelobj.progress * 100f) / 100);

        ProgerssBarPivot.localScale = tempProgressvector;

    }

    /// <summary>
    /// Tip numbers 1 to 24 each set one fixed text; any other number leaves TipsText unchanged.
    /// </summary>
    void rendomTipsTextDisplay(int no)
    {
        switch (no)
        {
            case 1:
                {
                    TipsText.text = "run in left lane to \n" +
                        "get best view of map.";
                }
                break;
            case 2:
                {
                    TipsText.text = "Observe map types \n" +
                        "to achieve long run.";
                }
                break;
            case 3:
                {
                    TipsText.text = "Some time coins are \n" +
                        "Distractive.";
                }
                break;
            case 4:
                {
                    TipsText.text = "Upgrade all powers\n" +
                        "to Gain advantage of\n" +
                        "extra time.";
                }
                break;
            case 5:
                {
                    TipsText.text = "Object collection\n" +
                        "missions can help you\n" +
                        "to earn extra coins.";
                }
                break;
            case 6:
                {
                    TipsText.text = "Be aware of moving\n" +
                        "hurdles. it can be\n" +
                        "more dangerous.";
                }
                break;
            case 7:
                {
                    TipsText.text = "keep playing game\n" +
                            "to gain more expertise\n" +
                            "in movements.";
                }
                break;
            case 8:
                {
                    TipsText.text = "capcopter will help\n" +
                      "you to fly with\n" +
                      "magnet power.";
                }
                break;
            case 9:
                {
                    TipsText.text = "Complete mission sets\n" +
                        "to gain increased\n" +
                        "score multiplier.";
                }
                break;
            case 10:
                {
                    TipsText.text = "Collect coin bags to\n" +
                   "get extra 100 coins\n" +
                   "per bag.";
                }
                break;
            case 11:
                {
                    TipsText.text = "     Unlock more\n" +
                 "   characters and\n" +
                  " experience more fun.";
                }
                break;
            case 12:
                {
                    TipsText.text = "concentrate on run\n" +
                   "after speed up of\n" +
                   "player.";
                }
                break;
            case 13:
                {
                    TipsText.text = "play again and again\n" +
                      "to get more tips.";
                }
                break;
            case 14:
                {
                    TipsText.text = "Run duplex power will\n" +
                   "double up run score\n" +
                   "for that time.";
                }
                break;
            case 15:
                {
                    TipsText.text = "Collect more coins by\n" +
                     "playing game again.";
                }
                break;
            case 16:
                {
                    TipsText.text = "Be aware of Mr. Bull.\n" +
                     "Its right behind you.";
                }
                break;
            case 17:
                {
                    TipsText.text = "Magnet power can help\n" +
                   "to get coins from all\n" +
                   "lanes.";
                }
                break;
            case 18:
                {
                    TipsText.text = "Concerntrate on what \n" +
                  "is coming,\n" +
                  "not on player.";
                }
                break;
            case 19:
                {
                    TipsText.text = "Super sole allow to\n" +
                 "jump higher and vital\n" +
                 "to avoid collisions.";
                }
                break;
            case 20:
                {
                    TipsText.text = "see mission complition\n" +
                  "status in pause screen\n" +
                  "to measure strenth.";
                }
                break;
            case 21:
                {
                    TipsText.text = "observation of hurdle\n" +
                 "arrangements can vital\n" +
                 "in speed ups.";
                }
                break;
            case 22:
                {
                    TipsText.text = "Keep Running,Running\n" +
                     "and Running. Show your\n" +
                     "Strenth.";
                }
                break;
            case 23:
                {
                    TipsText.text = "Play More and break \n" +
                   "your own highScores.";
                }
                break;
            case 24:
                {
                    TipsText.text = "Collect monojet surf\n" +
                  "to speed up according \n" +
                  "to power duration.";
                }
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// Counts sceCounter down, re-invoking itself every 0.000009 game seconds, about 0.9 real
    /// seconds at the pause scale of 0.00001. Starting from 3 it shows 3, 2, 1, 0, and it restores
    /// play in the same call that shows 0.
    /// </summary>
    void SecoundCountAfterPause()
    {
        if (sceCounter > -1)
        {
            textOfSecondsText.text = "" + sceCounter;
            sceCounter--;
            Invoke("SecoundCountAfterPause", 0.000009f);

        }
        if (sceCounter == -1)
        {
            PauseButton.SetActive(true);
            textOfSecondsGameObject.SetActive(false);
            Time.timeScale = 1;
            PlayeFootAudioSource.mute = false;
        }

    }
    /// <summary>
    /// Copies the three stored completion flags onto the missions-screen ticks; if a read fails,
    /// that tick stays as it was.
    /// </summary>
    void checkForAllMissionComplition()
    {
        if (EncryptedPlayerPrefs.Prefs.GetInt("Mission_1_Completion", out intPrefsVal_1))
        {
            if (intPrefsVal_1 == 1)
            {
                Mission_1_Compltion_indicatior.SetActive(true);
            }
            else
            {
                Mission_1_Compltion_indicatior.SetActive(false);
            }
        }
        if (EncryptedPlayerPrefs.Prefs.GetInt("Mission_2_Completion", out intPrefsVal_1))
        {
            if (intPrefsVal_1 == 1)
            {
                Mission_2_Compltion_indicatior.SetActive(true);
            }
            else
            {
                Mission_2_Compltion_indicatior.SetActive(false);
            }
        }
        if (EncryptedPlayerPrefs.Prefs.GetInt("Mission_3_Completion", out intPrefsVal_1))
        {
            if (intPrefsVal_1 == 1)
            {
                Mission_3_Compltion_indicatior.SetActive(true);
            }
            else
            {
                Mission_3_Compltion_indicatior.SetActive(false);
            }
        }
    }

    /// <summary>
    /// Does the same for the pause-screen ticks and is called after each pause check.
    /// </summary>
    void checkForAllMissionComplitionAtPauseTime()
    {


        if (EncryptedPlayerPrefs.Prefs.GetInt("Mission_1_Completion", out intPrefsVal_1))
        {
            if (intPrefsVal_1 == 1)
            {
                Mission_1_P_Compltion_indicatior.SetActive(true);
            }
            else
            {
                Mission_1_P_Compltion_indicatior.SetActive(false);
            }
        }
        if (EncryptedPlayerPrefs.Prefs.GetInt("Mission_2_Completion", out intPrefsVal_1))
        {
            if (intPrefsVal_1 == 1)
            {
                Mission_2_P_Compltion_indicatior.SetActive(true);
            }
            else
            {
                Mission_2_P_Compltion_indicatior.SetActive(false);
            }
        }
        if (EncryptedPlayerPrefs.Prefs.GetInt("Mission_3_Completion", out intPrefsVal_1))
        {
            if (intPrefsVal_1 == 1)
            {
                Mission_3_P_Compltion_indicatior.SetActive(true);
            }
            else
            {
                Mission_3_P_Compltion_indicatior.SetActive(false);
            }
        }
    }

    /// <summary>
    /// When all three flags read 1, the live multiplier goes up by one and the play-area label is
    /// updated. It runs on every pause, but adds the step once a run.
    /// </summary>
    public void MissionComplitionEffectAtPauseTime()
    {
        // Each flag is read into intPrefsVal in turn, and each later read happens only when the
        // earlier flags are 1. The stored CurrentScoreMultiplier is not changed here.
        if (EncryptedPlayerPrefs.Prefs.GetInt("Mission_1_Completion", out intPrefsVal))
        {
            if (intPrefsVal == 1)
            {
                if (EncryptedPlayerPrefs.Prefs.GetInt("Mission_2_Completion", out intPrefsVal))
                {
                    if (intPrefsVal == 1)
                    {
                        if (EncryptedPlayerPrefs.Prefs.GetInt("Mission_3_Completion", out intPrefsVal))
                        {
                            if (intPrefsVal == 1 && !isMissionEffectApplied)
                            {
                                isMissionEffectApplied = true;
                                // For example, a run started at 3x with all three missions met
                                // shows 4x from this pause onward.
                                PlayerMove_V_2.ScoreMultiplierVariable2x++;
                                ScoreMultiplierTextAtPlayArea.text = "" + PlayerMove_V_2.ScoreMultiplierVariable2x + "x";
                            }
                        }

                    }
                }

            }
        }
    }



    #endregion

    #endregion

    //##############################################################
    #region GooglePlay
    #region GamecenterFunctions
    void authenticatingLeaderBoard()
    {
        // Authentication retry queued 2 s after a leaderboard tap; any exception is swallowed.
        try
        {
            Social.localUser.Authenticate(OnAuthCB);
        }
        catch { }
    }
    #endregion
    #endregion




    /// <summary>
    /// Reopens the tap gate once the pause delay has passed.
    /// </summary>
    void EnableGUIafterSomeTime()
    {
        isGuiEnable = true;
    }

    /// <summary>
    /// Invoked by name 2 s after the FaceBookLogOut_Button tap; hides the logout button.
    /// </summary>
    void checkForFbLoogOut()
    {
        logoutButton.SetActive(false);
    }
    #endregion
    //##############################################################
    void OnAuthCB(bool result)
    {
        // Authentication callback; it only logs the result.
        Debug.Log("GPGUI: Got Login Response: " + result);
    }
}
