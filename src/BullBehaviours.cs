using UnityEngine;

/// <summary>
/// Keeps the bull running after the runner while enabled. TapToStart enables it when a run starts
/// and PlayerMove_V_2 disables it on death.
/// </summary>
public class BullBehaviours : MonoBehaviour {

	public Transform Player;
	public AnimationClip BullRun;

	private Vector3 tempPosition;

	void OnEnable ()
	{
		GetComponent<Animation>().Play(BullRun.name);
	}

	void Update ()
	{
		// Frozen while paused, like the runner.
		if (Time.timeScale != 1)
		{
			return;
		}
		// Same lane as the runner and the runner's speed along -z, so the gap only grows by the
		// small +z steps of PlayerMove_V_2.BullGoingBehind.
		tempPosition = transform.position;
		tempPosition.x = Player.position.x;
		tempPosition.z -= PlayerMove_V_2.speed * Time.deltaTime;
		transform.position = tempPosition;
	}
}
