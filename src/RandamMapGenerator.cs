using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The scene's MapGenerator: each segment trigger passes its own number, and ResetWholeGame puts
/// the track back for a fresh game.
/// </summary>
public class RandamMapGenerator : MapGenerator {

	public static RandamMapGenerator Instance;

	// Segment positions as the game loaded, in myList order.
	private List<Vector3> loadPositions = new List<Vector3>();
	// The runner and its spawn, where it stood as the game loaded.
	private Transform runner;
	private Vector3 runnerSpawn;

	// The expiries of PowerManagerScript's timed powers and of their scenario copies.
	private static readonly string[] powerExpiries = { "waitForMegnetPowerOff", "waitForSuperShosePowerOff",
		"waitForSurfPowerOff", "waitForCapCopterPowerOff", "waitForMultiplierPowerOff", "waitForMegnetPowerOffCOPY",
		"waitForSurfPowerOffCOPY", "waitForMultiplierPowerOffCOPY" };

	void Awake ()
	{
		Instance = this;
		loadPositions.Clear();
		for (int i = 0; i < myList.Count; i++)
		{
			loadPositions.Add(myList[i].transform.position);
		}
		runner = FindObjectsOfType<PlayerMove_V_2>()[0].transform;
		runnerSpawn = runner.position;
	}

	/// <summary>
	/// Called when the runner passes the trigger of segment myMapID; that segment moves behind the
	/// others and its coins refill.
	/// </summary>
	public void generateNextMepAtEndOfAllMap(int myMapID)
	{
		mapCountno = myMapID;
		generateNextMepAtEndOfAllMap();
	}

	/// <summary>
	/// Back to the main screen with a fresh track: running powers ended, the runner at its spawn,
	/// segments at their load positions, every coin shown, coin count 0, then Start sent again to
	/// every active object.
	/// </summary>
	public void ResetWholeGame()
	{
		// PowerManagerScript.Start only cancels the pending expiries, so each power still running
		// ends here as its own expiry ends it, no longer pending, as when it fires on time.
		PowerManagerScript powers = PowerManagerScript.instance;
		foreach (string expiry in powerExpiries)
		{
			if (powers.IsInvoking(expiry))
			{
				powers.CancelInvoke(expiry);
				powers.gameObject.SendMessage(expiry, SendMessageOptions.DontRequireReceiver);
			}
		}
		runner.position = runnerSpawn;

		for (int i = 0; i < myList.Count; i++)
		{
			myList[i].transform.position = loadPositions[i];
		}

		List<GameObject>[] coinLists = { Coin_List_map1, Coin_List_map2, Coin_List_map3, Coin_List_map4,
			Coin_List_map5, Coin_List_map6, Coin_List_map7, Coin_List_map8, Coin_List_map9,
			Coin_List_map10, Coin_List_map11, Coin_List_map12, Coin_List_map13, Coin_List_map14 };
		foreach (List<GameObject> coins in coinLists)
		{
			foreach (GameObject coin in coins)
			{
				coin.SetActive(true);
			}
		}

		CoinBehaviour_FakeCollider.coinCounter = 0;
		// The next StartGame returns the runner to the spawn point it recorded on the first run.
		PlayerMove_V_2.isFirstRun = false;

		// The scripts are written for their Start to run again on the same objects; this one's
		// MapGenerator.Start sets mapCountno back to 1.
		foreach (GameObject go in FindObjectsOfType<GameObject>())
		{
			go.SendMessage("Start", SendMessageOptions.DontRequireReceiver);
		}
	}
}
