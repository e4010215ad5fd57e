/*
 * Plays the button sound on click and opens vegetables_url, built in StartValues.
 */
using UnityEngine;

public class button_vegetables : MonoBehaviour {
	void OnMouseDown(){

		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.vegetables_url);
	}
}
