/*
 * On click, hides sound_off_obj and turns off its collider, shows sound_on_obj with its collider,
 * and sets sound_status true.
 */
using UnityEngine;

public class button_sound_off : MonoBehaviour {

	public GameObject sound_on_obj;
	public GameObject sound_off_obj;
	
	void OnMouseDown(){
		audio.PlayOneShot(GlobalValues.button_sound);

		sound_off_obj.renderer.enabled=false;
		sound_off_obj.collider.enabled=false;
		
		sound_on_obj.renderer.enabled=true;
		sound_on_obj.collider.enabled=true;
		
		GlobalValues.sound_status=true;
	}
}
