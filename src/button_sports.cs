/*
 * Plays the button sound on click and opens sports_url, built in StartValues.
 */
using UnityEngine;

public class button_sports : MonoBehaviour {
	void OnMouseDown(){

		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.sports_url);
	}
}
