using UnityEngine;

/// <summary>
/// Holds no behaviour; the sound toggles are button_sound_on and button_sound_off.
/// </summary>
public class button_sound : MonoBehaviour {
	

	// Use this for initialization
	void Start () {
		
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
