/*
 * Forwards its own renderer's visibility changes to the ColliderManager stored in callBack, which
 * ColliderManager assigns when it adds this component. It relies on the visibility messages still
 * reaching it after Start disables it.
 */
using UnityEngine;

public class ColliderMangerCallBack : MonoBehaviour {
    public ColliderManager callBack;
    // Use this for initialization
    void Start()
    {
        enabled = false;
    }

    void OnBecameVisible()
    {
        enabled = true;
        callBack._OnBecameVisible();
    }

    void OnBecameInvisible()
    {
        enabled = false;
        callBack._OnBecameInvisible();
    }
}
