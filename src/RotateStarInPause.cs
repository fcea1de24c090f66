using UnityEngine;

public class RotateStarInPause : MonoBehaviour 
{
	
	Transform myTransform; // If you are using Transform a lot it Is best to cache it for performance benefits
	
	Vector3 temp1;
	
	float rotateSpeed = 6000000f;
	/// <summary>
	/// Disabled until visible. The angle scales with Time.deltaTime, so a timeScale of 0 freezes
	/// the rotation.
	/// </summary>
	void Start () 
	{
		enabled = false;
	}
	void Update () 
	{
		transform.Rotate(Vector3.forward * rotateSpeed * Time.deltaTime);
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
