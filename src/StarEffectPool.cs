/*
 * Plays pooled star effects at a fixed point and cycles through five coin pickup sounds, one step
 * per call to blow_Star_Particle.
 */
using UnityEngine;
using System.Collections.Generic;
public class StarEffectPool : MonoBehaviour 
{
	public List<GameObject> myEffectList=new List<GameObject>();

	int effectCounter=0;
	int coinClipCounter=0;
	public Transform blowPosition;
	Vector3 blowPositionVector;
	public AudioClip PickUpCoin_1;
	public AudioClip PickUpCoin_2;
	public AudioClip PickUpCoin_3;
	public AudioClip PickUpCoin_4;
	public AudioClip PickUpCoin_5;
	public Transform CameraPositon;

	void Start () 
	{
		// Read only once here, so later movement of blowPosition does not move the effects.
		blowPositionVector = blowPosition.position;
		for (int i=0; i<myEffectList.Count; i++) 
		{
			myEffectList [i].SetActive (false);
		}
		effectCounter = 0;
		coinClipCounter = 0;
	}

	public void blow_Star_Particle()
	{
		// Round-robin reuse: with three effects, calls use indices 0, 1, 2, 0 and so on, and an
		// effect that is still active is simply repositioned.
		myEffectList[effectCounter].transform.position = blowPositionVector;
		myEffectList [effectCounter].SetActive (true);
		if (effectCounter == myEffectList.Count - 1) 
		{
			effectCounter = 0;
		} else 
		{
			effectCounter++;
		}

		// this is for the sound of collecting coins
		coinClipCounter++;
		// The counter runs 1 to 5 and case 5 resets it to 0, so the clips play in order 1 through
		// 5 and repeat.
		switch (coinClipCounter)
		{
		case 1:
			{
				AudioSource.PlayClipAtPoint (PickUpCoin_1,CameraPositon.position,1f);
				break;
			}
		case 2:
			{
				AudioSource.PlayClipAtPoint (PickUpCoin_2,CameraPositon.position,1f);
				break;
			}
		case 3:
			{
				AudioSource.PlayClipAtPoint (PickUpCoin_3,CameraPositon.position,1f);
				break;
			}
		case 4:
			{
				AudioSource.PlayClipAtPoint (PickUpCoin_4,CameraPositon.position,1f);
				break;
			}
		case 5:
			{
				AudioSource.PlayClipAtPoint (PickUpCoin_5,CameraPositon.position,1f);
				coinClipCounter = 0;
				break;
			}
		}

	}

	
}
