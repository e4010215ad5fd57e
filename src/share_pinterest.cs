/*
 * Plays the button sound on click and opens pinterest_url, built in StartValues.
 */
using UnityEngine;

public class share_pinterest : MonoBehaviour {
	
	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.pinterest_url);
	}
}
