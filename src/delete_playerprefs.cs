/*
 * Clears every stored PlayerPrefs key as soon as the object starts.
 */
using UnityEngine;


	public class delete_playerprefs : MonoBehaviour {

		void Start () {
		PlayerPrefs.DeleteAll();
		print("playerprefs deleted");
		}
		void Update() {
		
		}
	}
