/*
 * Grows a message box from a tiny scale up to a fixed full scale over a quarter second each time
 * it is enabled.
 */
using UnityEngine;
using System.Collections;

public class MessageBoxPingPongScale : MonoBehaviour {
	Vector3 startScale = new Vector3(135.7893f, 79.07191f, 44.02546f)	;
	void OnEnable () 
	{
		StartCoroutine(CR_DoScale(new Vector3(0.1f,0.1f,0.1f), startScale, .25f)); 
	}
	void OnDisable()
	{
	}
	void Start () 
	{
		startScale = new Vector3(135.7893f, 79.07191f, 44.02546f)	;
	}
	void scaleUpMessageBox()
	{
	}
	void scaleDownMessageBox()
	{
	}
	/// <summary>
	/// The do-while sets the scale at least once, starting at the start scale because t is 0. It
	/// then advances by the frame time until totalTime passes. For example, at 60 frames per
	/// second, 0.25 seconds takes about 15 frames.
	/// </summary>
	IEnumerator CR_DoScale(Vector3 start, Vector3 end, float totalTime)
	{
		float t = 0.0f;
		do 
		{
			transform.localScale = Vector3.Lerp(start, end, t/totalTime);
			yield return null;
		     t += Time.deltaTime;
		} while (t < totalTime);

		// The last loop step can stop short of t equal to totalTime, so the scale is forced
		// exactly to the end value.
		gameObject.transform.localScale = end;
	}
}
