/*
 * Drives the runner character. It turns short swipes into lane slides, jumps and low sweeps, moves
 * a CharacterController forward under gravity, picks animation clips from a private state, and
 * runs the death and game-over flow. StartGame resets the run and sets up the clips. After that,
 * Update sets forward motion and starts GestureInputCoroutine on each press, FixedUpdate steps
 * lane slides, and LateUpdate applies gravity, moves the controller and cross-fades the clip for
 * the current state. A chain of Invoke calls adds to the static scoreOfRun while the player moves
 * fast enough. When forward motion stalls after a two-second grace period,
 * WaitForDieAnimationComplete plays the bull kill, updates EncryptedPlayerPrefs totals, bests,
 * mission flags and leaderboard scores, and shows the result screen.
 */
using System;
using System.Collections;
using UnityEngine;
public class PlayerMove_V_2 : MonoBehaviour
{
    public GameObject faceBookLogOutButton, PauseButton;
    public Transform GameOverPlayerPosition;
    public GameOverPlayerAnimation PlayerAniMationScript;
    public TextMesh HighScoreTextAtHiScoreScreen;
    private bool isHighScoreCreated;
    public GameObject highScoreScene;
    public AfterHighScoreScript highScoreSceneScript;
    /// <summary>
    /// i_coin_Counter is the coin tally stepped up on the game-over screen. lastTimeCoinCollection
    /// holds TotalCoins as read before this run's coins were added, so the shown total is the old
    /// total plus the tally.
    /// </summary>
    int i_coin_Counter, lastTimeCoinCollection;
    public PauseTime_GUI pauseObj;
    public AudioSource PlayeFootAudioSource;
    public AudioClip highScoreClip, Slid_Sweep, JumpClip, CoinAudio;
    /// <summary>
    /// Per-lane action counts and pickup counts for the current run. They are static, so one set
    /// exists for the whole program. StartGame zeroes them, and WaitForDieAnimationComplete
    /// compares them against the stored mission targets.
    /// </summary>
    public static int jump_LeftLane_Counter = 0, jump_MiddleLane_Counter = 0, jump_RightLane_Counter = 0,
                   sweep_LeftLane_Counter = 0, sweep_MiddleLane_Counter = 0, sweep_RightLane_Counter = 0,
                   Megnet_Collected_Counter = 0, SurfBoard_Collected_Counter = 0, SuperShose_Collected_Counter = 0,
                   CapCopter_Collected_Counter = 0, ScoreMultiplier_Collected_Counter = 0,
                   CoinBag_Collected_Counter = 0;
    /// <summary>
    /// isFlyPowerOn blocks vertical swipes and stops gravity from being reset to 17 on the ground.
    /// isSurfPowerOn and isFlyPowerOn choose which clip plays in the Run state.
    /// </summary>
    public static bool isMegnetPowerOn = false, isSuperShosePowerOn = false, isSurfPowerOn = false, isFlyPowerOn = false, is2xMultiplierOn = false;
    /// <summary>
    /// Multiplies speedCasted on each score tick, so a value of 0 makes the ticks add nothing.
    /// </summary>
    public static int ScoreMultiplierVariable2x;

    public Animation bull;
    public BullBehaviours BBScript;

    public AnimationClip BullKill, BullKill_1;
    public Transform bullObj;
    /// <summary>
    /// StartGame sets this to 1 or 2, and it picks one of the two bull kill clips at death.
    /// </summary>
    int ranndomNum;
    Vector3 tempPosBull = Vector3.zero;

    public AnimationClip runAnimation, runBackAnimation, runWithSuperShose, jumpAnimation, jumpAnimation_2, jumpAnimation_3, slideLeftAnimation, slideRightAnimation;
    public AnimationClip flyAnimation, surfAnimation , sweepAnimation,sweepAnimation_2 ,DieAnimation ;
    /// <summary>
    /// speed scales the forward vector each grounded frame. speedCasted is its integer counterpart
    /// used for score. jumpSpeed is the upward velocity given at the start of a jump.
    /// </summary>
    public  static float speed = 5.0f , jumpSpeed = 5.05f;
    public  static float gravity = 17.0f;
    public  static int speedCasted = 5;

    /// <summary>
    /// Carries velocity between frames. Update rebuilds the forward part only while grounded, and
    /// LateUpdate subtracts gravity from y every frame, so vertical speed keeps building while
    /// airborne.
    /// </summary>
    public  static Vector3 moveDirection = Vector3.zero;
    CharacterController controller;
    /// <summary>
    /// isDiedable is the grace flag set by a delayed Invoke. Until it is true, a stalled controller
    /// does not count as death. isDead makes sure the death coroutine starts only once.
    /// </summary>
    public static bool isDiedable = false, isDead = false, isPaused = false, isFirstRun= true;
    private CharacterState _characterState;
    Vector2 downXYCordinates = Vector2.zero;
    Vector2 upXYCordinates = Vector2.zero;

    /// <summary>
    /// changeDeltaXY is the raw press-minus-release offset in pixels. changeDeltaXYForUp_Down is
    /// the same offset scaled by the screen reciprocals.
    /// </summary>
    Vector2 changeDeltaXY = Vector2.zero , changeDeltaXYForUp_Down = Vector2.zero;
    Vector2 screenResolution;
    float lerpMoving = 1.0f;

    /// <summary>
    /// Lane index, kept to -1, 0 or 1. The grounded snap in Update maps it to x = 0.89, 0.06 and
    /// -0.835.
    /// </summary>
    int mylan;
    /// <summary>
    /// intPrefsVal is reused as the out target of almost every prefs read, so each read overwrites
    /// the value from the one before.
    /// </summary>
    int intPrefsVal, intPrefsVal_1, FetchedScoreMultiplier = 1;
    public TextMesh ScoreCounterText;
    Vector3 previousPosition , targetPosition;
    float speedTomove;
    int RandomNumGenerator;
    float savePosx;
    int cntr;
    Vector3 temp , temp1 ,temp2;
    public static int scoreOfRun;
    public GameObject cam, SecondaryCam;
    public Transform SecCameraAtGameOverScreenPosition;
    public TextMesh TotalCoinTextAtShopScreen, TotalCoinText, RunScoreText, CoinScoreText, BegScoreText;
    Vector3 PlayerIdealPosition;
  
    public BullBehaviours BullRunningAnimationScript;

    /// <summary>
    /// Private action state. Update, FixedUpdate and LateUpdate read it to decide motion, lane
    /// stepping and which clip to cross-fade.
    /// </summary>
    private enum CharacterState
    {
        Run,
        Jump,
        SlideLeft,
        SlideRight,
        Fly,
        Surf,
        Sweep,
        RunBack,
        Die
    }

    void OnEnable()
    {
        Invoke("BullGoingBehind", 4);
        Invoke("WaitForDiableTrueCoroutine", 2);

        GameOverPlayerPosition.GetComponent<Animation>().Play("fast_run");

    }
  
    /// <summary>
    /// Resets per-run state and sets up clip wrap modes, layers and speeds. It must run before
    /// Update, because it is where controller is fetched.
    /// </summary>
    public void StartGame()
    {
        ScoreCounterText.text = "0";
        GetComponent<Animation>().Stop();

        // The first run records the start position. Later runs move back to it and play the
        // aroundBull clip. isFirstRun is not changed here.
        if (isFirstRun)
        {
            PlayerIdealPosition = transform.position;
        }
        else
        {
            transform.position = PlayerIdealPosition;
            this.GetComponent<Animation>().Play("aroundBull");
        }
      
        i_coin_Counter = 0;

        isHighScoreCreated = false;
        highScoreScene.SetActive(false);
        highScoreSceneScript.enabled = true;

        jump_LeftLane_Counter = 0; jump_MiddleLane_Counter = 0; jump_RightLane_Counter = 0;
        sweep_LeftLane_Counter = 0; sweep_MiddleLane_Counter = 0; sweep_RightLane_Counter = 0;
        Megnet_Collected_Counter = 0; SurfBoard_Collected_Counter = 0; SuperShose_Collected_Counter = 0;
        CapCopter_Collected_Counter = 0; ScoreMultiplier_Collected_Counter = 0;
        CoinBag_Collected_Counter = 0;

        isMegnetPowerOn = false;
        isSuperShosePowerOn = false;
        isSurfPowerOn = false;
        isFlyPowerOn = false;
        is2xMultiplierOn = false;
        jumpSpeed = 5.05f;

        controller = GetComponent<CharacterController>();
        isDiedable = false;
        isPaused = false;
        isDead = false;
        downXYCordinates = Vector2.zero;
        upXYCordinates = Vector2.zero;
        changeDeltaXYForUp_Down = Vector2.zero;
        changeDeltaXY = Vector2.zero;
        lerpMoving = 1.0f;
        speedTomove = 2.0f;
        cntr = 0;
        mylan = 0;

        speed = 5.0f;
        speedCasted = 5;
        // The score chain starts 0.4 seconds later and then reschedules itself. The death grace
        // period restarts at 2 seconds.
        Invoke("ScoreUpdationAtEveryHalfSecond", 0.4f); Invoke("WaitForDiableTrueCoroutine", 2);      

        // Reciprocals of the screen size. For example, on a 1080-pixel-wide screen, a 54-pixel
        // horizontal drag scales to 0.05. This lets horizontal and vertical drags be compared
        // fairly.
        screenResolution.x = 1.0f / Screen.width;
        screenResolution.y = 1.0f / Screen.height;

        ranndomNum = UnityEngine.Random.Range(1, 3);

        // The default is Loop, so run, surf and fly repeat. One-shot actions are switched to Once
        // so they end on their own.
        GetComponent<Animation>().wrapMode = WrapMode.Loop;
        GetComponent<Animation>()[runBackAnimation.name].wrapMode = WrapMode.Once;
        GetComponent<Animation>()[runWithSuperShose.name].wrapMode = WrapMode.Once;
       
        GetComponent<Animation>()[jumpAnimation.name].wrapMode =
              GetComponent<Animation>()[jumpAnimation_2.name].wrapMode =
              GetComponent<Animation>()[jumpAnimation_3.name].wrapMode =
              GetComponent<Animation>()[slideLeftAnimation.name].wrapMode =
              GetComponent<Animation>()[slideRightAnimation.name].wrapMode =
              GetComponent<Animation>()[sweepAnimation.name].wrapMode =
              GetComponent<Animation>()[sweepAnimation_2.name].wrapMode =GetComponent<Animation>()[DieAnimation.name].wrapMode   = WrapMode.Once;

      
        _characterState = CharacterState.Run;
        // Higher layers override lower ones while they play. The die clip (4) beats jumps (3),
        // which beat slides and sweeps (2), which beat the looping clips on the default layer. So
        // a one-shot clip keeps showing even after the state returns to Run.
        GetComponent<Animation>()[DieAnimation.name].layer = 4;
        GetComponent<Animation>()[jumpAnimation.name].layer = GetComponent<Animation>()[jumpAnimation_2.name].layer = GetComponent<Animation>()[jumpAnimation_3.name].layer = 3;
        GetComponent<Animation>()[slideLeftAnimation.name].layer = GetComponent<Animation>()[slideRightAnimation.name].layer = GetComponent<Animation>()[sweepAnimation.name].layer = GetComponent<Animation>()[sweepAnimation_2.name].layer = 2;

        // Playback rates for each clip, which set how long each one-shot action appears on screen.
        GetComponent<Animation>()[jumpAnimation.name].speed = 2.2f;
        GetComponent<Animation>()[jumpAnimation_2.name].speed = 2.5f;
        GetComponent<Animation>()[jumpAnimation_3.name].speed = 1.5f;
        GetComponent<Animation>()[slideRightAnimation.name].speed = 1.2f;
        GetComponent<Animation>()[slideLeftAnimation.name].speed = 1.2f;
        GetComponent<Animation>()[sweepAnimation.name].speed = 1.9f;
        GetComponent<Animation>()[sweepAnimation_2.name].speed = 1.0f;
        GetComponent<Animation>()[runAnimation.name].speed = 1.9f;
        GetComponent<Animation>()[surfAnimation.name].speed = 0.57f;
        GetComponent<Animation>()[flyAnimation.name].speed = 0.7f;
        GetComponent<Animation>()[runBackAnimation.name].speed = 1.0f;
        GetComponent<Animation>()[DieAnimation.name].speed = 1.0f;

    }
    /// <summary>
    /// Runs the death check, grounded forward motion, lane snapping and gesture start. Nothing
    /// happens unless Time.timeScale is exactly 1, so pause or slow motion freezes all of it.
    /// </summary>
    void Update()
    {

      
        if (Time.timeScale != 1)
        { return; }

        // Death is detected from motion, not from collisions. Once the grace flag is set, a z
        // velocity above -1 counts as a stall. Forward running must keep controller.velocity.z
        // below -1 to avoid this.
        if (controller.velocity.z > -1 && isDiedable && Time.timeScale == 1)
        {
            _characterState = CharacterState.Die;
            moveDirection = new Vector3(0, 0, 0);
            moveDirection = transform.TransformDirection(moveDirection);
            moveDirection *= speed;
            BBScript.enabled = false;
            // The bull is pinned half a unit behind the player in z on every frame of the Die
            // state.
            bullObj.position = new Vector3(transform.position.x, transform.position.y, transform.position.z + 0.5f);
            // The Die state re-enters this block every frame, so isDead keeps the coroutine and
            // the pause button hiding to a single time.
            if (!isDead)
            {
                isDead = true;
                PauseButton.SetActive(false);
                StartCoroutine(WaitForDieAnimationComplete());
            }
        }
     
        if (_characterState != CharacterState.Die)
        {
            if (controller.isGrounded)
            {
                // On the ground, the forward direction is rebuilt from the transform and scaled by
                // speed. This also clears any leftover vertical velocity.
                moveDirection = new Vector3(0, 0, 1f);
                if (!isFlyPowerOn) { gravity = 17; }
                moveDirection = transform.TransformDirection(moveDirection);
                moveDirection *= speed;
                // Any grounded, non-sliding state, including Jump and Sweep, falls back to Run
                // here. x is snapped to the exact lane so that slide drift does not build up.
                if (_characterState != CharacterState.SlideLeft && _characterState != CharacterState.SlideRight && _characterState != CharacterState.Die)
                {
                    _characterState = CharacterState.Run;
                    if (mylan == 0)
                    {
                        temp = transform.position; temp.x = 0.06f; transform.position = temp;
                    }
                    else if (mylan == -1)
                    {
                        temp = transform.position; temp.x = 0.89f; transform.position = temp;
                    }
                    else if (mylan == 1)
                    {
                        temp = transform.position; temp.x = -0.835f; transform.position = temp;
                    }
                }

            }
            // Each press stores the press point and starts a coroutine that samples the pointer
            // 0.1 seconds later to classify the swipe.
            if (PRIDALIN.InputX.GetMouseButtonDown(0)) { downXYCordinates = PRIDALIN.InputX.mousePosition; StartCoroutine(GestureInputCoroutine()); }

           
        }

    }
    /// <summary>
    /// Moves a sliding player 0.085 on x per physics step and counts cntr down. The gesture sets
    /// cntr to 10, so a slide covers 0.85 before returning to Run, and Update then snaps to the
    /// lane x.
    /// </summary>
    void FixedUpdate()
    {
        if (Time.timeScale != 1)
        { return; }
        if (_characterState == CharacterState.SlideLeft)
        {
            temp1 = transform.position;
            temp1.x += 0.085f;
            transform.position = temp1;
            cntr--;
            if (cntr == 0) { _characterState = CharacterState.Run; }
        }
        if (_characterState == CharacterState.SlideRight)
        {
            temp2 = transform.position;
            temp2.x -= 0.085f;
            transform.position = temp2;
            cntr--;
            if (cntr == 0) { _characterState = CharacterState.Run; }

        }
    }
    /// <summary>
    /// Applies gravity, moves the controller, then cross-fades the clip for the current state each
    /// frame. Running after Update means the move uses the direction Update set this frame.
    /// </summary>
    void LateUpdate()
    {
        if (Time.timeScale !=1)
        { return; }
        // Example: after a jump sets y to 5.05, gravity 17 brings y to zero after about 0.3
        // seconds of frames.
        moveDirection.y -= gravity * Time.deltaTime;
        controller.Move(moveDirection * Time.deltaTime);

        // The jump clip is chosen by RandomNumGenerator, which the jump gesture sets to 1, 2 or 3.
        // Footstep audio is muted while in the air.
        if (_characterState == CharacterState.Jump && _characterState != CharacterState.SlideLeft && _characterState != CharacterState.SlideLeft)
        {
            if (RandomNumGenerator == 1)
            { GetComponent<Animation>().CrossFade(jumpAnimation.name); }
            else if (RandomNumGenerator == 2)
            { GetComponent<Animation>().CrossFade(jumpAnimation_2.name); }
            else if (RandomNumGenerator == 3)
            { GetComponent<Animation>().CrossFade(jumpAnimation_3.name); }
            PlayeFootAudioSource.mute = true;
          
        }

        if (_characterState == CharacterState.SlideRight && _characterState != CharacterState.Jump)
        {
            GetComponent<Animation>().CrossFade(slideRightAnimation.name);
            PlayeFootAudioSource.mute = true;
           
        }

        if (_characterState == CharacterState.SlideLeft && _characterState != CharacterState.Jump)
        {
            GetComponent<Animation>().CrossFade(slideLeftAnimation.name);
            PlayeFootAudioSource.mute = true;
            

        }
        // The sweep gesture sets RandomNumGenerator to 1 or 2, so only the first two branches can
        // apply here.
        if (_characterState == CharacterState.Sweep)
        {
            if (RandomNumGenerator == 1)
            { GetComponent<Animation>().CrossFade(sweepAnimation.name); }
            else if (RandomNumGenerator == 2)
            { GetComponent<Animation>().CrossFade(sweepAnimation_2.name); }
            PlayeFootAudioSource.mute = true;
         
        }
        // Surf takes priority over fly, which takes priority over the normal run. Footsteps are
        // heard only on the normal run clip.
        if (_characterState == CharacterState.Run && _characterState !=CharacterState.Die)
        {

            if (isSurfPowerOn)
            { GetComponent<Animation>().CrossFade(surfAnimation.name); PlayeFootAudioSource.mute = true; }
            else if (isFlyPowerOn)
            { GetComponent<Animation>().CrossFade(flyAnimation.name); PlayeFootAudioSource.mute = true; }
            else { GetComponent<Animation>().CrossFade(runAnimation.name); PlayeFootAudioSource.mute = false; }

        }
    }


    /// <summary>
    /// Compares the press point with the pointer 0.1 seconds later. If the scaled x change is at
    /// least the scaled y change, it is a sideways swipe; otherwise it is vertical. The raw change
    /// must reach 3 pixels to act. It then either starts a lane slide or a sweep or jump, and
    /// updates the lane counters.
    /// </summary>
    private IEnumerator GestureInputCoroutine()
    {
        yield return new WaitForSeconds(0.1f);
        upXYCordinates = PRIDALIN.InputX.mousePosition;

        // The offset is press minus release, so a positive x means the pointer ended at a smaller
        // x than where it was pressed.
        changeDeltaXY = downXYCordinates - upXYCordinates;
        changeDeltaXYForUp_Down = changeDeltaXY;
        changeDeltaXYForUp_Down.x *= screenResolution.x;
        changeDeltaXYForUp_Down.y *= screenResolution.y;
        upXYCordinates = downXYCordinates = Vector2.zero;
        if (Mathf.Abs(changeDeltaXYForUp_Down.x) >= Mathf.Abs(changeDeltaXYForUp_Down.y))
        {
            // A slide toward SlideLeft (+x per physics step) is only allowed from lane 0 or 1. For
            // example, from lane 0, mylan becomes -1 and the player ends near x = 0.89.
            if (changeDeltaXY.x >= (3))
            {
                if (mylan >= 0)
                { mylan -= 1; cntr = 10; _characterState = CharacterState.SlideLeft; }
            }
            else if ((changeDeltaXY.x <= -3))
            {
                if (mylan <= 0)
                { mylan += 1; cntr = 10;  _characterState = CharacterState.SlideRight; }
            }
            // The slide sound plays for any sideways-dominant gesture, even one too short to
            // change lane.
            AudioSource.PlayClipAtPoint(Slid_Sweep, transform.position, 0.5f);
        }
        else if(isFlyPowerOn==false)
        {
            // Vertical gestures are ignored while flying. A positive y offset leads to a sweep,
            // and a negative one to a jump.
            if (changeDeltaXY.y >= 3f )
            {
                if (controller.isGrounded)
                {
                    RandomNumGenerator = UnityEngine.Random.Range(1, 3);
                    // Shrinks the controller to a low capsule for the sweep. The coroutine started
                    // below restores center y 0.2 and height 0.45 after 0.55 seconds.
                    controller.center = new Vector3(controller.center.x, 0.065f, controller.center.z);
                    controller.height = 0.0f;
                    _characterState = CharacterState.Sweep;
                    StartCoroutine(ResettingCharecterControllerCordinatesAfterSweep());

                    switch (mylan)
                    {
                        case -1:
                            sweep_LeftLane_Counter++;
                            break;
                        case 0:
                            sweep_MiddleLane_Counter++;
                            break;
                        case 1:
                            sweep_RightLane_Counter++;
                            break;
                    }
                }
                else
                {
                    // In the air, the same gesture sets gravity to 50 to pull the player down
                    // faster, and the state is left at Run. Gravity returns to 17 on the next
                    // grounded frame unless flying.
                    gravity = 50.0f;
                    _characterState = CharacterState.Sweep;   
                    
                    _characterState = CharacterState.Run;
                    AudioSource.PlayClipAtPoint(JumpClip, transform.position, 0.5f);
                }
            }
            else if(changeDeltaXY.y <=-3f)
            {
            // A jump needs the ground and no jump in progress. It gives upward velocity jumpSpeed,
            // which LateUpdate then reduces with gravity.
            if (_characterState != CharacterState.Jump && controller.isGrounded)
            {
                RandomNumGenerator = UnityEngine.Random.Range(1, 4);
                moveDirection.y = jumpSpeed;
                _characterState = CharacterState.Jump; AudioSource.PlayClipAtPoint(JumpClip, transform.position, 0.5f);
                switch (mylan)
                {
                    case -1:
                        jump_LeftLane_Counter++;
                        break;
                    case 0:
                        jump_MiddleLane_Counter++;
                        break;
                    case 1:
                        jump_RightLane_Counter++;
                        break;
                }
            }
            }
        }
        changeDeltaXY = Vector2.zero;
        changeDeltaXYForUp_Down = Vector2.zero;
    }


    /// <summary>
    /// Steps from previousPosition toward targetPosition with MoveTowards. The maximum step is
    /// speedTomove times lerpMoving, and lerpMoving grows by 2 per second. For example, 2 × 1.0
    /// gives a step of 2.
    /// </summary>
    void movePlayer()
    {
        lerpMoving += Time.deltaTime*2;
        transform.position = Vector3.MoveTowards(previousPosition, targetPosition, speedTomove * lerpMoving);
    }

    /// <summary>
    /// Waits 0.55 seconds of scaled time, then restores the standing controller shape after a
    /// sweep.
    /// </summary>
    IEnumerator ResettingCharecterControllerCordinatesAfterSweep()
    {
        yield return new WaitForSeconds(0.55f);
        controller.center = new Vector3(controller.center.x, 0.2f, controller.center.z);
        controller.height = 0.45f;
    }
    /// <summary>
    /// Each tick adds speedCasted × ScoreMultiplierVariable2x, but only when z velocity is below
    /// -2. For example, 5 × 2 adds 10 per tick.
    /// </summary>
    void ScoreUpdationAtEveryHalfSecond()
    {
        if (controller.velocity.z < -2)
        {
            scoreOfRun = scoreOfRun + ((speedCasted ) * ScoreMultiplierVariable2x);
            ScoreCounterText.text = string.Empty + scoreOfRun;
        }
        // Reschedules itself every 0.18 seconds, so after StartGame the tick keeps repeating on
        // its own.
        Invoke("ScoreUpdationAtEveryHalfSecond", 0.18f);

    }

    /// <summary>
    /// Counts coins one call at a time up to CoinBehaviour_FakeCollider.coinCounter, adding
    /// FetchedScoreMultiplier × 2 each step. For example, 3 coins at multiplier 2 add 4, 4 and 4,
    /// for 12 in total. With 0 coins, the first call goes past the limit and changes nothing.
    /// </summary>
    void ScoreCountingWithCoin()
    {
        i_coin_Counter++;
        if (i_coin_Counter <= CoinBehaviour_FakeCollider.coinCounter)
        {
            scoreOfRun = scoreOfRun + (FetchedScoreMultiplier * 2);
            RunScoreText.text = string.Empty + scoreOfRun;
            CoinScoreText.text = string.Empty + i_coin_Counter;
            TotalCoinText.text = string.Empty + (lastTimeCoinCollection + i_coin_Counter);
            AudioSource.PlayClipAtPoint(CoinAudio, cam.transform.position, 2f);
            Invoke("ScoreCountingWithCoin", 0.001f);
        }
         
    }
    /// <summary>
    /// Plays the death sequence, waits 1.5 seconds, then settles the run. It updates stored totals,
    /// bests, leaderboard copies and missions, reports scores, requests an interstitial from the ad
    /// manager, and moves to screen 7. Each stored value is written only when its GetInt call
    /// returns true.
    /// </summary>
    IEnumerator WaitForDieAnimationComplete()
    {
        EncryptedPlayerPrefs.Prefs.Save();
        PlayeFootAudioSource.mute=true;
     
       BullRunningAnimationScript.enabled = false;
        switch (ranndomNum)
        {
            case 1:
                bull.CrossFade(BullKill.name);
                break;
            case 2:
                bull.CrossFade(BullKill_1.name);
                break;
        }
        // The camera shake and the 1.5-second wait match, so the result screen appears after the
        // shake ends.
        iTween.ShakePosition(cam, new Vector3(0.03f, 0.03f, 0f), 1.5f);
        GetComponent<Animation>().CrossFade(DieAnimation.name);        
        yield return new WaitForSeconds(1.5f);
        
        BegScoreText.text = "X " + CoinBag_Collected_Counter;
        CoinScoreText.text = "0";
        RunScoreText.text = string.Empty + scoreOfRun;
        // Copies the stored bests into the leaderboard keys first. The checks further down
        // overwrite those copies when this run beats a best.
        if (EncryptedPlayerPrefs.Prefs.GetInt("Coin_highScore", out intPrefsVal))
        { EncryptedPlayerPrefs.Prefs.SetInt("MaximumCoinsLedearBoard", intPrefsVal); }

        if (EncryptedPlayerPrefs.Prefs.GetInt("Run_highScore", out intPrefsVal))
        { EncryptedPlayerPrefs.Prefs.SetInt("HighestScoreLedearBoard", intPrefsVal); }

        if (EncryptedPlayerPrefs.Prefs.GetInt("MeterRun_highScore", out intPrefsVal))
        { EncryptedPlayerPrefs.Prefs.SetInt("MaximumMetersLedearBoard", intPrefsVal); }

        // The meter best compares scoreOfRun alone, while Run_highScore further down adds the coin
        // bonus.
        if (EncryptedPlayerPrefs.Prefs.GetInt("MeterRun_highScore",out intPrefsVal) && scoreOfRun > intPrefsVal)
        {
            EncryptedPlayerPrefs.Prefs.SetInt("MeterRun_highScore", scoreOfRun);
            EncryptedPlayerPrefs.Prefs.SetInt("MaximumMetersLedearBoard", scoreOfRun);
        }

        // Adds this run's coins, 100 per coin bag, and the bonus coins. For example, 1000 stored +
        // 40 coins + 2 bags + 10 bonus gives 1250.
        if (EncryptedPlayerPrefs.Prefs.GetInt("TotalCoins", out intPrefsVal))
        {
            lastTimeCoinCollection = intPrefsVal;
            TotalCoinText.text = string.Empty + intPrefsVal;
            intPrefsVal = intPrefsVal + CoinBehaviour_FakeCollider.coinCounter+ (CoinBag_Collected_Counter * 100) 
                + SpecialObjectManager.BonusCoinsAfterObjecCollection;
            TotalCoinTextAtShopScreen.text = string.Empty + intPrefsVal;
            EncryptedPlayerPrefs.Prefs.SetInt("TotalCoins", intPrefsVal);
        }

        // FetchedScoreMultiplier is refreshed only if both keys read. Every later score that
        // includes coins uses this value. For example, 500 + 40 × 3 × 2 = 740.
        if (EncryptedPlayerPrefs.Prefs.GetInt("TotalRun", out intPrefsVal)
            && EncryptedPlayerPrefs.Prefs.GetInt("CurrentScoreMultiplier", out intPrefsVal_1))
        {
            FetchedScoreMultiplier = intPrefsVal_1;
            intPrefsVal = intPrefsVal + scoreOfRun + (CoinBehaviour_FakeCollider.coinCounter * FetchedScoreMultiplier) * 2;
            EncryptedPlayerPrefs.Prefs.SetInt("TotalRun", intPrefsVal);
        }

        // Multiplier values 1 to 30 pick one of five mission sets in a repeating cycle: 1, 6, 11
        // and so on take the first set, and 2, 7, 12 and so on take the second. Values above 30
        // skip missions.
        if (EncryptedPlayerPrefs.Prefs.GetInt("CurrentScoreMultiplier", out intPrefsVal) && intPrefsVal <= 30)
        {
            // The switch value is fixed before the cases reuse intPrefsVal for their targets, so
            // overwriting it inside a case does not change the branch taken.
            switch (intPrefsVal)
            {
                case 1:
                case 6:
                case 11:
                case 16:
                case 21:
                case 26:
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_Megnet_Counter", out intPrefsVal) && Megnet_Collected_Counter >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_1_Completion", 1); }
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Right_Counter", out intPrefsVal) && jump_RightLane_Counter >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_2_Completion", 1); }
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Distance_OneRun_Counter", out intPrefsVal) && scoreOfRun >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_3_Completion", 1); }
                    EncryptedPlayerPrefs.Prefs.Save();
                    checkForAllThreeMissionComplition();
                    break;

                case 2:
                case 7:
                case 12:
                case 17:
                case 22:
                case 27:
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SurfBoard_Counter", out intPrefsVal) && SurfBoard_Collected_Counter >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_1_Completion", 1); }

                    if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Left_Counter", out intPrefsVal) && jump_LeftLane_Counter >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_2_Completion", 1); }

                    // Compares against Coin_highScore before it is updated below. Keeping this
                    // order makes the mission test the previous best, not this run's.
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Coin_highScore", out intPrefsVal) && CoinBehaviour_FakeCollider.coinCounter > intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_3_Completion", 1); }

                    EncryptedPlayerPrefs.Prefs.Save();
                    checkForAllThreeMissionComplition();
                    break;


                case 3:
                case 8:
                case 13:
                case 18:
                case 23:
                case 28:
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_SuperShoes_Counter", out intPrefsVal) && SuperShose_Collected_Counter >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_1_Completion", 1); }
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Jump_Middle_Counter", out intPrefsVal) && jump_MiddleLane_Counter >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_2_Completion", 1); }
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Middle_Counter", out intPrefsVal) && sweep_MiddleLane_Counter >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_3_Completion", 1); }
                    EncryptedPlayerPrefs.Prefs.Save();
                    checkForAllThreeMissionComplition();
                    break;

                case 4:
                case 9:
                case 14:
                case 19:
                case 24:
                case 29:
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_CapCopter_Counter", out intPrefsVal) && CapCopter_Collected_Counter >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_1_Completion", 1); }
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Right_Counter", out intPrefsVal) && sweep_RightLane_Counter >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_2_Completion", 1); }

                    if (EncryptedPlayerPrefs.Prefs.GetInt("CoinCollection_OneRun_Counter", out intPrefsVal) && CoinBehaviour_FakeCollider.coinCounter >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_3_Completion", 1); }

                    EncryptedPlayerPrefs.Prefs.Save();
                    checkForAllThreeMissionComplition();
                    break;

                case 5:
                case 10:
                case 15:
                case 20:
                case 25:
                case 30:
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Collect_ScoreMultiplier_Counter", out intPrefsVal) && ScoreMultiplier_Collected_Counter >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_1_Completion", 1); }
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Sweep_Left_Counter", out intPrefsVal) && sweep_LeftLane_Counter >= intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_2_Completion", 1); }

                    // Uses the same combined score as the high-score check below, and runs before
                    // Run_highScore is overwritten, so it compares against the old best.
                    if (EncryptedPlayerPrefs.Prefs.GetInt("Run_highScore", out intPrefsVal) &&
                        (scoreOfRun + ((CoinBehaviour_FakeCollider.coinCounter * FetchedScoreMultiplier) * 2)) > intPrefsVal)
                    { EncryptedPlayerPrefs.Prefs.SetInt("Mission_3_Completion", 1); }
                    EncryptedPlayerPrefs.Prefs.Save();
                    checkForAllThreeMissionComplition();
                    break;
            }
        }
        // The coin best is raised only on a strictly higher count, and the leaderboard copy is
        // raised with it.
        if (EncryptedPlayerPrefs.Prefs.GetInt("Coin_highScore", out intPrefsVal) && (CoinBehaviour_FakeCollider.coinCounter) > intPrefsVal)
        {
            EncryptedPlayerPrefs.Prefs.SetInt("Coin_highScore", CoinBehaviour_FakeCollider.coinCounter);
            EncryptedPlayerPrefs.Prefs.SetInt("MaximumCoinsLedearBoard", CoinBehaviour_FakeCollider.coinCounter);
        }
        
        // A new best updates both keys and the on-screen text. It also moves the game-over figure
        // to a fixed pose and turns on the high-score scene. isHighScoreCreated then skips the
        // coin tally below.
        if (EncryptedPlayerPrefs.Prefs.GetInt("Run_highScore", out intPrefsVal) &&
            (scoreOfRun + ((CoinBehaviour_FakeCollider.coinCounter * FetchedScoreMultiplier) * 2)) > intPrefsVal)
        {
            intPrefsVal = scoreOfRun + ((CoinBehaviour_FakeCollider.coinCounter * FetchedScoreMultiplier) * 2);
            EncryptedPlayerPrefs.Prefs.SetInt("Run_highScore", intPrefsVal);
            EncryptedPlayerPrefs.Prefs.SetInt("HighestScoreLedearBoard", intPrefsVal);
            HighScoreTextAtHiScoreScreen.text = string.Empty + intPrefsVal;

            GameOverPlayerPosition.position = new Vector3(99.89068f, 2.733527f, 34.65358f);
            GameOverPlayerPosition.eulerAngles = new Vector3(0, 16.3927f, 360f);
            highScoreScene.SetActive(true);
            isHighScoreCreated = true;
                AudioSource.PlayClipAtPoint(highScoreClip, cam.transform.position, 5.0f);
        }
        // Stores the special-object list number and counter only if each key already exists.
        if (EncryptedPlayerPrefs.Prefs.GetInt("SpecialPowerListNumber", out intPrefsVal))
        { EncryptedPlayerPrefs.Prefs.SetInt("SpecialPowerListNumber", SpecialObjectManager.SelectedListNumber); }
        if (EncryptedPlayerPrefs.Prefs.GetInt("SpecialPowerObjCounter", out intPrefsVal))
        { EncryptedPlayerPrefs.Prefs.SetInt("SpecialPowerObjCounter", SpecialObjectManager.SpecialObjectsCounter); }
        EncryptedPlayerPrefs.Prefs.Save();
        // Any exception from reporting scores is caught and dropped, so the screen switch and the
        // ad call below still run.
        try
        {
            if (EncryptedPlayerPrefs.Prefs.GetInt("MaximumCoinsLedearBoard", out intPrefsVal))
            { Social.ReportScore(intPrefsVal, "LEADERBOARD_ID_MOST_COINS", null); }

            if (EncryptedPlayerPrefs.Prefs.GetInt("HighestScoreLedearBoard", out intPrefsVal))
            { Social.ReportScore(intPrefsVal, "LEADERBOARD_ID_HIGHSCORE", null); }

            if (EncryptedPlayerPrefs.Prefs.GetInt("MaximumMetersLedearBoard", out intPrefsVal))
            { Social.ReportScore(intPrefsVal, "LEADERBOARD_ID_HIGHEST_METERS", null); }
            }
        catch
        {

        }
        if (PauseTime_GUI.isSoundOn) { AudioListener.volume = 0.3f; }
        SecondaryCam.transform.position = SecCameraAtGameOverScreenPosition.position;
        print("full add");
        PRIDALIN.Ads.PRIDALINAdmanager.Instance.ShowInterstitial();

        // Without a new best, the game-over animation runs and the coin tally starts after 0.7
        // seconds.
        if (!isHighScoreCreated)
        {
            PlayerAniMationScript.enabled = true;
            Invoke("ScoreCountingWithCoin", 0.7f);
        }

        PauseTime_GUI.CurrentScreenNumber = 7;
    }

    /// <summary>
    /// Ends the grace period, so Update's stall check can trigger death.
    /// </summary>
    void WaitForDiableTrueCoroutine()
    {
        isDiedable = true;
    }
    /// <summary>
    /// While the bull is less than 4 units ahead of the player in z, it moves 0.1 further in z
    /// every 0.5 seconds, then it stops rescheduling.
    /// </summary>
    void BullGoingBehind()
    {
        if ((bullObj.position.z) < (transform.position.z + 4))
        {
            tempPosBull = bullObj.position;
            tempPosBull.z += 0.1f;
            bullObj.position = tempPosBull;
            Invoke("BullGoingBehind", 0.5f);
        }
    }

    /// <summary>
    /// When all three mission flags read as 1 and the multiplier key exists, it raises
    /// CurrentScoreMultiplier by one and clears the flags. This moves the next run to the next
    /// mission set.
    /// </summary>
    public void checkForAllThreeMissionComplition()
    {
        if (EncryptedPlayerPrefs.Prefs.GetInt("Mission_1_Completion", out intPrefsVal) && intPrefsVal == 1 
            && EncryptedPlayerPrefs.Prefs.GetInt("Mission_2_Completion", out intPrefsVal) && intPrefsVal == 1
            && EncryptedPlayerPrefs.Prefs.GetInt("Mission_3_Completion", out intPrefsVal) && intPrefsVal == 1
            && EncryptedPlayerPrefs.Prefs.GetInt("CurrentScoreMultiplier", out intPrefsVal))
        {
            // For example, completing all three at multiplier 5 stores 6, and 6 selects the first
            // mission set again.
            intPrefsVal++;
            EncryptedPlayerPrefs.Prefs.SetInt("CurrentScoreMultiplier", intPrefsVal);
            EncryptedPlayerPrefs.Prefs.SetInt("Mission_1_Completion",0);
            EncryptedPlayerPrefs.Prefs.SetInt("Mission_2_Completion", 0);
            EncryptedPlayerPrefs.Prefs.SetInt("Mission_3_Completion", 0);
        }
    }
}
