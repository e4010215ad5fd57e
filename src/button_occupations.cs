/*
 * Plays the button sound on click and opens occupations_url, built in StartValues.
 */
using UnityEngine;

public class button_occupations : MonoBehaviour {
	void OnMouseDown(){
		
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.occupations_url);
	}
}
