using UnityEngine;

/// <summary>
/// Catches the runner without physics, by the same box test as ObjectBehaviour (0.5 on each axis,
/// inclusive). A coin counts itself and hides; a power pickup hands over to PowerManagerScript.
/// </summary>
public class CoinBehaviour_FakeCollider : MonoBehaviour {

	/// <summary>
	/// Coins caught this run; ResetWholeGame sets it back to 0.
	/// </summary>
	public static int coinCounter;

	public Transform PlayerPosition;
	public TextMesh CoinCounterText;
	public StarEffectPool StarEffect;

	private Transform MyTransform;
	// The magnet pulls coins within this z distance, at this speed in units per second.
	private float megnetRange = 4f;
	private float megnetSpeed = 15f;
	// 0 for a coin, else which PowerManagerScript pickup this object is (1 to 9).
	private int powerNo;
	// A pulled coin goes back to its own place when caught, so the refill shows it there again.
	private bool isPulled;
	private Vector3 startLocalPosition;
	// Whether the runner was within reach last frame: an object acts once as the runner comes
	// into reach, as a trigger's enter does, not again while the runner stays.
	private bool wasReached;

	void Start ()
	{
		MyTransform = transform;
		PowerManagerScript pm = PowerManagerScript.instance;
		powerNo = 0;
		if (pm != null)
		{
			GameObject[] powers = { pm.MegnetObject, pm.SuperShoseObject, pm.SurfObject, pm.CapCopterObject,
				pm.ScoreMultiplierObject, pm.CoinBagObject, pm.MegnetPowerCopyObject,
				pm.SurfBoardPowerCopyObject, pm.D2XPowerCopyObject };
			powerNo = System.Array.IndexOf(powers, gameObject) + 1;
		}
	}

	void OnEnable ()
	{
		wasReached = false;
	}

	void Update ()
	{
		if (powerNo == 0 && PlayerMove_V_2.isMegnetPowerOn
			&& Mathf.Abs(MyTransform.position.z - PlayerPosition.position.z) <= megnetRange)
		{
			if (!isPulled)
			{
				startLocalPosition = MyTransform.localPosition;
				isPulled = true;
			}
			MyTransform.position = Vector3.MoveTowards(MyTransform.position, PlayerPosition.position, megnetSpeed * Time.deltaTime);
		}

		bool reachedBefore = wasReached;
		wasReached = isReached();
		if (!wasReached || reachedBefore)
		{
			return;
		}

		if (powerNo != 0)
		{
			// These methods hide or move the pickup themselves.
			givePower();
			return;
		}

		coinCounter++;
		CoinCounterText.text = "" + coinCounter;
		StarEffect.blow_Star_Particle();
		if (isPulled)
		{
			MyTransform.localPosition = startLocalPosition;
			isPulled = false;
		}
		// MapGenerator shows it again when its segment is moved.
		gameObject.SetActive(false);
	}

	void givePower()
	{
		PowerManagerScript pm = PowerManagerScript.instance;
		switch (powerNo)
		{
		case 1 : pm.setOffMegnetPower(); break;
		case 2 : pm.setOffSuperShosePower(); break;
		case 3 : pm.setOffSurfPower(); break;
		case 4 : pm.setOffCapCopterPower(); break;
		case 5 : pm.setOff2xMultiplierPower(); break;
		case 6 : pm.CoinBagPoweCounter(); break;
		case 7 : pm.setOffMegnetPowerCOPY(); break;
		case 8 : pm.setOffSurfPowerCOPY(); break;
		case 9 : pm.setOff2xMultiplierPowerCOPY(); break;
		}
	}

	// Within 0.5 on each axis, inclusive, as ObjectBehaviour checks.
	bool isReached()
	{
		Vector3 delta = PlayerPosition.position - MyTransform.position;
		return Mathf.Abs(delta.x) <= 0.5f && Mathf.Abs(delta.y) <= 0.5f && Mathf.Abs(delta.z) <= 0.5f;
	}
}
