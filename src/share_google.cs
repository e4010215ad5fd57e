/*
 * Plays the button sound on click and opens google_url, built in StartValues.
 */
using UnityEngine;

public class share_google : MonoBehaviour {
	
	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.google_url);
	}
}
