/*
 * Uses a trigger on a map segment to ask the shared map generator for the next segment after this
 * one. Each time the player cube passes through, it also speeds up the run and raises the footstep
 * pitch.
 */
using UnityEngine;

public class CallingMapGenerationFunctionRandom : MonoBehaviour {
    
    public RandamMapGenerator mp1;
    public int myMapID;

    public AudioSource PlayeFootAudioSource;
    
	void Start () {
        // The generator is looked up by object name once in Start, so an object named MapGenerator
        // must exist in the scene before any trigger fires.
        mp1 = GameObject.Find("MapGenerator").GetComponent("RandamMapGenerator") as RandamMapGenerator;
	}
    
    
    void OnTriggerEnter(Collider col)
    {
        if(col.gameObject.name == "MymanCube")
        {
            mp1.generateNextMepAtEndOfAllMap(myMapID);
            // Speed rises by 0.3 only while it is at most 10.8, so it settles just above that. For
            // example, 10.8 becomes 11.1 and then stops growing; speedCasted truncates it, so 10.5
            // gives 10.
            if (PlayerMove_V_2.speed <= 10.8f)
            {
                PlayerMove_V_2.speed += 0.3f;
                PlayerMove_V_2.speedCasted = (int)PlayerMove_V_2.speed;
                PlayeFootAudioSource.pitch +=  .01f;
            }
        }
    }
    
}
