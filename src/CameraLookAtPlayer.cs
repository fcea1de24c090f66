using UnityEngine;

/// <summary>
/// Turns its object toward the player while enabled; TapToStart turns it off when the run starts.
/// </summary>
public class CameraLookAtPlayer : MonoBehaviour {

	public Transform Player;

	void Update ()
	{
		transform.LookAt(Player);
	}
}
