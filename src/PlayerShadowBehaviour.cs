/*
 * Keeps a shadow object under the player by copying the player's x and z every frame while keeping
 * its own height.
 */
using UnityEngine;

public class PlayerShadowBehaviour : MonoBehaviour {
public Transform Player;
    private Transform myTransform;
    private Vector3 tempPosition;
    
    
	void Start () {
		myTransform = transform;
        tempPosition = myTransform.position;
	}
	
	
	void Update () {
		tempPosition = myTransform.position;
        // The 0.01 offset in z keeps the shadow just behind the player rather than exactly at its
        // position.
        tempPosition.z = Player.position.z-0.01f;
        tempPosition.x = Player.position.x;
        myTransform.position = tempPosition;
	}
    
}
