/*
 * Plays the button sound, picks set3, shows loading_icon and loads the test scene.
 */
using UnityEngine;

public class test_menu_button_hard : MonoBehaviour {
	
	void OnMouseDown(){
		
		audio.PlayOneShot(GlobalValues.button_sound);
		GlobalValues.selected_set_name="set3"; 
		GameObject.Find("loading_icon").renderer.enabled=true;
		Application.LoadLevel("test");  
	}
}
