using UnityEngine;
using System.Collections;

public class TapObjectShakeOnVisible : MonoBehaviour {

	public GameObject me;
	// Use this for initialization
	void Start () 
	{
		enabled = false;
	
	}
	
	void OnBecameVisible()
	{
		enabled = true;
		// A chain still waiting from the last time in view ends here, so only one runs.
		StopAllCoroutines();
		StartCoroutine(WaitForSomeTimeForShake());
	}

	void OnBecameInvisible()
	{
		enabled = false;
	}

	/// <summary>
	/// Shakes every 4 s. enabled is checked only after each shake, so the chain ends one shake
	/// after the object leaves view.
	/// </summary>
	IEnumerator WaitForSomeTimeForShake()
	{
		yield return new WaitForSeconds(4f);
		iTween.ShakePosition(me,new Vector3(0.05f,0.05f,0f),0.5f);
		if(enabled)
		{
		StartCoroutine(WaitForSomeTimeForShake());
		}
	}

}
