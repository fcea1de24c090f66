using UnityEngine;

public class RotateStar : MonoBehaviour 
{
	Transform myTransform; // If you are using Transform a lot it Is best to cache it for performance benefits
	
	Vector3 temp1;
	
	public float rotateSpeed = 60f;
	
	/// <summary>
	/// Disabled until visible. It spins about local z at rotateSpeed degrees per second, which is
	/// set in the inspector.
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
