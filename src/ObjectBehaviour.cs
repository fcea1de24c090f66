/*
 * Manages a special-power pickup placed on the track. While the pickup is visible, two
 * self-restarting coroutines run. One pulls the pickup back toward the player every 10 seconds if
 * the player has not yet reached it. The other tests every 0.1 seconds for a box-shaped overlap
 * with the player; on a hit, it notifies SpecialObjectManager and deactivates the pickup.
 */
using UnityEngine;
using System.Collections.Generic;
using System.Collections;

public class ObjectBehaviour : MonoBehaviour {
	
	public Transform PlayerPosition;
 
    private Transform MyTransform;
    private Vector3 tempPosition;
    private int fatchedDistanceFector;
    private int intPrefsVal;
    private Vector3 differenceDelta;
    private float minDistanceofCollision; 
    public SpecialObjectManager _specialObjectsManagerScriptObject;
     
    void Start () {
        // If the DistanceFector value cannot be read, fatchedDistanceFector stays 0, and
        // repositioning then puts the pickup level with the player.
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
        // Each new visibility starts a fresh pair of coroutines. Disabling the component does not
        // stop them; only deactivating the GameObject ends them, through the active checks.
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
	        	// The check is true when the player's z is still less than the pickup's. For
	        	// example, with the player at z 100, a factor of 20 and the pickup at 150, the
	        	// pickup moves to z 80.
	        	if (distanceCheck (MyTransform.position, PlayerPosition.position))
		        {
		            tempPosition = MyTransform.position;
		            tempPosition.z = PlayerPosition.position.z - fatchedDistanceFector;
		            MyTransform.position = tempPosition;
		        }
		        // Restarting rather than looping makes each cycle its own coroutine, and the chain
		        // ends once the object is inactive.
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

        // The pickup is collected when it lies within 0.5 of the player on every axis.
        if (distanceCheckOfCollision(MyTransform.position, PlayerPosition.position))
        {
            _specialObjectsManagerScriptObject.NextSpecialPowerActivation();
            // Deactivating stops this object's coroutines, and the active check below keeps the
            // chain from continuing.
            gameObject.SetActive(false);

        }
        if (gameObject.active)
        {
            StartCoroutine(WaitForSomeTimeForCollisionPosition());
        }
    }

    /// <summary>
    /// The test returns as soon as one axis exceeds the limit. For example, a gap of 0.3 on x and
    /// 0.6 on y returns false without checking z.
    /// </summary>
    bool distanceCheckOfCollision(Vector3 PropTransform, Vector3 PlayerTransform)
    {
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
