/*
 * Plays the button sound on click and opens linkedin_url, built in StartValues.
 */
using UnityEngine;

public class share_linkedin : MonoBehaviour {
	
	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.linkedin_url);
	}
}
