/*
 * Spins the object about its local z axis at 50 degrees per second while it is visible.
 */
using UnityEngine;

public class WindFarmRotate : MonoBehaviour 
{
	Transform myTransform;
	Vector3 tempPosition;
	void Start () 
	{
		myTransform = this.gameObject.transform;
		tempPosition = myTransform.localEulerAngles;
		enabled = false;

	}
	void Update () 
	{
		// The angle builds up in the vector cached at Start rather than being reread from the
		// transform.
		tempPosition.z = tempPosition.z + 50 * Time.deltaTime;
		myTransform.localEulerAngles = tempPosition;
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
