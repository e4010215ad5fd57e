/*
 * Plays the button sound on click and opens rate_url, the store link set in StartValues.
 */
using UnityEngine;

public class button_rate : MonoBehaviour {

	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.rate_url);
	}
}
