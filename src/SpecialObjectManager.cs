/*
 * Places a chain of collectible special objects at a distance from the player and mirrors progress
 * on pause-screen icons. Start restores the active list number, the collected count, the distance
 * and the reward text from encrypted prefs, then positions the current object and colours the
 * icons. NextSpecialPowerActivation advances within the list. KeyObjectCollected finishes the
 * list, moves on to the next of five, and raises the stored bonus and distance for later runs. The
 * static counter and list number are shared by every instance and outlive scene reloads.
 */
using UnityEngine;
using System.Collections.Generic;


public class SpecialObjectManager : MonoBehaviour
{
	/// <summary>
	/// Five world lists; SelectedListNumber 1 to 5 picks one and SpecialObjectsCounter indexes into
	/// it, so each list needs an entry at every index the counter reaches.
	/// </summary>
	public List<GameObject> SpecialObjectList_1 = new List<GameObject> ();
	public List<GameObject> SpecialObjectList_2 = new List<GameObject> ();
	public List<GameObject> SpecialObjectList_3 = new List<GameObject> ();
	public List<GameObject> SpecialObjectList_4 = new List<GameObject> ();
	public List<GameObject> SpecialObjectList_5 = new List<GameObject> ();

	/// <summary>
	/// Pause-screen icon lists, each read at indices 0 to 3; Start also hides indices 0 to 2 of the
	/// four unselected lists.
	/// </summary>
	public List<GameObject> SpecialObjectList_AtPauseScreen_1 = new List<GameObject> ();
	public List<GameObject> SpecialObjectList_AtPauseScreen_2 = new List<GameObject> ();
	public List<GameObject> SpecialObjectList_AtPauseScreen_3 = new List<GameObject> ();
	public List<GameObject> SpecialObjectList_AtPauseScreen_4 = new List<GameObject> ();
	public List<GameObject> SpecialObjectList_AtPauseScreen_5 = new List<GameObject> ();

	public AudioClip PowerPickUpAudio;
	public GameObject SpecialObjectCollectedEffect;

	/// <summary>
	/// Copies of the first pause icon's colour with RGB replaced and alpha kept: grey for
	/// collected, black for not yet collected.
	/// </summary>
	private Color TempColorOrignal; 
	private Color TempColorBlack;

	public Transform PlayerPosition;

	/// <summary>
	/// Statics survive scene reloads; Start overwrites them only when the matching pref key exists.
	/// </summary>
	public static int SpecialObjectsCounter = 0;
	public static int  SelectedListNumber;
	public static bool isKeyCollected;

	private Vector3 tempPosition;

	private int intPrefsVal;

	/// <summary>
	/// Stays 0 when no DistanceFector pref is stored, so objects then sit at the player's own z.
	/// </summary>
	private int fatchedDistanceFector;

	/// <summary>
	/// Reset to 0 on each Start and set to the stored bonus only when a key is collected.
	/// </summary>
	public static int  BonusCoinsAfterObjecCollection = 0;

	public TextMesh RewardTextOfObjectCollection;

	void Start()
	{
		// GetInt reports whether the key was found, and only a found value is copied into the
		// field.
		if (EncryptedPlayerPrefs.Prefs.GetInt ("DistanceFector", out intPrefsVal)) 
		{
			fatchedDistanceFector = intPrefsVal;
		}
			
		if (EncryptedPlayerPrefs.Prefs.GetInt ("BonusCoinBunch", out intPrefsVal)) 
		{
			// Shows the stored BonusCoinBunch value as read at Start; it is not refreshed when
			// KeyObjectCollected raises it.
			RewardTextOfObjectCollection.text = "" + intPrefsVal;
		}
			
		BonusCoinsAfterObjecCollection = 0;

		// Needs at least one entry in pause icon list 1 even when another list is selected.
		TempColorOrignal = SpecialObjectList_AtPauseScreen_1[0].GetComponent<Renderer> ().material.color;
		TempColorOrignal.r = (0.5f);
		TempColorOrignal.g = (0.5f);
		TempColorOrignal.b = (0.5f);

		TempColorBlack = SpecialObjectList_AtPauseScreen_1[0].GetComponent<Renderer> ().material.color;
		TempColorBlack.r = (0f);
		TempColorBlack.g = (0f);
		TempColorBlack.b = (0f);

		if (EncryptedPlayerPrefs.Prefs.GetInt ("SpecialPowerListNumber", out intPrefsVal)) 
		{
			SelectedListNumber = intPrefsVal;
		}

		if (EncryptedPlayerPrefs.Prefs.GetInt ("SpecialPowerObjCounter", out intPrefsVal)) 
		{
			SpecialObjectsCounter = intPrefsVal;
		}

		// Any value outside 1 to 5 matches no case, leaving every object and icon unchanged.
		switch (SelectedListNumber)
		{
		case 1:
			{
				// Only z changes: the object goes to the player's z minus fatchedDistanceFector,
				// e.g. player z 500 and factor 200 give z 300.
				tempPosition = SpecialObjectList_1 [SpecialObjectsCounter].transform.position;
				tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
				SpecialObjectList_1 [SpecialObjectsCounter].transform.position = tempPosition;
				SpecialObjectList_1 [SpecialObjectsCounter].SetActive (true);

				// Four icons per list: indices 0 to 2 follow the objects, and index 3 is greyed by
				// KeyObjectCollected.
				for (int i = 0; i < 4; i++) 
				{
					SpecialObjectList_AtPauseScreen_1 [i].SetActive (true);
					if (i < 3) 
					{
						SpecialObjectList_AtPauseScreen_2 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_3 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_4 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_5 [i].SetActive (false);
					}

					// Icons below the counter are grey; with a counter of 2, icons 0 and 1 turn
					// grey and icons 2 and 3 black.
					if (i < SpecialObjectsCounter) 
					{
						SpecialObjectList_AtPauseScreen_1 [i].GetComponent<Renderer> ().material.color = TempColorOrignal;
					} else 
					{
						SpecialObjectList_AtPauseScreen_1 [i].GetComponent<Renderer> ().material.color = TempColorBlack;
					}
				}

				break;
			}

		// Same steps as case 1, applied to list 2.
		case 2:
			{
				tempPosition = SpecialObjectList_2 [SpecialObjectsCounter].transform.position;
				tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
				SpecialObjectList_2 [SpecialObjectsCounter].transform.position = tempPosition;
				SpecialObjectList_2 [SpecialObjectsCounter].SetActive (true);

				for (int i = 0; i < 4; i++) 
				{
					SpecialObjectList_AtPauseScreen_2 [i].SetActive (true);
					if (i < 3) 
					{
						SpecialObjectList_AtPauseScreen_1 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_3 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_4 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_5 [i].SetActive (false);
					}

					if (i < SpecialObjectsCounter) 
					{
						SpecialObjectList_AtPauseScreen_2 [i].GetComponent<Renderer> ().material.color = TempColorOrignal;
					} else 
					{
						SpecialObjectList_AtPauseScreen_2 [i].GetComponent<Renderer> ().material.color = TempColorBlack;
					}
				}
				break;
			}
			
		case 3:
			{
				tempPosition = SpecialObjectList_3 [SpecialObjectsCounter].transform.position;
				tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
				SpecialObjectList_3 [SpecialObjectsCounter].transform.position = tempPosition;
				SpecialObjectList_3 [SpecialObjectsCounter].SetActive (true);

				for (int i = 0; i < 4; i++) 
				{
					SpecialObjectList_AtPauseScreen_3 [i].SetActive (true);
					if (i < 3) 
					{
						SpecialObjectList_AtPauseScreen_1 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_2 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_4 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_5 [i].SetActive (false);
					}

					if (i < SpecialObjectsCounter) 
					{
						SpecialObjectList_AtPauseScreen_3 [i].GetComponent<Renderer> ().material.color = TempColorOrignal;
					} else 
					{
						SpecialObjectList_AtPauseScreen_3 [i].GetComponent<Renderer> ().material.color = TempColorBlack;
					}
				}
				break;
			}

		case 4:
			{
				tempPosition = SpecialObjectList_4 [SpecialObjectsCounter].transform.position;
				tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
				SpecialObjectList_4 [SpecialObjectsCounter].transform.position = tempPosition;
				SpecialObjectList_4 [SpecialObjectsCounter].SetActive (true);

				for (int i = 0; i < 4; i++) 
				{
					SpecialObjectList_AtPauseScreen_4 [i].SetActive (true);
					if (i < 3) 
					{
						SpecialObjectList_AtPauseScreen_1 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_2 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_3 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_5 [i].SetActive (false);
					}

					if (i < SpecialObjectsCounter) 
					{
						SpecialObjectList_AtPauseScreen_4 [i].GetComponent<Renderer> ().material.color = TempColorOrignal;
					} else 
					{
						SpecialObjectList_AtPauseScreen_4 [i].GetComponent<Renderer> ().material.color = TempColorBlack;
					}
				}
				break;
			}

		case 5:
			{
				tempPosition = SpecialObjectList_5 [SpecialObjectsCounter].transform.position;
				tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
				SpecialObjectList_5 [SpecialObjectsCounter].transform.position = tempPosition;
				SpecialObjectList_5 [SpecialObjectsCounter].SetActive (true);

				for (int i = 0; i < 4; i++) 
				{
					SpecialObjectList_AtPauseScreen_5 [i].SetActive (true);
					if (i < 3) 
					{
						SpecialObjectList_AtPauseScreen_1 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_2 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_3 [i].SetActive (false);
						SpecialObjectList_AtPauseScreen_4 [i].SetActive (false);
					}

					if (i < SpecialObjectsCounter) 
					{
						SpecialObjectList_AtPauseScreen_5 [i].GetComponent<Renderer> ().material.color = TempColorOrignal;
					} else 
					{
						SpecialObjectList_AtPauseScreen_5 [i].GetComponent<Renderer> ().material.color = TempColorBlack;
					}
				}
				break;
			}
		}
	}

	/// <summary>
	/// Counts one more object collected, flashes the effect for 0.8 seconds and plays the pickup
	/// sound at the player, then shows the next object in the current list and greys the icon of
	/// the one just collected.
	/// </summary>
	public void NextSpecialPowerActivation()
	{
		// Incremented before indexing, so with a counter of 1 this shows object 2 and greys icon
		// 1.
		SpecialObjectsCounter++;
		SpecialObjectCollectedEffect.SetActive (true);
		// SetofSpecialObjectCollectedEffect hides the effect again; the string must match that
		// method's name for Invoke to find it.
		Invoke ("SetofSpecialObjectCollectedEffect", 0.8f);
		AudioSource.PlayClipAtPoint (PowerPickUpAudio, PlayerPosition.position, 0.8f);

		switch (SelectedListNumber) 
		{
		case 1:
			{
				tempPosition = SpecialObjectList_1 [SpecialObjectsCounter].transform.position;
				// Uses the fatchedDistanceFector read at Start, so distance increases written by
				// KeyObjectCollected apply only after the next Start.
				tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
				SpecialObjectList_1 [SpecialObjectsCounter].transform.position = tempPosition;
				SpecialObjectList_1 [SpecialObjectsCounter].SetActive (true);
				SpecialObjectList_AtPauseScreen_1 [SpecialObjectsCounter - 1].GetComponent<Renderer> ().material.color = TempColorOrignal;
				break;
			}
		case 2:
			{
				tempPosition = SpecialObjectList_2 [SpecialObjectsCounter].transform.position;
				tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
				SpecialObjectList_2 [SpecialObjectsCounter].transform.position = tempPosition;
				SpecialObjectList_2 [SpecialObjectsCounter].SetActive (true);
				SpecialObjectList_AtPauseScreen_2 [SpecialObjectsCounter - 1].GetComponent<Renderer> ().material.color = TempColorOrignal;
				break;
			}
		case 3:
			{
				tempPosition = SpecialObjectList_3 [SpecialObjectsCounter].transform.position;
				tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
				SpecialObjectList_3 [SpecialObjectsCounter].transform.position = tempPosition;
				SpecialObjectList_3 [SpecialObjectsCounter].SetActive (true);
				SpecialObjectList_AtPauseScreen_3 [SpecialObjectsCounter - 1].GetComponent<Renderer> ().material.color = TempColorOrignal;
				break;
			}
		case 4:
			{
				tempPosition = SpecialObjectList_4 [SpecialObjectsCounter].transform.position;
				tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
				SpecialObjectList_4 [SpecialObjectsCounter].transform.position = tempPosition;
				SpecialObjectList_4 [SpecialObjectsCounter].SetActive (true);
				SpecialObjectList_AtPauseScreen_4 [SpecialObjectsCounter - 1].GetComponent<Renderer> ().material.color = TempColorOrignal;
				break;
			}
		case 5:
			{
				tempPosition = SpecialObjectList_5 [SpecialObjectsCounter].transform.position;
				tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
				SpecialObjectList_5 [SpecialObjectsCounter].transform.position = tempPosition;
				SpecialObjectList_5 [SpecialObjectsCounter].SetActive (true);
				SpecialObjectList_AtPauseScreen_5 [SpecialObjectsCounter - 1].GetComponent<Renderer> ().material.color = TempColorOrignal;
				break;
			}
		}
	}

	/// <summary>
	/// Invoke target that hides the collect effect.
	/// </summary>
	void SetofSpecialObjectCollectedEffect()
	{
		SpecialObjectCollectedEffect.SetActive (false);
	}

	/// <summary>
	/// Completes the current list: greys its fourth icon, moves to the next list, resets the
	/// counter and raises the stored bonus and distance. Only the statics change here; this method
	/// does not write SpecialPowerListNumber or SpecialPowerObjCounter.
	/// </summary>
	public void KeyObjectCollected()
	{
		SpecialObjectCollectedEffect.SetActive (true);
		Invoke ("SetofSpecialObjectCollectedEffect", 0.8f);
		AudioSource.PlayClipAtPoint (PowerPickUpAudio, PlayerPosition.position, 0.8f);
		switch (SelectedListNumber) 
		{
		case 1:
			{
				SpecialObjectList_AtPauseScreen_1 [3].GetComponent<Renderer> ().material.color = TempColorOrignal;
				break;
			}
		case 2:
			{
				SpecialObjectList_AtPauseScreen_2 [3].GetComponent<Renderer> ().material.color = TempColorOrignal;
				break;
			}
		case 3:
			{
				SpecialObjectList_AtPauseScreen_3 [3].GetComponent<Renderer> ().material.color = TempColorOrignal;
				break;
			}
		case 4:
			{
				SpecialObjectList_AtPauseScreen_4 [3].GetComponent<Renderer> ().material.color = TempColorOrignal;
				break;
			}

		case 5:
			{
				SpecialObjectList_AtPauseScreen_5 [3].GetComponent<Renderer> ().material.color = TempColorOrignal;
				break;
			}
		}

		// Wraps through 1 to 5, so list 1 follows list 5.
		if (SelectedListNumber == 5) 
		{
			SelectedListNumber = 1;
		} else 
		{
			SelectedListNumber++;
		}
		SpecialObjectsCounter = 0;

		// The bonus granted is the stored value before the raise; it then grows by 50 while under
		// 1500, so 1480 becomes 1530 and stops there.
		if (EncryptedPlayerPrefs.Prefs.GetInt ("BonusCoinBunch", out intPrefsVal)) 
		{
			BonusCoinsAfterObjecCollection = intPrefsVal;
			if (intPrefsVal < 1500) 
			{
				intPrefsVal = intPrefsVal + 50;
				EncryptedPlayerPrefs.Prefs.SetInt ("BonusCoinBunch", intPrefsVal);
			}
		}

		// Increase the distance after the object is collected
		if (EncryptedPlayerPrefs.Prefs.GetInt ("DistanceFector", out intPrefsVal)) 
		{
			// Grows by 200 while under 3000, so 2900 becomes 3100 and then stays.
			if (intPrefsVal < 3000) 
			{
				intPrefsVal = intPrefsVal + 200;
				EncryptedPlayerPrefs.Prefs.SetInt ("DistanceFector", intPrefsVal);
			}
		}

	}
}
