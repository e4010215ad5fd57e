/*
 * Plays the button sound on click and opens vehicles_url, built in StartValues.
 */
using UnityEngine;

public class button_vehicles : MonoBehaviour {
	void OnMouseDown(){

		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.vehicles_url);
	}
}
