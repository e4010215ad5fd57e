/*
 * Plays the button sound on click and opens animals_url, built in StartValues.
 */
using UnityEngine;

public class button_animals : MonoBehaviour {
	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.animals_url);
	}
}
