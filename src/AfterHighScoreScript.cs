/*
 * Shows a high-score screen and, on the first mouse-button release, hands control back to the
 * game-over sequence. While it is enabled, the shared pause-GUI flag stays off. The release places
 * the game-over player model at a fixed pose and enables GameOverPlayerAnimation, which picks a
 * random clip. It then re-enables the pause GUI and has the player script start coin-based score
 * counting 0.7 seconds later.
 */
using UnityEngine;

public class AfterHighScoreScript : MonoBehaviour {
    
    public PlayerMove_V_2 playerScript;
    public GameOverPlayerAnimation PlayerAniMationScript;
    public Transform PlayerAtGameOverScreen;
    
	void OnEnable()
    {
        // The flag is static and shared by every script, so the pause GUI stays unavailable until
        // the click handler below sets it back to true.
        PauseTime_GUI.isGuiEnable = false;
    }
    
    
	void Update () {
		if (AIS.InputX.GetMouseButtonUp(0))
        {
            // Deactivating the object does not stop the rest of this block; the remaining lines
            // still run in the same frame.
            this.gameObject.SetActive(false);
            PlayerAtGameOverScreen.position = new Vector3(97.70227f,-0.5695245f,54.0701f);
            PlayerAtGameOverScreen.eulerAngles  = Vector3.zero;
            PlayerAniMationScript.enabled = true;
            PauseTime_GUI.isGuiEnable = true;
            // Invoke calls the method by its string name after the delay, so renaming
            // ScoreCountingWithCoin would silently break this call.
            playerScript.Invoke("ScoreCountingWithCoin",0.7f);
            this.enabled = false;
        }
	}
}
