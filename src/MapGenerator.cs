/*
 * Recycles a fixed set of map segments in a loop: each call to generateNextMepAtEndOfAllMap moves
 * the next segment in order back along z by 100 units per segment, advances a wrapping 1-based
 * index, and then re-enables that segment's coins. Coins are switched on one at a time by a
 * self-restarting coroutine chain. There is one chain per segment number from 1 to 14, and each
 * reads its own public list. The chain's position and stop length live in two shared fields that
 * are set just before the chain starts. Start must run before the first call so the index begins
 * at 1.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class MapGenerator : MonoBehaviour {	

	/// <summary>
	/// Segments in recycle order; element i is segment number i+1, and that number selects which
	/// coin list is refilled when the segment is moved.
	/// </summary>
	public List<GameObject> myList = new List<GameObject>();

	/// <summary>
	/// Scratch copy of a segment position; Vector3 is a struct, so the position has to be read,
	/// edited and written back as a whole.
	/// </summary>
	private Vector3 tempTrasform;

	/// <summary>
	/// Number of the segment just moved, kept because mapCountno is advanced before the switch that
	/// needs it.
	/// </summary>
	private int TempMepNo;
	/// <summary>
	/// Index of the next coin to enable; it is shared by all fourteen coroutines and reset to 0
	/// each time a chain starts.
	/// </summary>
	private int CounterOfCoinsTobeActicvate  ;
	/// <summary>
	/// Coin count of the list being refilled, copied when the chain starts; the chain stops once
	/// the index reaches it.
	/// </summary>
	private int leanthOfCurrentCoinList ;
	/// <summary>
	/// 1-based number of the next segment to move, kept between 1 and myList.Count; being static,
	/// it is one value shared by every instance of this class.
	/// </summary>
	public static int mapCountno  ;

	public List<GameObject> Coin_List_map1 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map2 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map3 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map4 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map5 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map6 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map7 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map8 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map9 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map10 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map11 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map12 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map13 = new List<GameObject>() ; 	
	public List<GameObject> Coin_List_map14 = new List<GameObject>() ; 	


	void Start () {

		// Starting at 1 means the first call moves myList[0].
		mapCountno = 1;
		CounterOfCoinsTobeActicvate = 0;
		leanthOfCurrentCoinList = 0;

	
	}
	
	/// <summary>
	/// Each call moves exactly one segment and starts at most one coin chain; myList must be
	/// non-empty, or reading index mapCountno - 1 throws.
	/// </summary>
	public void generateNextMepAtEndOfAllMap()
	{
		tempTrasform = myList[mapCountno - 1].transform.position;
		// Shifts by the combined length of all segments at 100 units each: with 5 segments, a
		// segment at z = -200 moves to z = -700.
		tempTrasform.z  = tempTrasform.z - (100 * (myList.Count)) ;
		myList[mapCountno - 1].transform.position = tempTrasform;
		
		TempMepNo = mapCountno ;
		
		// Wraps from the last segment back to the first, so with 3 segments the moved order is 1,
		// 2, 3, 1, 2, and so on.
		if (mapCountno == myList.Count)
		{
			//for the inificate loop
			mapCountno = 1;
		}
		else
		{
			mapCountno++;
		}	
	
		// Only numbers 1 to 14 have cases; if myList holds more than 14 segments, moving segment
		// 15 or later re-enables no coins.
		switch(TempMepNo)
		{
		case 1 : leanthOfCurrentCoinList = Coin_List_map1.Count;
				// Zeroed before the chain starts, since the first coroutine step reads both this
				// index and the stored length after its wait.
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap1());
			
				break;

		case 2 : leanthOfCurrentCoinList = Coin_List_map2.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap2());

				break;

		case 3 : leanthOfCurrentCoinList = Coin_List_map3.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap3());

				break;

		case 4 : leanthOfCurrentCoinList = Coin_List_map4.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap4());

				break;

		case 5 : leanthOfCurrentCoinList = Coin_List_map5.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap5());

				break;

		case 6 : leanthOfCurrentCoinList = Coin_List_map6.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap6());

				break;

		case 7 : leanthOfCurrentCoinList = Coin_List_map7.Count;
				CounterOfCoinsTobeActicvate = 0;
				StartCoroutine(CoinActivationOfmap7());

				break;

		case 8 : leanthOfCurrentCoinList = Coin_List_map8.Count;
				CounterOfCoinsTobeActicvate = 0;
	
				StartCoroutine(CoinActivationOfmap8());
	
				break;

		case 9 : leanthOfCurrentCoinList = Coin_List_map9.Count;
				CounterOfCoinsTobeActicvate = 0;
		
				StartCoroutine(CoinActivationOfmap9());

				break;
	 
		case 10 : leanthOfCurrentCoinList = Coin_List_map10.Count;
				CounterOfCoinsTobeActicvate = 0;

				StartCoroutine(CoinActivationOfmap10());

				break;

		case 11 : leanthOfCurrentCoinList = Coin_List_map11.Count;
				CounterOfCoinsTobeActicvate = 0;
			
				StartCoroutine(CoinActivationOfmap11());

				break;
	 
		case 12 : leanthOfCurrentCoinList = Coin_List_map12.Count;
				CounterOfCoinsTobeActicvate = 0;
			
				StartCoroutine(CoinActivationOfmap12());

				break;

		case 13 : leanthOfCurrentCoinList = Coin_List_map13.Count;
				CounterOfCoinsTobeActicvate = 0;
		
				StartCoroutine(CoinActivationOfmap13());

				break;

		case 14 : leanthOfCurrentCoinList = Coin_List_map14.Count;
				CounterOfCoinsTobeActicvate = 0;
					
				StartCoroutine(CoinActivationOfmap14());
	
				break;
		}	
		
	}
	//---- coroutine for coin activation of map 1 -----
	IEnumerator CoinActivationOfmap1()
	{
		// The 0.09 s wait comes before each check, so coins appear one by one; a list of 10 coins
		// is filled after about 0.9 s, and the chain ends after one more wait.
		yield return new WaitForSeconds(0.09f);
		// An empty list gives a length of 0, so the chain ends after its first wait without
		// touching any coin.
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			// Coins that are already active are left as they are but still count toward the index.
			if (!Coin_List_map1[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map1[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			// Restarts itself rather than looping; each step reads the shared index again, so a
			// later call that resets the index changes where a running chain continues.
			StartCoroutine(CoinActivationOfmap1()); 	
		}
		
	}

	//---- coroutine for coin activation of map 2 -----
	IEnumerator CoinActivationOfmap2()
	{
		yield return new WaitForSeconds(0.09f);
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map2[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map2[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap2()); 	
		}
		
	}

	//---- --------------- coroutine for coin activation of map 3 -----------------------
	IEnumerator CoinActivationOfmap3()
	{
		// Maps 2 to 14 repeat the map 1 steps against their own list, so a change to the timing or
		// the stop rule has to be made in all fourteen coroutines.
		yield return new WaitForSeconds(0.09f);
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map3[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map3[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap3()); 	
		}
		
	}

	//---- coroutine for coin activation of map 4-----
	IEnumerator CoinActivationOfmap4()
	{
		yield return new WaitForSeconds(0.09f);
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map4[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map4[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap4()); 	
		}
		
	}

	//---- coroutine for coin activation of map 5 -----
	IEnumerator CoinActivationOfmap5()
	{
		yield return new WaitForSeconds(0.09f);
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map5[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map5[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap5()); 	
		}
		
	}
		    
	//---- coroutine for coin activation of map 6 -----
	IEnumerator CoinActivationOfmap6()
	{
		yield return new WaitForSeconds(0.09f);
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map6[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map6[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap6()); 	
		}
		
	}

	//---- coroutine for coin activation of map 7 -----
	IEnumerator CoinActivationOfmap7()
	{
		yield return new WaitForSeconds(0.09f);
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map7[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map7[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap7()); 	
		}
		
	}
	
	//---- coroutine for coin activation of map 8 -----
	IEnumerator CoinActivationOfmap8()
	{
		yield return new WaitForSeconds(0.09f);
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map8[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map8[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap8()); 	
		}
		
	}
	
	//---- --------------- coroutine for coin activation of map 9 -----------------------
	IEnumerator CoinActivationOfmap9()
	{
		yield return new WaitForSeconds(0.09f);
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map9[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map9[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap9()); 	
		}
		
	}
	
	//---- coroutine for coin activation of map 10-----
	IEnumerator CoinActivationOfmap10()
	{
		yield return new WaitForSeconds(0.09f);
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map10[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map10[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap10()); 	
		}
		
	}
	
	//---- coroutine for coin activation of map 11 -----
	IEnumerator CoinActivationOfmap11()
	{
		yield return new WaitForSeconds(0.09f);
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map11[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map11[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap11()); 	
		}
		
	}
	
	//---- --------------- coroutine for coin activation of map 12 -----------------------
	IEnumerator CoinActivationOfmap12()
	{
		yield return new WaitForSeconds(0.09f);
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map12[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map12[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap12()); 	
		}
		
	}
	
	//---- coroutine for coin activation of map 13-----
	IEnumerator CoinActivationOfmap13()
	{
		yield return new WaitForSeconds(0.09f);
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map13[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map13[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap13()); 	
		}
		
	}
	
	//---- coroutine for coin activation of map 14 -----
	IEnumerator CoinActivationOfmap14()
	{
		yield return new WaitForSeconds(0.09f);
		// Like the other chains, this one ends silently when the index reaches the stored length
		// and starts no further coroutine.
		if (CounterOfCoinsTobeActicvate < leanthOfCurrentCoinList)
		{
			if (!Coin_List_map14[CounterOfCoinsTobeActicvate].active )
			{
				Coin_List_map14[CounterOfCoinsTobeActicvate].SetActive(true); 
			}
			
			CounterOfCoinsTobeActicvate++;
			StartCoroutine(CoinActivationOfmap14()); 	
		}
		
	}
}
