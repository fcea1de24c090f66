/*
 * Slides a hint hand along x by a curve value sampled at the global game time, measured from where
 * it started. It updates only while visible.
 */
using UnityEngine;

public class HelpHand : MonoBehaviour {
	
	public AnimationCurve _curve;
	private Vector3 startPosition;
	private Vector3 tempPosition;
	
	// Use this for initialization
	void Start () {
		startPosition = transform.position;
	    enabled = false;
	}
	
	
	void Update () {
		tempPosition = transform.position;
		// Only x changes, always offset from the start position, so the motion never drifts over
		// time.
		tempPosition.x = startPosition.x + _curve.Evaluate(Time.time);
		transform.position = tempPosition;
	}
	
	
	void OnBecameVisible()
	{
	   enabled=true;
	}
	
	void OnBecameInvisible()
	{
	    enabled=false;
	}
}
