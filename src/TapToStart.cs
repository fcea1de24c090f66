/*
 * Sets up the title scene around the bull and switches into play on tap. Start parks the player,
 * bull and camera at fixed poses with the gameplay scripts off. TapToStartMetod moves the camera
 * and bull, starts player movement and turns on the gameplay scripts before disabling itself.
 */
using UnityEngine;

public class TapToStart : MonoBehaviour {


	public static bool Gamestarted = false;
	public Renderer more_button;
	public TextMesh coinCounterText;

	public Animation animOfPlayer;
	public PlayerMove_V_2 PLMoveScript;
	public MonoBehaviour SMFOLLOEW;

	public BullBehaviours BB;
	public CameraLookAtPlayer lookPlayre;
	public Transform main_CameraRotation;

	public ParticleEmitter P1;

	public Transform cam;
	public Transform SecCameraAtGamePlayScreenPosition;

	public Transform bull;

	public AudioSource FootAudio;


	public Transform NurbCirclePos;

	public GameOverPlayerAnimation gameOverAnimationScript;

	/// <summary>
	/// Falls back to scene 0 when the promotion singleton has not been created yet, and stays
	/// disabled so that Start does not run without it.
	/// </summary>
	void Awake()
	{
		if (PRIDALIN.Promotion.PRIDALINPromotion.Instance == null)
		{
			Application.LoadLevel (0);
			enabled = false;
		}
	}

	void Start ()
	{
		print ("helloooooo");

		// The flag is static, so AtGameStart runs once per application run rather than on every
		// scene reload.
		if (!Gamestarted)
		{
			PRIDALIN.Promotion.PRIDALINPromotion.Instance.AtGameStart ();
			Gamestarted = true;
		}

		MoreButtonManager.instance.SetMoreButton (more_button);

		animOfPlayer.Play("aroundBull");
		// Cancels pending Invoke calls on the player and bull scripts so their timers do not fire
		// on the title screen.
		PLMoveScript.CancelInvoke ();
		BB.enabled=false;
		BB.CancelInvoke ();
		SMFOLLOEW.enabled = false;

		main_CameraRotation.position = new Vector3 (-0.09534736f, 0.9897064f, 73.19328f);
		main_CameraRotation.eulerAngles = new Vector3(14.76031f, 180f, 0f);

		bull.localPosition = new Vector3 (0.02309509f, -0.04367506f, 0.8047485f);
		bull.localEulerAngles = new Vector3 (0f, 324.1353f, 0f);
		bull.GetComponent<Animation> ().Play ("BullIdle_Both");

		coinCounterText.text = "0";
		P1.emit = false;
		gameOverAnimationScript.enabled = false;
		
	} 

	public void TapToStartMetod()
	{
		PRIDALINExitPopupInteraction.HomeViewEnded();
		FootAudio.mute = false;
		NurbCirclePos.transform.localPosition = new Vector3(0.01163955f,-0.2179146f,-0.1573788f);
		NurbCirclePos.transform.eulerAngles = new Vector3(0f,180f,0f);
		P1.emit = true;

		// setofFireWorkParticle stops emission after one second; the name string must match that
		// method.
		Invoke("setofFireWorkParticle",1);
		cam.position= SecCameraAtGamePlayScreenPosition.position;
		bull.eulerAngles = new Vector3(0,180,0);
		// Moves the bull 0.05 down and 2 units along z from where Start placed it.
		bull.position = new Vector3(bull.position.x,bull.position.y-0.05f,bull.position.z+2);


		main_CameraRotation.eulerAngles = new Vector3(14.76031f, 180f, 0f);
	
		PLMoveScript.enabled = true;
		PLMoveScript.StartGame();

		SMFOLLOEW.enabled = true;
		BB.enabled=true;
		lookPlayre.enabled = false;
		this.enabled = false;
	}

	void setofFireWorkParticle()
	{
		P1.emit = false;
	}

}
