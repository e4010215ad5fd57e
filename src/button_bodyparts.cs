/*
 * Plays the button sound on click and opens bodyparts_url, built in StartValues.
 */
using UnityEngine;

public class button_bodyparts : MonoBehaviour {
	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.bodyparts_url);
	}
}
