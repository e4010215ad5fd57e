using UnityEngine;

/// <summary>
/// Settings shared between scenes: StartValues fills them on the start scene, the buttons and the
/// quiz read them.
/// </summary>
public class GlobalValues {
	
	public static string banner_id, inter_id;
	public static string game_language, theme_name, selected_set_name;
	public static string rate_url, share_url;
	public static string animals_url, bodyparts_url, fruits_url, vegetables_url, vehicles_url;
	public static string numbers_url, occupations_url, colors_url, sports_url, clothes_url;
	public static string facebook_url, twitter_url, linkedin_url, google_url, pinterest_url;
	public static AudioClip button_sound;
	public static int level_count;
	public static bool sound_status;
	// True until StartValues first runs, which then forces sound on once.
	public static bool game_start_sound=true;
	
	/// <summary>
	/// Shuffles in place (Fisher-Yates).
	/// </summary>
	public static void Shuffle(Object[] items){
		for (int i=items.Length-1;i>0;i--){
			int j=Random.Range(0,i+1);
			Object item=items[i];
			items[i]=items[j];
			items[j]=item;
		}
	}
}
