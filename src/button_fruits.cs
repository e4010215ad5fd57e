/*
 * Plays the button sound on click and opens fruits_url, built in StartValues.
 */
using UnityEngine;

public class button_fruits : MonoBehaviour {
	void OnMouseDown(){

		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.fruits_url);
	}
}
