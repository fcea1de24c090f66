/*
 * Keeps a prop's Rigidbody kinematic and the component disabled while the prop is off screen. The
 * Rigidbody turns dynamic only while the prop is visible. Road blocks named -Road_Bloack_2 give
 * their first child a ColliderMangerCallBack, so that child's visibility drives this object
 * through the underscore-prefixed methods. A Car touching the player stops the run.
 */
using UnityEngine;

public class ColliderManager : MonoBehaviour {
    bool added;
	// Use this for initialization
	void Start () {   
        // The added flag ensures that at most one callback component is attached to the child.
        if (!added)
        {
            added = true;
            if (name == "-Road_Bloack_2" && transform.childCount>0)
            {
                transform.GetChild(0).gameObject.AddComponent<ColliderMangerCallBack>().callBack = this;
            }
        }
        // This component starts disabled and kinematic, and only a visibility message turns
        // physics back on.
        enabled = false;
		GetComponent<Rigidbody>().isKinematic = true;
	}
    
    
	void OnCollisionEnter(Collision collision)
	{
        // The check needs both names to match exactly: only an object named Car that hits
        // playerPosition sets the shared player speed to zero.
        if (collision.gameObject.name == "playerPosition" && gameObject.name == "Car")
        {
            PlayerMove_V_2.speed = 0.0f;
        }
	}
    
    /// <summary>
    /// These two methods match the ones below; they exist so the child's callback can forward its
    /// own visibility.
    /// </summary>
    public void _OnBecameVisible()
    {
        enabled = true;
        GetComponent<Rigidbody>().isKinematic = false;
    }

    public void _OnBecameInvisible()
    {
        GetComponent<Rigidbody>().isKinematic = true;
        enabled = false;
    }
    public void OnBecameVisible()
    {
        enabled = true;
        GetComponent<Rigidbody>().isKinematic = false;
    }

    public void OnBecameInvisible()
    {
        GetComponent<Rigidbody>().isKinematic = true;
        enabled = false;
    }
}
