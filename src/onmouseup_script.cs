/*
 * On a completed click, matches this object's exact name to enable or disable popup_script on the
 * shared popup object and to report that the home view started or ended.
 */
using UnityEngine;

public class onmouseup_script : MonoBehaviour 
{

	void OnMouseUpAsButton()
	

	{

		// Name matching is exact and case-sensitive; any other name does nothing.
		if(transform.name.Equals("ReplayButton"))
		{
			PowerManagerScript.instance.popup_object.GetComponent<popup_script>().enabled =false;
			
		}

		else if(transform.name.Equals("SettingButton") || transform.name.Equals("MeButton")
			|| transform.name.Equals("ShopButton") || transform.name.Equals("MissionButton") || transform.name.Equals("Help_Buttion"))
		{
			PRIDALINExitPopupInteraction.HomeViewEnded();
			PowerManagerScript.instance.popup_object.GetComponent<popup_script>().enabled =false;
		}
		else if(transform.name.Equals("GoHomeButton") || transform.name.Equals("ResumeButton"))
		{
			PowerManagerScript.instance.popup_object.GetComponent<popup_script>().enabled =true;
			PRIDALINExitPopupInteraction.HomeViewStarted();
			print ("go home  button");
		}


	}
}
