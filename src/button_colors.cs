/*
 * Plays the button sound on click and opens colors_url, built in StartValues.
 */
using UnityEngine;

public class button_colors : MonoBehaviour {
	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.colors_url);
	}
}
