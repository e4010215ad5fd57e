/*
 * Plays the button sound on click and opens facebook_url, built in StartValues.
 */
using UnityEngine;

public class share_facebook : MonoBehaviour {
	
	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.facebook_url);
	}
}
