using UnityEngine;
using System;
using System.Collections.Generic;

/// <summary>
/// Singleton hub for pickups. Each timed power follows one pattern: cancel its pending invokes,
/// hide the pickup, move it to a random slot, apply the effect, reset its bar, then start a 0.08 s
/// shrink loop and a one-shot expiry invoke.
/// </summary>
public class PowerManagerScript : MonoBehaviour {


	//for position control of power feature
	public GameObject MegnetPowerCopyObject;
	public GameObject SurfBoardPowerCopyObject;
	public GameObject D2XPowerCopyObject;
	Vector3 Position1;
	Vector3 Position2;
	Vector3 Position3;
	Vector3 Position4;
	Vector3 Position5;






	//for power 
	public static float timeIntervalOfMegnetpower; 
	public static float timeIntervalOfSuperShosepower;
	public static float timeIntervalOfSurfpower;
	public static float timeIntervalOfCapCopterpower;
	public static float timeIntervalOf2xMultiplierpower;



	public GameObject PowerPickUpEffect;
	public AudioClip PowerPickUpAudio;
	public Transform mainCameraPosition;
	
 
	public GameObject MegnetPowerEffect;


	//active features
	public GameObject MegnetObject;
	public GameObject SuperShoseObject;
	public GameObject SurfObject;
	public GameObject CapCopterObject;
	public GameObject ScoreMultiplierObject;

	public GameObject CoinBagObject;

	//graphics
	public GameObject SuperShose_Right;
	public GameObject SuperShose_Left;
	public GameObject SurfChieldOfPlayer;
	public GameObject CapCopterChieldOfPlayer;
	public GameObject CapCopterChieldFan;
	public GameObject MegnetInHandOfPlayer;

	public TextMesh MultiplierTextIndicator;



	//POWER ON INDICATION

	//megnet
	public GameObject MegnetPowerIndicatorObjs;
	public Transform MegnetPowerIndicatorScale;
	Vector3 StartMegnetScale;

	//superShose
	public GameObject ShosePowerIndicatorObjs;
	public Transform ShoseIndicatorScale;
	Vector3 StartShoseScale; 
	

	//surfboard
	public GameObject SurfPowerIndicatorObjs;
	public Transform SurfIndicatorScale;
	Vector3 StartSurfScale;

	//cap
	public GameObject CapPowerIndicatorObjs;
	public Transform CapIndicatorScale;
	Vector3 StartCapScale;

    //d2x
	public GameObject D2xPowerIndicatorObjs;
	public Transform D2xIndicatorScale;
	Vector3 StartD2xScale;

	 





	//to turn on/off respective power

	//megnet
	Vector3 tempVectorMegnet = Vector3.zero;
	
	//shose
	Vector3 tempVectorShose  = Vector3.zero;
	
	//surfboard
	Vector3 tempVectorSurf   = Vector3.zero;

	//cap
	Vector3 tempVectorCap    = Vector3.zero;

	//d2x
	Vector3 tempVectorD2x    = Vector3.zero;






	//rendom 
	int rendomValueForMegnetPosition;
	int rendomValueForSuperShosePosition;
	int rendomValueForSurfPosition;
	int rendomValueForCapCopterPosition;
	int rendomValueForScoreMultiplierPosition;
	int rendomValueForCoinMultiplierPosition;

	/// <summary>
	/// ////////  position
	/// </summary>
	public List<GameObject> MegnetPositionLists = new List<GameObject>();
	public List<GameObject> SuperShosePositionLists = new List<GameObject>();
	public List<GameObject> SurfPositionLists = new List<GameObject>();
	public List<GameObject> CapCopterPositionLists = new List<GameObject>();
	public List<Rigidbody> UpperCillingColliderList = new List<Rigidbody>();
	public List<GameObject> ScoreMultiplierPositionLists = new List<GameObject>();
	public List<GameObject> CoinBagPositionLists = new List<GameObject>();


    //moves
	int i_colliderCounter;
	//texts
	int intPrefsVal;
	public  GameObject popup_object;
	//for singletone concept
	public static PowerManagerScript instance;
 
	void Awake()
	{
		// The last instance to run Awake wins. Other scripts reach this through instance.
		instance = this;
	}
 
 	void Start () 
	{
		// 55 is the resting field of view. The surf zoom lerps up to 65 and back down to this
		// value.
		mainCameraPosition.GetComponent<Camera>().fieldOfView = 55f;
 
		MegnetInHandOfPlayer.SetActive(false);

 





	//for position control of power feature
	// MegnetPowerCopyObject 
	 Position1 = new Vector3(-0.02219102f, 0.3562556f, -3.267369f); 
	 Position2 = new Vector3(0.8278090f,0.3562556f, -50.73164f); 
	 Position3 = new Vector3(0.8278090f,0.3562556f, -110.73164f); 
	 Position4 = new Vector3(-0.02219102f,0.3562556f, -30.73164f); 
	 Position5 = new Vector3(-0.8721910f,0.3562556f, -150.73164f); 

      //SurfBoardPowerCopyObject 




		int rendomPositionForMegnet_Surf = UnityEngine.Random.Range(1,21); 
		// Random.Range with ints excludes the upper bound, so this gives 1..20. That is exactly
		// the 5*4 ordered pairs of two different positions, so the magnet and surfboard copies
		// never share a spot.
		switch(rendomPositionForMegnet_Surf)
		{
		   case 1: 	
	      MegnetPowerCopyObject.transform.position = Position1; 
		  SurfBoardPowerCopyObject.transform.position =  Position2; 
		   break;

		   case 2:
		  MegnetPowerCopyObject.transform.position = Position1; 
		  SurfBoardPowerCopyObject.transform.position =  Position3; 
		   break; 

		   case 3:
		  MegnetPowerCopyObject.transform.position = Position1; 
		  SurfBoardPowerCopyObject.transform.position =  Position4; 
		   break;


		   case 4:
		  MegnetPowerCopyObject.transform.position = Position1; 
		  SurfBoardPowerCopyObject.transform.position =  Position5; 
		   break;


		   case 5:
		  MegnetPowerCopyObject.transform.position = Position2; 
		  SurfBoardPowerCopyObject.transform.position =  Position1; 
		   break;
       

		   case 6:
		  MegnetPowerCopyObject.transform.position = Position2; 
		  SurfBoardPowerCopyObject.transform.position =  Position3; 
		   break;

		   case 7:
		  MegnetPowerCopyObject.transform.position = Position2; 
		  SurfBoardPowerCopyObject.transform.position =  Position4; 
		   break;


		   case 8:
		  MegnetPowerCopyObject.transform.position = Position2; 
		  SurfBoardPowerCopyObject.transform.position =  Position5; 
		   break;


		   case 9: 
		  MegnetPowerCopyObject.transform.position = Position3; 
		  SurfBoardPowerCopyObject.transform.position =  Position1; 
		   break;
		   case 10:

		  MegnetPowerCopyObject.transform.position = Position3; 
		  SurfBoardPowerCopyObject.transform.position =  Position2; 
		   break;

		   case 11:
		  MegnetPowerCopyObject.transform.position = Position3; 
		  SurfBoardPowerCopyObject.transform.position =  Position4; 
		   break;


		   case 12:
		  MegnetPowerCopyObject.transform.position = Position3; 
		  SurfBoardPowerCopyObject.transform.position =  Position5; 
		   break;


		   case 13:
		  MegnetPowerCopyObject.transform.position = Position4; 
		  SurfBoardPowerCopyObject.transform.position =  Position1; 
		   break;

		   case 14:
		  MegnetPowerCopyObject.transform.position = Position4; 
		  SurfBoardPowerCopyObject.transform.position =  Position2; 
		   break;


		   case 15:
		  MegnetPowerCopyObject.transform.position = Position4; 
		  SurfBoardPowerCopyObject.transform.position =  Position3; 
		   break;

		   case 16:
		  MegnetPowerCopyObject.transform.position = Position4; 
		  SurfBoardPowerCopyObject.transform.position =  Position5; 
		   break;


		   case 17:
		  MegnetPowerCopyObject.transform.position = Position5; 
		  SurfBoardPowerCopyObject.transform.position =  Position1; 
		   break;


		   case 18:
		  MegnetPowerCopyObject.transform.position = Position5; 
		  SurfBoardPowerCopyObject.transform.position =  Position2; 
		   break;

		   case 19:
		  MegnetPowerCopyObject.transform.position = Position5; 
		  SurfBoardPowerCopyObject.transform.position =  Position3; 
		   break;


		   case 20:
		  MegnetPowerCopyObject.transform.position = Position5; 
		  SurfBoardPowerCopyObject.transform.position =  Position4; 
		   break;


 

		}




		// Both copies are placed before being shown, so they never appear at their scene position
		// first.
		MegnetPowerCopyObject.SetActive(true); 
  		SurfBoardPowerCopyObject.SetActive(true); 











        // With no arguments this cancels every Invoke and InvokeRepeating on this behaviour,
        // clearing timers left over from an earlier run.
        CancelInvoke(); //cancel all invovation if it is there;


		//now set initial scale of indicator
		MegnetPowerIndicatorScale.transform.localScale = new Vector3(0.6041815f, 0.5455871f, 0.3281932f);
		ShoseIndicatorScale.transform.localScale =   new Vector3(0.6325004f, 0.5455871f, 0.3281932f);
		SurfIndicatorScale.transform.localScale =   new Vector3(0.6057016f, 0.5385501f, 0.3281932f);
		CapIndicatorScale.transform.localScale =   new Vector3(0.6082197f, 0.5455871f, 0.3281932f);
		D2xIndicatorScale.transform.localScale =   new Vector3(0.6027598f, 0.5299229f, 0.3281932f);



		// This is shared with both ceiling loops, which reset it to zero themselves.
		i_colliderCounter = 0;
		// also turn off everything
		MegnetPowerEffect.SetActive(false);
		PowerPickUpEffect.SetActive(false);
 		SuperShose_Right.SetActive(false);
		SuperShose_Left.SetActive(false);
		SurfChieldOfPlayer.SetActive(false);
		CapCopterChieldOfPlayer.SetActive(false);
		CapCopterChieldFan.SetActive(false);




		//we should always set off isKinemetic of the upper colliders at the resumption of flying. Because if we start flying when the collider is on, then collider appears to fly up from top first and hence it damages the plyaer out of screen.
		Set_IsKinemetic_OfUpperCilling_ON_AtFlyingTime();
		 
		SurfChieldOfPlayer.SetActive(false);
		 



		//rendom position 
		rendomValueForMegnetPosition = UnityEngine.Random.Range(0,10);
		rendomValueForSuperShosePosition = UnityEngine.Random.Range(0,11);
		rendomValueForSurfPosition = UnityEngine.Random.Range(0,11);
		rendomValueForCapCopterPosition = UnityEngine.Random.Range(0,11);
		rendomValueForScoreMultiplierPosition = UnityEngine.Random.Range(0,11);
		rendomValueForCoinMultiplierPosition = UnityEngine.Random.Range(0,3);
		// The pickup is parented to the chosen slot and zeroed, so it follows that slot and sits
		// exactly on it.
		MegnetObject.transform.parent = MegnetPositionLists[rendomValueForMegnetPosition].transform;
		MegnetObject.transform.localPosition = Vector3.zero;

		SuperShoseObject.transform.parent = SuperShosePositionLists[rendomValueForSuperShosePosition].transform;
		SuperShoseObject.transform.localPosition = Vector3.zero;

		SurfObject.transform.parent = SurfPositionLists[rendomValueForSurfPosition].transform;
		SurfObject.transform.localPosition = Vector3.zero;

		CapCopterObject.transform.parent = CapCopterPositionLists[rendomValueForCapCopterPosition].transform;
		CapCopterObject.transform.localPosition = Vector3.zero;

		ScoreMultiplierObject.transform.parent = ScoreMultiplierPositionLists[rendomValueForScoreMultiplierPosition].transform;
		ScoreMultiplierObject.transform.localPosition = Vector3.zero;

		CoinBagObject.transform.parent = CoinBagPositionLists[rendomValueForCoinMultiplierPosition].transform;
		CoinBagObject.transform.localPosition = Vector3.zero;



		//<summary>
		////////////        update power durations //////////////
		///</summary>


		if(EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterCapCounter", out intPrefsVal))
		{
			timeIntervalOfCapCopterpower =  20.0f +  20.0f * intPrefsVal;

		}




	if(EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterMagnet", out intPrefsVal))
	{
			timeIntervalOfMegnetpower =   20.0f + 20.0f * intPrefsVal;
	}



    if(EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterSuperShoes", out intPrefsVal))
	{
			timeIntervalOfSuperShosepower =  20.0f +  20.0f * intPrefsVal;
	
	}
	     


	if(EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterSurfBoard", out intPrefsVal))
	{
			timeIntervalOfSurfpower =  20.0f + 20.0f * intPrefsVal;
	
	}



	if(EncryptedPlayerPrefs.Prefs.GetInt("UpgradeCounterDoubleRun", out intPrefsVal))
	{
			timeIntervalOf2xMultiplierpower = 20.0f +  20.0f * intPrefsVal;
	
	}
		
		
		
		 
		  
	 	 



		// These are the full-bar scales. Every power start restores its bar to them, and every
		// shrink step is a fraction of their x.
		StartMegnetScale = MegnetPowerIndicatorScale.transform.localScale;
		StartShoseScale = ShoseIndicatorScale.transform.localScale ;
		StartSurfScale = SurfIndicatorScale.transform.localScale ;
		StartCapScale = CapIndicatorScale.transform.localScale ;
		StartD2xScale = D2xIndicatorScale.transform.localScale ;
 	}
	 



 
	/// <summary>
	/// Invoked 0.7 s after each pickup to hide the shared pickup effect. A new pickup inside that
	/// window schedules another call.
	/// </summary>
	void setoffPowerPickUpEffect()
	{
		PowerPickUpEffect.SetActive(false);
	}


	// ************* MEGNET ***************//

	public void setOffMegnetPower()
	{
		// Both the plain and COPY magnet timers are cancelled, so only one expiry and one shrink
		// loop drive the shared magnet bar.
		CancelInvoke("DisplayPowerOfMegnet");
		CancelInvoke("waitForMegnetPowerOff");
		CancelInvoke("DisplayPowerOfMegnetCOPY");
		CancelInvoke("waitForMegnetPowerOffCOPY");

		// The next slot is chosen now, but the pickup stays hidden until the power ends.
		rendomValueForMegnetPosition = UnityEngine.Random.Range(0,10);

        AudioSource.PlayClipAtPoint(PowerPickUpAudio, mainCameraPosition.position,1f);
		PowerPickUpEffect.SetActive(true);
		Invoke("setoffPowerPickUpEffect",0.7f);
 

		MegnetObject.SetActive(false);
		MegnetInHandOfPlayer.SetActive(true);
		
		//rendom position of the power again
	
		MegnetObject.transform.parent = MegnetPositionLists[rendomValueForMegnetPosition].transform;
		MegnetObject.transform.localPosition = Vector3.zero;
		PlayerMove_V_2.Megnet_Collected_Counter = PlayerMove_V_2.Megnet_Collected_Counter + 1;
		PlayerMove_V_2.isMegnetPowerOn = true;

        //POWER ON INDICATION
		MegnetPowerIndicatorObjs.SetActive(true);

		// Picking the magnet again while it is active refills the bar and restarts the full
		// duration instead of adding to it.
		MegnetPowerIndicatorScale.localScale =	 StartMegnetScale;

		//in next line, .08f value is the amount of time diviation after whichthe scale sould be decremented. THis automatically decide that after whic time we invoke DisplayPowerOfMegnet() function
		InvokeRepeating("DisplayPowerOfMegnet",0,0.08f);
		Invoke("waitForMegnetPowerOff",timeIntervalOfMegnetpower);
	}


	/// <summary>
	/// Expiry of the magnet. It shows the pickup again and hides the magnet from the player's hand.
	/// </summary>
	void waitForMegnetPowerOff()
	{
   		//megnet will be picked again as the power is over
   		MegnetObject.SetActive(true);
		MegnetInHandOfPlayer.SetActive(false);

		//stop at indication
		MegnetPowerIndicatorObjs.SetActive(false);
		CancelInvoke("DisplayPowerOfMegnet");
        CancelInvoke("DisplayPowerOfMegnetCOPY");

		// While flying, the cap copter holds the magnet flag on and clears it when the flight
		// ends.
		if(!PlayerMove_V_2.isFlyPowerOn)
		{
			//If we are not flying,immediately set megnet power off otherwise after flying power is over it will be set off automatically because, when we are flying we utilize same function for its small time. 
			PlayerMove_V_2.isMegnetPowerOn = false;
		}

	}

	void DisplayPowerOfMegnet()
	{

		// Stops shrinking once x has gone below zero. The last step can leave x slightly negative.
		if(MegnetPowerIndicatorScale.localScale.x < 0.0f)
		{
			return;
		}

	 							//previous value                 //amount of change             //no of time we will raduce in the specific time given         
		tempVectorMegnet = MegnetPowerIndicatorScale.localScale;
		// Step = full width / duration * 0.08. With x 0.6041815 and 20 s, each step is about
		// 0.00242, which empties the bar in 250 steps, around when the expiry fires.
		tempVectorMegnet.x = tempVectorMegnet.x - StartMegnetScale.x/timeIntervalOfMegnetpower * 0.08f;

		MegnetPowerIndicatorScale.localScale = tempVectorMegnet;
	}








	//*********** SUPERSHOSE ************//


	public void setOffSuperShosePower()
	{
		// Cancelling first makes a second pickup restart both the bar and the expiry, so they do
		// not stack.
		CancelInvoke("DisplayPowerOfShose");
		CancelInvoke("waitForSuperShosePowerOff");

		SuperShoseObject.SetActive(false);



        AudioSource.PlayClipAtPoint(PowerPickUpAudio, mainCameraPosition.position,1f);
		PowerPickUpEffect.SetActive(true);
		Invoke("setoffPowerPickUpEffect",0.7f);

	 


		//POWER ON INDICATION
		ShoseIndicatorScale.localScale =  StartShoseScale;

		rendomValueForSuperShosePosition = UnityEngine.Random.Range(0,11);
		SuperShoseObject.transform.parent = SuperShosePositionLists[rendomValueForSuperShosePosition].transform;
		SuperShoseObject.transform.localPosition = Vector3.zero;



		 
		// Jump speed while the shoes are on. Expiry restores 5.05.
		PlayerMove_V_2.jumpSpeed = 7f;
		PlayerMove_V_2.isSuperShosePowerOn = true;
		SuperShose_Right.SetActive(true);
		SuperShose_Left.SetActive(true);
		PlayerMove_V_2.SuperShose_Collected_Counter = PlayerMove_V_2.SuperShose_Collected_Counter + 1;

		//POWER ON INDICATION
		ShosePowerIndicatorObjs.SetActive(true);
		ShoseIndicatorScale.localScale = StartShoseScale;


		//in next line, .08f value is the amount of time diviation after whichthe scale sould be decremented. THis automatically decide that after whic time we invoke DisplayPowerOfMegnet() function 
		InvokeRepeating("DisplayPowerOfShose",0,.08f);
		Invoke("waitForSuperShosePowerOff",timeIntervalOfSuperShosepower);

	}


	void waitForSuperShosePowerOff()
	{
		//shose will be picked again as the power is over
		SuperShoseObject.SetActive(true);

		//stop at indication
		ShosePowerIndicatorObjs.SetActive(false);
		CancelInvoke("DisplayPowerOfShose");
        
		// This restores the normal jump speed set against 7 at pickup.
		PlayerMove_V_2.jumpSpeed = 5.05f;
		PlayerMove_V_2.isSuperShosePowerOn = false;
		SuperShose_Right.SetActive(false);
		SuperShose_Left.SetActive(false);


	}


		//following function displays indication of the power
		void DisplayPowerOfShose()
		{
		if(ShoseIndicatorScale.localScale.x < 0.0f)
		{
			return;
		}

		tempVectorShose  = ShoseIndicatorScale.localScale;

								
		tempVectorShose.x = tempVectorShose.x - StartShoseScale.x/timeIntervalOfSuperShosepower * 0.08f;
		 
		ShoseIndicatorScale.localScale = tempVectorShose;
		
	}




	//***********  SURFBOARD  ************//


	public void setOffSurfPower()
	{

		//in this scane surfboard power and lurp based camra FOV canges are working simultaneously that might create some serious bugs
		Invoke("lurp_Increase_MainCamera_FieldOfView",0f);
		CancelInvoke("lurp_Decrease_MainCamera_FieldOfView");


		
		// A surf still running gives back its +1 here, since its expiry is cancelled below.
		if(IsInvoking("waitForSurfPowerOff"))
		{
			PlayerMove_V_2.speed = PlayerMove_V_2.speed - 1;
		}
		CancelInvoke("DisplayPowerOfSurf");
		CancelInvoke("waitForSurfPowerOff");

		SurfObject.SetActive(false);




 
		
		// Paired with the -1 in the surf expiry, so speed returns to where it was when the timer
		// completes.
		PlayerMove_V_2.speed = PlayerMove_V_2.speed + 1;

        AudioSource.PlayClipAtPoint(PowerPickUpAudio, mainCameraPosition.position,1f);
		PowerPickUpEffect.SetActive(true);
		Invoke("setoffPowerPickUpEffect",0.7f);


		rendomValueForSurfPosition = UnityEngine.Random.Range(0,11);
		SurfObject.transform.parent = SurfPositionLists[rendomValueForSurfPosition].transform;
		SurfObject.transform.localPosition = Vector3.zero;
		SurfChieldOfPlayer.SetActive(true);
		PlayerMove_V_2.isSurfPowerOn = true;
		PlayerMove_V_2.SurfBoard_Collected_Counter = PlayerMove_V_2.SurfBoard_Collected_Counter + 1;

		//POWER ON INDICATION
		SurfPowerIndicatorObjs.SetActive(true);
		SurfIndicatorScale.localScale = StartSurfScale;


		//in next line, .08f value is the amount of time diviation after whichthe scale sould be decremented. THis automatically decide that after whic time we invoke DisplayPowerOfMegnet() function 
		InvokeRepeating("DisplayPowerOfSurf",0,.08f);
		Invoke("waitForSurfPowerOff",timeIntervalOfSurfpower);

	}


	void waitForSurfPowerOff()
	{

        // This stops any zoom-out still in progress before zooming back to 55.
        CancelInvoke("lurp_Increase_MainCamera_FieldOfView");
		Invoke("lurp_Decrease_MainCamera_FieldOfView",0f);
		// Undoes the +1 from the surf pickup.
		PlayerMove_V_2.speed = PlayerMove_V_2.speed - 1;

		//surf board will be picked again as the power is over
		SurfObject.SetActive(true);

		//stop at indication
		SurfPowerIndicatorObjs.SetActive(false);
		CancelInvoke("DisplayPowerOfSurf");
		SurfChieldOfPlayer.SetActive(false);
		PlayerMove_V_2.isSurfPowerOn = false;


	}



	void DisplayPowerOfSurf()
	{
		
		if(SurfIndicatorScale.localScale.x < 0.0f)
		{
			return;
		}
		
		tempVectorSurf  = SurfIndicatorScale.localScale;
		
								
		tempVectorSurf.x = tempVectorSurf.x - StartSurfScale.x/timeIntervalOfSurfpower * 0.08f;
		 
		SurfIndicatorScale.localScale = tempVectorSurf;
	}

	//***********  CAPCOPTER  ************//


	public void setOffCapCopterPower()
	{
		CancelInvoke("DisplayPowerOfCap");
		CancelInvoke("waitForCapCopterPowerOff");

 

		CapCopterObject.SetActive(false);





        AudioSource.PlayClipAtPoint(PowerPickUpAudio, mainCameraPosition.position,1f);
		PowerPickUpEffect.SetActive(true);
		Invoke("setoffPowerPickUpEffect",0.7f);

 
		rendomValueForCapCopterPosition = UnityEngine.Random.Range(0,11);
		CapCopterObject.transform.parent = CapCopterPositionLists[rendomValueForCapCopterPosition].transform;
		CapCopterObject.transform.localPosition = Vector3.zero;
 

		//in order to Fly shoud should turn off the the collider upside the camear to stop camera going up, since we can't stop by this condition PlayerMove_V_2.fall = true. As that just creates the situation we can't fall over from the sert over, but we will not die. 
		Set_IsKinemetic_OfUpperCilling_OFF_AtFlyingTime();




		CapCopterChieldOfPlayer.SetActive(true);
		CapCopterChieldFan.SetActive(true);
		PlayerMove_V_2.isFlyPowerOn = true;
		// Near-zero gravity plus an upward push of 4 lifts the player. Expiry restores gravity to
		// 17.
		PlayerMove_V_2.gravity = 0.01f;
		PlayerMove_V_2.moveDirection.y = 4f;
		PlayerMove_V_2.CapCopter_Collected_Counter = PlayerMove_V_2.CapCopter_Collected_Counter + 1;

		//megnet time will also increase while flying
		PlayerMove_V_2.isMegnetPowerOn = true;
	
		//POWER ON INDICATION
		CapPowerIndicatorObjs.SetActive(true);
		CapIndicatorScale.localScale = StartCapScale;


		//in next line, .08f value is the amount of time diviation after whichthe scale sould be decremented. THis automatically decide that after whic time we invoke DisplayPowerOfMegnet() function 
		InvokeRepeating("DisplayPowerOfCap",0,.08f);
		Invoke("waitForCapCopterPowerOff",timeIntervalOfCapCopterpower);

	}


	void waitForCapCopterPowerOff()
	{
		//cap copter will be picked again as the power is over
		CapCopterObject.SetActive(true);

		//stop at indication
		CapPowerIndicatorObjs.SetActive(false);
		CancelInvoke("DisplayPowerOfCap");




		//in order to Fly shoud should turn off the the collider upside the camear to stop camera going up, since we can't stop by this condition PlayerMove_V_2.fall = true. As that just creates the situation we can't fall over from the sert over, but we will not die.
		Set_IsKinemetic_OfUpperCilling_ON_AtFlyingTime();



		CapCopterChieldOfPlayer.SetActive(false);
		CapCopterChieldFan.SetActive(false);
		PlayerMove_V_2.isFlyPowerOn = false;
		PlayerMove_V_2.gravity = 17f;

		//megnet time return when we stop flying, unless a magnet picked up meanwhile still runs
		if(!IsInvoking("waitForMegnetPowerOff") && !IsInvoking("waitForMegnetPowerOffCOPY"))
		{
			PlayerMove_V_2.isMegnetPowerOn = false;
		}

	}

	void DisplayPowerOfCap()
	{
		
		if(CapIndicatorScale.localScale.x < 0.0f)
		{
			return;
		}

		tempVectorCap    = CapIndicatorScale.localScale;
		
		

		tempVectorCap.x = tempVectorCap.x - StartCapScale.x/timeIntervalOfCapCopterpower * 0.08f;
		 

		CapIndicatorScale.localScale = tempVectorCap;
	}

	 
	/// <summary>
	/// Makes every ceiling body non-kinematic. An empty list does nothing.
	/// </summary>
	public void Set_IsKinemetic_OfUpperCilling_OFF_AtFlyingTime()
	{

		//in order to Fly shoud should turn off the the collider upside the camear to stop camera going up, since we can't stop by this condition PlayerMove_V_2.fall = true.
		 
		i_colliderCounter = 0;
		while(i_colliderCounter < UpperCillingColliderList.Count)
		{



		UpperCillingColliderList[i_colliderCounter].isKinematic = false;
		i_colliderCounter = i_colliderCounter + 1 ;
		}
		
	}




	/// <summary>
	/// Makes every ceiling body kinematic again. Called at Start and at flight end.
	/// </summary>
	public void Set_IsKinemetic_OfUpperCilling_ON_AtFlyingTime()
	{
		
		//in order to Fly shoud should turn off the the collider upside the camear to stop camera going up, since we can't stop by this condition PlayerMove_V_2.fall = true. As that just creates the situation we can't fall over from the sert over, but we will not die.
		 
		i_colliderCounter = 0;
		while(i_colliderCounter < UpperCillingColliderList.Count)
		{

		
		
		UpperCillingColliderList[i_colliderCounter].isKinematic = true;
		i_colliderCounter = i_colliderCounter + 1 ;
		}
		
	}






	//***********  Multiplier  ************//


	public void setOff2xMultiplierPower()
	{
		CancelInvoke("DisplayPowerOfD2x");
		CancelInvoke("waitForMultiplierPowerOff");
		
		
		
		
		
		
		
		ScoreMultiplierObject.SetActive(false);
		
		
		
		//shotdown effect
        AudioSource.PlayClipAtPoint(PowerPickUpAudio, mainCameraPosition.position,1f);
		PowerPickUpEffect.SetActive(true);
		Invoke("setoffPowerPickUpEffect",0.7f);
		
		
		
		rendomValueForScoreMultiplierPosition = UnityEngine.Random.Range(0,11);
		ScoreMultiplierObject.transform.parent = ScoreMultiplierPositionLists[rendomValueForScoreMultiplierPosition].transform;
		ScoreMultiplierObject.transform.localPosition = Vector3.zero;

		// Each pickup doubles the multiplier and each expiry halves it. For example, 1 becomes 2
		// on pickup and goes back to 1 on expiry.
		PlayerMove_V_2.ScoreMultiplierVariable2x = PlayerMove_V_2.ScoreMultiplierVariable2x * 2; 
		// The label shows the current multiplier, for example "2x".
		MultiplierTextIndicator.text = "" + PlayerMove_V_2.ScoreMultiplierVariable2x +"" + "x";     
		PlayerMove_V_2.ScoreMultiplier_Collected_Counter = PlayerMove_V_2.ScoreMultiplier_Collected_Counter + 1;


		
		//POWER ON INDICATION
		D2xIndicatorScale.localScale = StartD2xScale;
		D2xPowerIndicatorObjs.SetActive(true);



		//in next line, .08f value is the amount of time diviation after whichthe scale sould be decremented. THis automatically decide that after whic time we invoke DisplayPowerOfMegnet() function 
		InvokeRepeating("DisplayPowerOfD2x",0,.08f);
		Invoke("waitForMultiplierPowerOff",timeIntervalOf2xMultiplierpower);
		
	}
	
	
	void waitForMultiplierPowerOff()
	{
		//at the end of power, again set value of multipler to 1x
		ScoreMultiplierObject.SetActive(true);
		
		//stop at indication
		D2xPowerIndicatorObjs.SetActive(false);
		CancelInvoke("DisplayPowerOfD2x");

		// Undoes the doubling from the pickup.
		PlayerMove_V_2.ScoreMultiplierVariable2x = PlayerMove_V_2.ScoreMultiplierVariable2x / 2;
		
		MultiplierTextIndicator.text = "" + PlayerMove_V_2.ScoreMultiplierVariable2x +"" + "x";
		
		
		
	}
	
	
	//following function displays indication of the power
	void DisplayPowerOfD2x()
	{
		if(D2xIndicatorScale.localScale.x < 0.0f)
		{
			return;
		}
		
		tempVectorD2x    = D2xIndicatorScale.localScale;
		
		
		tempVectorD2x.x = tempVectorD2x.x - StartD2xScale.x/timeIntervalOf2xMultiplierpower * 0.08f;
		
		
		D2xIndicatorScale.localScale = tempVectorD2x;
		
	}




	//*********************** ///


	//************ Oing  ****************//
	public void CoinBagPoweCounter()
	{
		
		//shotdown effect
		PowerPickUpEffect.SetActive(true);
		Invoke("setoffPowerPickUpEffect",0.7f);
		rendomValueForCoinMultiplierPosition = UnityEngine.Random.Range(0,3);
		
		
		CoinBagObject.transform.parent = CoinBagPositionLists[rendomValueForCoinMultiplierPosition].transform;
		
		CoinBagObject.transform.localPosition = Vector3.zero;
		
	
		
		PlayerMove_V_2.CoinBag_Collected_Counter = PlayerMove_V_2.CoinBag_Collected_Counter + 1;
		

		AudioSource.PlayClipAtPoint(PowerPickUpAudio, mainCameraPosition.position,1f);
	}
	
	//***************** COPIES WITHOUT RENDOM, B'COZ IT IS USING IN SCENARIO 2 *****************//






	//*********** MEGNET ************//

	public void setOffMegnetPowerCOPY()
	{



		// Both variants' invokes are cancelled, so whichever was picked last owns the shared bar
		// and expiry.
		CancelInvoke("DisplayPowerOfMegnetCOPY");
		CancelInvoke("waitForMegnetPowerOffCOPY");

		//also cancel invoking 
		CancelInvoke("DisplayPowerOfMegnet");
		CancelInvoke("waitForMegnetPowerOff");



		
		rendomValueForMegnetPosition = UnityEngine.Random.Range(0,10);
		















		
		AudioSource.PlayClipAtPoint(PowerPickUpAudio, mainCameraPosition.position,1f);
		PowerPickUpEffect.SetActive(true);
		Invoke("setoffPowerPickUpEffect",0.7f);
		
		
		MegnetPowerCopyObject.SetActive(false);
		MegnetInHandOfPlayer.SetActive(true);
		
		PlayerMove_V_2.Megnet_Collected_Counter = PlayerMove_V_2.Megnet_Collected_Counter + 1;
		PlayerMove_V_2.isMegnetPowerOn = true;

		
		//POWER ON INDICATION
		MegnetPowerIndicatorObjs.SetActive(true);
		
		MegnetPowerIndicatorScale.localScale = StartMegnetScale;
		
		//in next line, .08f value is the amount of time diviation after whichthe scale sould be decremented. THis automatically decide that after whic time we invoke DisplayPowerOfMegnet() function
		InvokeRepeating("DisplayPowerOfMegnetCOPY",0,0.08f);
		Invoke("waitForMegnetPowerOffCOPY",timeIntervalOfMegnetpower);
	}
	
	
	/// <summary>
	/// Expiry for the COPY magnet. It does not show MegnetPowerCopyObject again, so that copy is
	/// collected once per Start.
	/// </summary>
	void waitForMegnetPowerOffCOPY()
	{
		//stop at indication
		MegnetPowerIndicatorObjs.SetActive(false);
		MegnetInHandOfPlayer.SetActive(false);
		
		CancelInvoke("DisplayPowerOfMegnetCOPY");

		//above executiotn is to cancel visual indication 
		//below Istatement is to cancel actual time span 
		CancelInvoke("DisplayPowerOfMegnet");


		// Same flying rule as the plain magnet expiry.
		if(!PlayerMove_V_2.isFlyPowerOn)
		{
			//If we are not flying,immediately set megnet power off otherwise after flying power is over it will be set off automatically because, when we are flying we utilize same function for its small time. 
			PlayerMove_V_2.isMegnetPowerOn = false;
		}
		
	}
	
	void DisplayPowerOfMegnetCOPY()
	{
		
		if(MegnetPowerIndicatorScale.localScale.x < 0.0f)
		{
			return;
		}
		
		//previous value                 //amount of change             //no of time we will raduce in the specific time given 
		tempVectorMegnet = MegnetPowerIndicatorScale.localScale;

		
		tempVectorMegnet.x = tempVectorMegnet.x - StartMegnetScale.x/timeIntervalOfMegnetpower * 0.08f;
		 
		
		MegnetPowerIndicatorScale.localScale = tempVectorMegnet;
		
	}
	
	
	
	
	
	
	//*********** SURFB ************//
	
	public void setOffSurfPowerCOPY()
	{

		Invoke("lurp_Increase_MainCamera_FieldOfView",0f);
		CancelInvoke("lurp_Decrease_MainCamera_FieldOfView");



		// Each surf still running gives back its +1 here, since its expiry is cancelled below.
		if(IsInvoking("waitForSurfPowerOffCOPY"))
		{
			PlayerMove_V_2.speed = PlayerMove_V_2.speed - 1;
		}
		if(IsInvoking("waitForSurfPowerOff"))
		{
			PlayerMove_V_2.speed = PlayerMove_V_2.speed - 1;
		}
		CancelInvoke("DisplayPowerOfSurfCOPY");
		CancelInvoke("waitForSurfPowerOffCOPY");

		//also cancel the invokes of basic script
		CancelInvoke("DisplayPowerOfSurf");
		CancelInvoke("waitForSurfPowerOff");

		
		
		
		
		SurfBoardPowerCopyObject.SetActive(false);

	

		
		
		PlayerMove_V_2.speed = PlayerMove_V_2.speed + 1;
		
		AudioSource.PlayClipAtPoint(PowerPickUpAudio, mainCameraPosition.position,1f);
		PowerPickUpEffect.SetActive(true);
		Invoke("setoffPowerPickUpEffect",0.7f);
		

			
		SurfChieldOfPlayer.SetActive(true);
		PlayerMove_V_2.isSurfPowerOn = true;
		PlayerMove_V_2.SurfBoard_Collected_Counter = PlayerMove_V_2.SurfBoard_Collected_Counter + 1;
		
		//POWER ON INDICATION
		SurfPowerIndicatorObjs.SetActive(true);
		SurfIndicatorScale.localScale = StartSurfScale;
		
		
		//in next line, .08f value is the amount of time diviation after whichthe scale sould be decremented. THis automatically decide that after whic time we invoke DisplayPowerOfMegnet() function 
		InvokeRepeating("DisplayPowerOfSurfCOPY",0,.08f);
		Invoke("waitForSurfPowerOffCOPY",timeIntervalOfSurfpower);
		
	}
	
	
	/// <summary>
	/// Expiry for the COPY surf power. It reverses the zoom and the +1 speed and stops both surf
	/// shrink loops.
	/// </summary>
	void waitForSurfPowerOffCOPY()
	{
		
		CancelInvoke("lurp_Increase_MainCamera_FieldOfView");
		Invoke("lurp_Decrease_MainCamera_FieldOfView",0f);


		PlayerMove_V_2.speed = PlayerMove_V_2.speed - 1;
		
 
		
		//stop at indication
		SurfPowerIndicatorObjs.SetActive(false);

		//turn off actaully timed out display scale
		CancelInvoke("DisplayPowerOfSurf");

		//turn off count
		CancelInvoke("DisplayPowerOfSurfCOPY");
		SurfChieldOfPlayer.SetActive(false);
		PlayerMove_V_2.isSurfPowerOn = false;
		
		
	}
	
	
	
	void DisplayPowerOfSurfCOPY()
	{
		
		if(SurfIndicatorScale.localScale.x < 0.0f)
		{
			return;
		}
		
		tempVectorSurf  = SurfIndicatorScale.localScale;
		
		
		// A zero duration is replaced by a tiny divisor, so x drops below zero on the first tick
		// instead of dividing by zero.
		tempVectorSurf.x = tempVectorSurf.x - StartSurfScale.x/(timeIntervalOfSurfpower == 0.0f ? 0.0000001f : timeIntervalOfSurfpower) * 0.08f;
		
		SurfIndicatorScale.localScale = tempVectorSurf;
	}
	
	
	
	//********* MULTIPLIER ********//

	
	
	
	public void setOff2xMultiplierPowerCOPY()
	{

		//first cancel the display of orignal script 
		CancelInvoke("DisplayPowerOfD2x");
		CancelInvoke("waitForMultiplierPowerOff");




		//and now cancle Invoke of copy also

		CancelInvoke("DisplayPowerOfD2xCOPY");
		CancelInvoke("waitForMultiplierPowerOffCOPY");



		
		
		//shotdown effect
		AudioSource.PlayClipAtPoint(PowerPickUpAudio, mainCameraPosition.position,1f);
		PowerPickUpEffect.SetActive(true);
		Invoke("setoffPowerPickUpEffect",0.7f);
		
		
		
		D2XPowerCopyObject.SetActive(false);


		
		//activating power feature
		PlayerMove_V_2.ScoreMultiplierVariable2x = PlayerMove_V_2.ScoreMultiplierVariable2x * 2; 
		MultiplierTextIndicator.text = "" + PlayerMove_V_2.ScoreMultiplierVariable2x +"" + "x";     
		PlayerMove_V_2.ScoreMultiplier_Collected_Counter = PlayerMove_V_2.ScoreMultiplier_Collected_Counter + 1;
		
		
		
		//POWER ON INDICATION
		D2xIndicatorScale.localScale = StartD2xScale;
		D2xPowerIndicatorObjs.SetActive(true);
		
		
		
		//in next line, .08f value is the amount of time diviation after whichthe scale sould be decremented. THis automatically decide that after whic time we invoke DisplayPowerOfMegnet() function 
		InvokeRepeating("DisplayPowerOfD2xCOPY",0,.08f);
		Invoke("waitForMultiplierPowerOffCOPY",timeIntervalOf2xMultiplierpower);
		
	}
	
	
	/// <summary>
	/// Expiry for the COPY multiplier. It halves the multiplier and stops both D2x shrink loops.
	/// </summary>
	void waitForMultiplierPowerOffCOPY()
	{
		//at the end of power, again set value of multipler to 1x
 
		//stop at indication
		D2xPowerIndicatorObjs.SetActive(false);
	
		//also stop at timeinterval diplay
		CancelInvoke("DisplayPowerOfD2x");



		//stop at misssion copy indicater
		CancelInvoke("DisplayPowerOfD2xCOPY");

		PlayerMove_V_2.ScoreMultiplierVariable2x = PlayerMove_V_2.ScoreMultiplierVariable2x / 2;
		
		MultiplierTextIndicator.text = "" + PlayerMove_V_2.ScoreMultiplierVariable2x +"" + "x";
		
		
		
	}
	
	
	//following function displays indication of the power
	void DisplayPowerOfD2xCOPY()
	{
		if(D2xIndicatorScale.localScale.x < 0.0f)
		{
			return;
		}
		
		tempVectorD2x    = D2xIndicatorScale.localScale;
		
		
		tempVectorD2x.x = tempVectorD2x.x - StartD2xScale.x/timeIntervalOf2xMultiplierpower * 0.08f;
		
		
		D2xIndicatorScale.localScale = tempVectorD2x;
		
	}
	
	/// <summary>
	/// Steps the field of view by 0.1 toward 65, so a full zoom from 55 takes 100 steps. The 0.008
	/// s delay is shorter than most frames, so the speed is effectively one step per frame.
	/// </summary>
	private void lurp_Increase_MainCamera_FieldOfView()
	{
		if(mainCameraPosition.GetComponent<Camera>().fieldOfView >= 65f)
		{
			// The CancelInvoke here clears any duplicate pending call before stopping.
			CancelInvoke("lurp_Increase_MainCamera_FieldOfView");
			return;
		}
		
		mainCameraPosition.GetComponent<Camera>().fieldOfView += 0.1f;
		Invoke("lurp_Increase_MainCamera_FieldOfView",0.008f);
		
	}
	
	
	/// <summary>
	/// Steps the field of view by 0.1 back toward the resting 55, one step per frame at most.
	/// </summary>
	void lurp_Decrease_MainCamera_FieldOfView()
	{
		if(mainCameraPosition.GetComponent<Camera>().fieldOfView <= 55f)
		{
			CancelInvoke("lurp_Decrease_MainCamera_FieldOfView");
			return;
		}
		
		mainCameraPosition.GetComponent<Camera>().fieldOfView -= 0.1f;
		Invoke("lurp_Decrease_MainCamera_FieldOfView",0.008f);	
	}
	
}
