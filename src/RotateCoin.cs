using UnityEngine;

public class RotateCoin : MonoBehaviour 
{
	public int startYCount=0;
	Transform myTransform; // If you are using Transform a lot it Is best to cache it for performance benefits
	
	Vector3 temp1;
	
	float rotateSpeed = 200.0f;
	void Start () 
	{
		enabled = false;

		temp1 = transform.eulerAngles;
		// startYCount staggers the starting angle in 22.5 degree steps. For example, a count of 4
		// gives 90 degrees more.
		temp1.y = temp1.y + (22.5f*startYCount);
		transform.eulerAngles = temp1;


		// Coin_Cube objects lose this component after the offset is applied, so they keep the
		// offset but never spin.
		if (this.gameObject.name.Contains ("Coin_Cube")) 
		{
			Destroy (this);
		}

	}
	void Update () 
	{
		temp1 = transform.eulerAngles;
		temp1.y += rotateSpeed * Time.deltaTime;
		transform.eulerAngles = temp1;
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
