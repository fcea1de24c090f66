/*
 * Holds a static Gamestarted flag; onmouseup_script toggles this component's enabled state.
 */
using UnityEngine;

public class popup_script : MonoBehaviour 
{
	public static bool Gamestarted;
	void Start () 
	{

	}
}
