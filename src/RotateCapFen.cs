using UnityEngine;

public class RotateCapFen : MonoBehaviour 
{	
	Transform myTransform; // If you are using Transform a lot it Is best to cache it for performance benefits

	Vector3 temp1;
	
	float rotateSpeed = 1500.0f;
	/// <summary>
	/// Starts disabled, so Update spins the cap only while its renderer is visible.
	/// </summary>
	void Start () 
	{
		enabled = false;
	}
	void Update () 
	{
		transform.Rotate(Vector3.up * rotateSpeed * Time.deltaTime);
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
