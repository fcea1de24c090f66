/*
 * Manages a key pickup with the same logic as ObjectBehaviour, differing only in its hit report.
 * While visible, it moves itself to the player's z minus a stored distance factor every 10 seconds
 * if the player is still behind it. It tests every 0.1 seconds whether the player is within 0.5 on
 * all three axes. On a hit, it calls SpecialObjectManager.KeyObjectCollected and deactivates
 * itself, which ends both coroutine chains.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class ObjectBehaviour_Key : MonoBehaviour {
	
	public Transform PlayerPosition;
    private Transform MyTransform;
    private Vector3 tempPosition;
    private int fatchedDistanceFector,intPrefsVal;
    private Vector3 differenceDelta;
    private float minDistanceofCollision; 
	public SpecialObjectManager _specialObjectsManagerScriptObject;

    void Start () {
    	// A failed read leaves the factor at 0, which would reposition the key at the player's own
    	// z.
    	if (EncryptedPlayerPrefs.Prefs.GetInt("DistanceFector", out intPrefsVal))
    	{
        	fatchedDistanceFector = intPrefsVal;
        }
        MyTransform= gameObject.transform;
        minDistanceofCollision = 0.5f;
        differenceDelta = Vector3.zero;
		enabled =false;
	}
	
	void OnBecameVisible()
	{
        enabled = true;
        // The coroutines keep running after OnBecameInvisible disables the component; only
        // deactivating the GameObject stops them.
        StartCoroutine (WaitForSomeTimeForUpdateMyNextPosition());
        StartCoroutine(WaitForSomeTimeForCollisionPosition());
	}
	
	void OnBecameInvisible()
	{
		enabled=false;
	}
    
    IEnumerator WaitForSomeTimeForUpdateMyNextPosition()
    {
		yield return new WaitForSeconds (10f);
		if (gameObject.active)
		{
	        	if (distanceCheck (MyTransform.position, PlayerPosition.position))
		        {
		            tempPosition = MyTransform.position;
		            // For example, with the player at z 40, a factor of 15 and the key at 90, the
		            // key moves to z 25.
		            tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
		            MyTransform.position = tempPosition;
		        }
		        StartCoroutine(WaitForSomeTimeForUpdateMyNextPosition());
		}
    }

    bool distanceCheck(Vector3 PropTransform, Vector3 PlayerTransform)
    {
        if (PlayerTransform.z < PropTransform.z)
        {
            return true;
        }
        else
            return false;
    }

    IEnumerator WaitForSomeTimeForCollisionPosition()
    {
        yield return new WaitForSeconds(0.1f);
        if (distanceCheckOfCollision(MyTransform.position, PlayerPosition.position))
        {
            // The manager is told first, and deactivation then ends both coroutines and prevents a
            // second report for the same key.
            _specialObjectsManagerScriptObject.KeyObjectCollected();
            gameObject.SetActive(false);
        }
        if (gameObject.active)
        {
            StartCoroutine(WaitForSomeTimeForCollisionPosition());
        }
    }

    bool distanceCheckOfCollision(Vector3 PropTransform, Vector3 PlayerTransform)
    {
        // The axes are checked in order x, y, z, and the first gap over 0.5 returns false.
        differenceDelta.x = Mathf.Abs(PropTransform.x - PlayerTransform.x);
        if (differenceDelta.x > minDistanceofCollision)
        {
            return false;
        }
        differenceDelta.y = Mathf.Abs(PropTransform.y - PlayerTransform.y);
        if (differenceDelta.y > minDistanceofCollision)
        {
            return false;
        }
        differenceDelta.z = Mathf.Abs(PropTransform.z - PlayerTransform.z);
        if (differenceDelta.z > minDistanceofCollision)
        {
            return false;
        }
        return true;
    }
}
