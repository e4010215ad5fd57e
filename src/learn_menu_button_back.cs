/*
 * Plays the button sound, shows loading_icon, and returns to the start scene.
 */
using UnityEngine;

public class learn_menu_button_back : MonoBehaviour {

	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);
		GameObject.Find("loading_icon").renderer.enabled=true;
		Application.LoadLevel("start");  
		
	}
}
