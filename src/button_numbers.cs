/*
 * Plays the button sound on click and opens numbers_url, built in StartValues.
 */
using UnityEngine;

public class button_numbers : MonoBehaviour {
	void OnMouseDown(){

		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.numbers_url);
	}
}
