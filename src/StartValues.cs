/*
 * Sets up the start scene: requests ads, fills GlobalValues with the language, theme, store and
 * share links, button sound and level count, and shows the sound icon for the current sound state.
 * The link buttons and load_shapes read these fields, so the values they use come from here.
 */
using UnityEngine;
using GoogleMobileAds.Api;

public class StartValues : MonoBehaviour {


	
	public AudioClip button_sound; 
	
	GameObject sound_on_obj, sound_off_obj;
	
	// Use this for initialization
	void Start () {
		
		//admob's banner
		Chartboost.CBBinding.cacheInterstitial(null);
		// The ids are stored before the two ad calls below, so any read of them in those calls
		// sees these values.
		GlobalValues.banner_id="YOUR_ADMOB_BANNER_UNIT_ID";
		GlobalValues.inter_id="YOUR_ADMOB_INTERSTITIAL_UNIT_ID";
		// Both calls go to the component on the admob_controller object, and GameObject.Find
		// returns null if that object is not in the scene.
		GameObject.Find("admob_controller").GetComponent<GoogleMobileAdsDemoScript>().call_banner();
		GameObject.Find("admob_controller").GetComponent<GoogleMobileAdsDemoScript>().call_interstitial();
		//sound icons
		sound_on_obj=GameObject.Find("button_sound_on");
		sound_off_obj=GameObject.Find("button_sound_off");
		
		// game_language has to be set before the sibling links below, because each one appends it.
		GlobalValues.game_language="turkish";
		GlobalValues.theme_name="animals";
		GlobalValues.rate_url="market://details?id=com.zalsazo.learn_animals_turkish";
		GlobalValues.share_url="https://play.google.com/store/apps/details?id=com.zalsazo.learn_animals_turkish";
		
		GlobalValues.button_sound=button_sound;
		GlobalValues.level_count=3;
		
		
		
		// Each sibling link is "learn_<theme>_" plus the language, e.g. turkish gives
		// "com.zalsazo.learn_fruits_turkish".
		GlobalValues.animals_url="market://details?id=com.zalsazo.learn_animals_"+GlobalValues.game_language;
		GlobalValues.bodyparts_url="market://details?id=com.zalsazo.learn_bodyparts_"+GlobalValues.game_language;
		GlobalValues.fruits_url="market://details?id=com.zalsazo.learn_fruits_"+GlobalValues.game_language;
		GlobalValues.vegetables_url="market://details?id=com.zalsazo.learn_vegetables_"+GlobalValues.game_language;
		GlobalValues.vehicles_url="market://details?id=com.zalsazo.learn_vehicles_"+GlobalValues.game_language;
		GlobalValues.numbers_url="market://details?id=com.zalsazo.learn_numbers_"+GlobalValues.game_language;
		GlobalValues.occupations_url="market://details?id=com.zalsazo.learn_occupations_"+GlobalValues.game_language;
		GlobalValues.colors_url="market://details?id=com.zalsazo.learn_colors_"+GlobalValues.game_language;
		GlobalValues.sports_url="market://details?id=com.zalsazo.learn_sports_"+GlobalValues.game_language;
		GlobalValues.clothes_url="market://details?id=com.zalsazo.learn_clothes_"+GlobalValues.game_language;

		
		
		
		// Each share link appends share_url, so share_url must be assigned first, as it is above.
		GlobalValues.facebook_url="http://api.addthis.com/oexchange/0.8/forward/facebook/offer?url="+GlobalValues.share_url;
		GlobalValues.twitter_url="http://api.addthis.com/oexchange/0.8/forward/twitter/offer?url="+GlobalValues.share_url;
		GlobalValues.linkedin_url="http://api.addthis.com/oexchange/0.8/forward/linkedin/offer?url="+GlobalValues.share_url;
		GlobalValues.google_url="http://api.addthis.com/oexchange/0.8/forward/googleplus/offer?url="+GlobalValues.share_url;
		GlobalValues.pinterest_url="http://api.addthis.com/oexchange/0.8/forward/pinterest/offer?url="+GlobalValues.share_url;
		
		// Sound is forced on only while game_start_sound is true, and the flag is then cleared, so
		// later loads of this scene keep the sound_status the player chose.
		if (GlobalValues.game_start_sound==true){
			GlobalValues.game_start_sound=false;
			GlobalValues.sound_status=true;
		}
		
		// Every load of the start scene resets the chosen set to set1.
		GlobalValues.selected_set_name="set1";
		
		//sound icon automation
		if (GlobalValues.sound_status==true){
			sound_off_obj.renderer.enabled=false;
			sound_off_obj.collider.enabled=false;
			sound_on_obj.renderer.enabled=true;
			sound_on_obj.collider.enabled=true;
		}
		else{
			sound_off_obj.renderer.enabled=true;
			sound_off_obj.collider.enabled=true;
			sound_on_obj.renderer.enabled=false;
			sound_on_obj.collider.enabled=false;
		}
		
		
	}
}
