/*
 * Logs the click, plays the button sound, shows loading_icon, then loads the test_menu scene.
 */
using UnityEngine;

public class button_test : MonoBehaviour {

	void OnMouseDown(){
		Debug.Log("test click"); 
		audio.PlayOneShot(GlobalValues.button_sound);
		GameObject.Find("loading_icon").renderer.enabled=true;
		Application.LoadLevel("test_menu");  
	}
}
