/*
 * Moves a hint object back and forth along a single axis. The offset comes from an animation curve
 * sampled at the global game time and is applied relative to the object's start position. The
 * motion runs only while the object is visible.
 */
using UnityEngine;

public class FingerMoveAtFirstScene : MonoBehaviour {
    
	public AnimationCurve UpDownLeftRight;
    Vector3 tempPosition;
    Vector3 ObjectStartTransformPosition;

    public int directionCount;
    
	// Use this for initialization
	void Start () {
	    
        tempPosition = gameObject.transform.position;
        ObjectStartTransformPosition = gameObject.transform.position;
        // It starts disabled, so Update runs only after OnBecameVisible enables it.
        enabled=false;
	}
	
	
	void Update () {			
        tempPosition = gameObject.transform.position;
        // A directionCount of 1 moves toward negative x, 2 toward positive x, 3 toward negative y
        // and 4 toward positive y. Any other value leaves the position unchanged. For example,
        // with a start x of 5, a curve value of 0.2 and case 1, x becomes 4.8.
        switch (directionCount)
        {
            case 1:
                // Evaluating at Time.time rather than a local timer keeps every object sharing
                // this curve in step; repetition depends on the curve's wrap mode.
                tempPosition.x = -UpDownLeftRight.Evaluate(Time.time)+ObjectStartTransformPosition.x;
                break;
            
            case 2:
                tempPosition.x = UpDownLeftRight.Evaluate(Time.time) + ObjectStartTransformPosition.x;
                break;
            
            case 3:
                tempPosition.y = -UpDownLeftRight.Evaluate(Time.time) + ObjectStartTransformPosition.y;
                break;
            
            case 4:
                tempPosition.y = UpDownLeftRight.Evaluate(Time.time) + ObjectStartTransformPosition.y;
                break;
        }
		gameObject.transform.position = tempPosition;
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
