/*
 * Plays the button sound on click and opens clothes_url, built in StartValues.
 */
using UnityEngine;

public class button_clothes : MonoBehaviour {
	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.clothes_url);
	}
}
