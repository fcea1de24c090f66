/*
 * Toggles and logs this component's enabled state as its renderer enters and leaves view.
 */
using UnityEngine;

public class VisibleONOFF : MonoBehaviour 
{
	
	void Start () 
	{
		
	}

	void OnBecameVisible()
	{
		enabled = true;
		Debug.Log("I am ON");
	}

	void OnBecameInvisible()
	{
		Debug.Log("I am OFF");
		enabled = false;
	}
}
