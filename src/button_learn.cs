/*
 * Logs the click, plays the button sound, shows loading_icon, then loads the learn_menu scene.
 */
using UnityEngine;

public class button_learn : MonoBehaviour {
	
	void OnMouseDown(){
		Debug.Log("learn click");
		audio.PlayOneShot(GlobalValues.button_sound);
		GameObject.Find("loading_icon").renderer.enabled=true;
		Application.LoadLevel("learn_menu");
	}
}
