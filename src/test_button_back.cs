/*
 * Plays the button sound on click and returns to the test_menu scene.
 */
using UnityEngine;

public class test_button_back : MonoBehaviour {

	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);
		Application.LoadLevel("test_menu");  
		
	}
}
