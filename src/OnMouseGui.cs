/*
 * Gives a 3D button press feedback. On mouse-over, it darkens the button's material color to mid
 * grey and plays a click sound at a camera position. On mouse-over exit, on any mouse-button
 * release and on each visibility change, it restores the original color.
 */
using UnityEngine;

public class OnMouseGui : MonoBehaviour {
    
	private Color temp,pressColor;
    public AudioClip ClickSound;
    public Transform AudioPlaceCam;
	// Use this for initialization
	void Start ()
    {
        // Reading material on a Renderer gives a per-object material instance, so the color
        // changes affect only this button.
        temp = GetComponent<Renderer>().material.color;
        pressColor = GetComponent<Renderer>().material.color;
        // Only red, green and blue are replaced; alpha keeps the original value.
        pressColor.r = 0.5f;
        pressColor.g = 0.5f;
        pressColor.b = 0.5f;
		enabled = false;
	}
	
	
	void Update ()
    {
		// Update runs only while the button is visible, so the release reset applies only to
		// on-screen buttons.
		if (AIS.InputX.GetMouseButtonUp(0))
        {
            GetComponent<Renderer>().material.color = temp;      
        }
	}
    
    void OnMouseEnter()
    {
        GetComponent<Renderer>().material.color = pressColor;
        // The clip plays at AudioPlaceCam's position at half volume, as a one-shot that needs no
        // AudioSource on the button.
        AudioSource.PlayClipAtPoint(ClickSound, AudioPlaceCam.position, 0.5f);
    }
    
    void OnMouseExit() 
    {
        GetComponent<Renderer>().material.color = temp;
    }
    
    
    void OnBecameVisible()
	{
		enabled=true;
        GetComponent<Renderer>().material.color = temp;
	}
	
	void OnBecameInvisible()
	{
        GetComponent<Renderer>().material.color = temp;
		enabled=false;
        // Of the listed names, only GoHomeButton and ResumeButton produce any effect: a log
        // message.
        if (transform.name.Equals("ReplayButton"))
        {
        }
        else if (transform.name.Equals("SettingButton") || transform.name.Equals("MeButton") || transform.name.Equals("ShopButton") || transform.name.Equals("MissionButton")|| transform.name.Equals("Help_Buttion"))
        {
        }
        else if (transform.name.Equals("GoHomeButton") || transform.name.Equals("ResumeButton"))
        {
            print("go home  button");
        }
	}
}
