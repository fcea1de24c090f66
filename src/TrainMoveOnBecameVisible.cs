/*
 * Moves the object along +z at 3 units per second, only while a camera sees it.
 */
using UnityEngine;

public class TrainMoveOnBecameVisible : MonoBehaviour
{
	Transform myTransform;
	// Use this for initialization
	void Start () 
	{
		// Cached before Start disables the component, so Update runs only after OnBecameVisible.
		myTransform = this.gameObject.transform;
		enabled = false;
	}
	
	Vector3 tempPosition;
	void Update () 
	{
		tempPosition = myTransform.position;
		tempPosition.z = tempPosition.z + 3 * Time.deltaTime;
		myTransform.position = tempPosition;
	}

	void OnBecameVisible()
	{
		enabled = true;
	}
	
	void OnBecameInvisible()
	{
		enabled = false;
	}
}
