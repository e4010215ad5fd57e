/*
 * On click, shows sound_off_obj with its collider, hides sound_on_obj and turns off its collider,
 * and sets sound_status false.
 */
using UnityEngine;

public class button_sound_on : MonoBehaviour {
	
	
	public GameObject sound_on_obj;
	public GameObject sound_off_obj;
	
	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);

		sound_off_obj.renderer.enabled=true;
		sound_off_obj.collider.enabled=true;

		sound_on_obj.renderer.enabled=false;
		sound_on_obj.collider.enabled=false;
		
		GlobalValues.sound_status=false;
	}
}
