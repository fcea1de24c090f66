/*
 * Plays one of six assigned clips, chosen at random, each time the component is enabled, always at
 * 0.8 speed. AfterHighScoreScript enables it when the high-score screen is dismissed, after Start
 * has switched it off.
 */
using UnityEngine;

public class GameOverPlayerAnimation : MonoBehaviour {

    public Animation MyAnimation;
	public AnimationClip Anim_1;
	public AnimationClip Anim_2;
	public AnimationClip Anim_3;
	public AnimationClip Anim_4;
	public AnimationClip Anim_5;
	public AnimationClip Anim_6;
	
	void Start()
    {
        enabled = false;
	}
	
	void OnEnable()
    {
        // The integer Random.Range excludes its upper bound, so this yields 1 to 6, each with
        // equal chance, and every case is reachable.
        switch(Random.Range(1,7))
        {
            case 1:
                MyAnimation.clip = Anim_1;
                // The speed is set through the AnimationState looked up by clip name on this
                // object's Animation component, so each clip must be registered there under its
                // own name.
                GetComponent<Animation>()[Anim_1.name].speed = 0.8f;
                MyAnimation.Play();
                break;
                
            case 2:
                MyAnimation.clip = Anim_2;
                GetComponent<Animation>()[Anim_2.name].speed = 0.8f;
                MyAnimation.Play();
                break;
                
            case 3:
                MyAnimation.clip = Anim_3;
                GetComponent<Animation>()[Anim_3.name].speed = 0.8f;
                MyAnimation.Play();
                break;
                
            case 4:
                MyAnimation.clip = Anim_4;
                GetComponent<Animation>()[Anim_4.name].speed = 0.8f;
                MyAnimation.Play();
                break;
                
            case 5:
                MyAnimation.clip = Anim_5;
                GetComponent<Animation>()[Anim_5.name].speed = 0.8f;
                MyAnimation.Play();
                break;
                
            case 6:
                MyAnimation.clip = Anim_6;
                GetComponent<Animation>()[Anim_6.name].speed = 0.8f;
                MyAnimation.Play();
                break;
        }
	}
}
