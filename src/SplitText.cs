using UnityEngine;
using AIS;					// Add to enable access to Multilanguage Scripts

/// <summary>
/// Lets the maximum text length of an AISLocalization on the same object be edited at run time.
/// </summary>
public class SplitText : MonoBehaviour {



	public AISLocalization  obj ;
	public float leanth ;
	public float oldLenth ;
	// Use this for initialization
	void Start () {
	
		// Throws in Start if the object has no AISLocalization component.
		obj = this.gameObject.GetComponent("AISLocalization") as AISLocalization;
		leanth = obj.TextMaxLength;
		oldLenth = leanth; 
	}
	
	// Update is called once per frame
	void Update () {
		// Writes only when the value changes, so the component is not set every frame.
		if(leanth != oldLenth)
		{
			obj.TextMaxLength = leanth;
			oldLenth = leanth;
		}

	}
}
