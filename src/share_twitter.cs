/*
 * Plays the button sound on click and opens twitter_url, built in StartValues.
 */
using UnityEngine;

public class share_twitter : MonoBehaviour {
	
	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.OpenURL(GlobalValues.twitter_url);
	}
}
