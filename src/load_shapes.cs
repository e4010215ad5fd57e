/*
 * Runs the picture quiz. Each round shows texture_count cards drawn from a pool loaded for the
 * current language, theme and set, plays the prompt for one chosen card, and then waits for a
 * click. Start reads those settings from GlobalValues, loads the pool and the voices, and starts
 * NewTurn. Update passes each left click to game_code, which checks the card that was hit. A
 * correct pick plays praise, shrinks the pool and starts a new round. A wrong pick hides that card
 * and plays the prompt again.
 */
using System.Collections;
using UnityEngine;
using System.Linq;


public class load_shapes : MonoBehaviour {
	
	GameObject sound_on_obj, sound_off_obj;
	
	public string game_language;
	public string set_name;
	public string theme_name;
	Object info_texture;
	Object[] all_textures,game_textures;
	GameObject[] cards;
	int i,k;
	public int texture_count=4;
	int selected_card_number;
	AudioClip InfoSound;
	public AudioClip FailSound;
	public AudioClip SuccessSound;
	/// <summary>
	/// True while game_code is playing feedback; clicks that arrive during that time are ignored.
	/// </summary>
	bool disable_everything;
	
	Object[] all_yes_voices;
	Object[] all_no_voices;
	
	
	
	IEnumerator NewTurn()
	{
		// The pool goes through GlobalValues.Shuffle before the first texture_count entries are
		// taken, so each round's pictures follow the pool's new order.
		GlobalValues.Shuffle(all_textures);
		game_textures= all_textures.Take(texture_count).ToArray();
		// Sorting by name gives each card a fixed slot, so cards[i] gets game_textures[i] and the
		// position set below.
		cards= GameObject.FindGameObjectsWithTag("card").OrderBy(go=>go.name).ToArray();
		
		
		
		// The slots run clockwise from top left, and indexing them needs at least four objects
		// tagged card.
		cards[0].transform.position=new Vector3(-1.5f,1f,0);
		cards[1].transform.position=new Vector3(1.2f,1f,0);
		cards[2].transform.position=new Vector3(1.2f,-1.4f,0);
		cards[3].transform.position=new Vector3(-1.5f,-1.4f,0);
		
		
		// Integer Range leaves out the top value, so the answer is card 1 to 4, counted from one
		// to match the Card names.
		selected_card_number=UnityEngine.Random.Range(1,5);
		k=1;
		for (i=0;i<texture_count;i++)
		{
			cards[i].renderer.material.mainTexture=game_textures[i] as Texture;
			cards[i].renderer.enabled=true;
			cards[i].collider.enabled=true;
			// Example: if card 3 is chosen, slots 0 and 1 get cross_icon1 and cross_icon2, slot 2
			// gets check_icon, and slot 3 gets cross_icon3.
			if (selected_card_number==(i+1))
			{
				GameObject.Find("check_icon").transform.position=cards[i].transform.position;	
			}
			else
			{
				GameObject.Find("cross_icon"+k.ToString()).transform.position=cards[i].transform.position;
				k++;
			}
		}
		
		
		// The prompt image is looked up in images_t under the same path, using the name of the
		// chosen card's texture.
		info_texture=Resources.Load(game_language+"/"+theme_name+"/"+set_name+"/images_t/"+GameObject.Find("Card"+selected_card_number.ToString()).renderer.material.mainTexture.name,typeof(Texture));
		GameObject.Find("InfoImage").renderer.material.mainTexture=info_texture as Texture;
		
		
		// Cards ignore clicks until the spoken prompt ends; with sound off they are turned back on
		// at once.
		Cards_EnableDisableColliders(false);
		
		
		if (GlobalValues.sound_status==true){
			InfoSound=(AudioClip) Resources.Load(game_language+"/"+theme_name+"/"+set_name+"/sounds/"+GameObject.Find("Card"+selected_card_number.ToString()).renderer.material.mainTexture.name,typeof(AudioClip)); //burada info seslerinden biri çağrılacak
			audio.PlayOneShot(InfoSound);
			yield return new WaitForSeconds(InfoSound.length);
		}
		
		
		
		Cards_EnableDisableColliders(true);
	}
	
	void GetVoices()
	{
		// PlayRandomVoice uses only these counts and then loads clips named yes or no plus an
		// index, so each index below the count needs a clip of that name.
		all_yes_voices = Resources.LoadAll(game_language+"/voices/yes", typeof(AudioClip)); 
		all_no_voices = Resources.LoadAll(game_language+"/voices/no", typeof(AudioClip)); 
		Debug.Log("voices "+all_yes_voices.Length+" "+all_no_voices.Length);
	}
	
	/// <summary>
	/// Range(0, Length) excludes the top value, so with 5 clips any of yes0..yes4 or no0..no4 can
	/// be picked.
	/// </summary>
	IEnumerator PlayRandomVoice(string voice_type)
	{
		if (voice_type=="yes"){
			int random_voice_index=UnityEngine.Random.Range(0,all_yes_voices.Length);
			InfoSound=(AudioClip) Resources.Load(game_language+"/voices/yes/yes"+random_voice_index,typeof(AudioClip)); 
			audio.PlayOneShot(InfoSound);
		}
		else if (voice_type=="no"){
			int random_voice_index=UnityEngine.Random.Range(0,all_no_voices.Length);
			InfoSound=(AudioClip) Resources.Load(game_language+"/voices/no/no"+random_voice_index,typeof(AudioClip)); 
			audio.PlayOneShot(InfoSound);
			
		}
		yield return new WaitForSeconds(InfoSound.length);
	}
	
	
	void Start (){
		
		
		
		//sound icon controller
		sound_on_obj=GameObject.Find("button_sound_on");
		sound_off_obj=GameObject.Find("button_sound_off");
		
		if (GlobalValues.sound_status==true){
			sound_off_obj.renderer.enabled=false;
			sound_off_obj.collider.enabled=false;
			sound_on_obj.renderer.enabled=true;
			sound_on_obj.collider.enabled=true;
		}
		else
		{
			sound_off_obj.renderer.enabled=true;
			sound_off_obj.collider.enabled=true;
			sound_on_obj.renderer.enabled=false;
			sound_on_obj.collider.enabled=false;
		}
		
		
		disable_everything=false;
		
		// These public fields are overwritten from GlobalValues, so any Inspector values are
		// replaced before anything is loaded.
		game_language=GlobalValues.game_language;
		set_name=GlobalValues.selected_set_name;
		theme_name=GlobalValues.theme_name;
		GetVoices();
		
		// Example: turkish, animals and set1 give the pool path turkish/animals/set1/images.
		all_textures = Resources.LoadAll(game_language+"/"+theme_name+"/"+set_name+"/images", typeof(Texture)); 
		
		Debug.Log(all_textures.Length);
		

		StartCoroutine(NewTurn());
	}
	
	void Update()
	{
		
		// Escape leaves the quiz for the test_menu scene.
		if (Input.GetKeyDown(KeyCode.Escape)) {
			Application.LoadLevel("test_menu");
			
		}
		
		
		// Every left click starts a game_code coroutine, and disable_everything decides whether
		// that coroutine acts.
		if (Input.GetMouseButtonDown(0))
		{
			
			StartCoroutine(game_code());
		}
		
		
	}
	
	/// <summary>
	/// Switches card colliders on or off so clicks cannot reach cards during prompts and feedback;
	/// a hidden card stays off.
	/// </summary>
	void Cards_EnableDisableColliders(bool enable)
	{
		for (i=0;i<cards.Length;i++)
		{
			cards[i].collider.enabled=enable && cards[i].renderer.enabled;
		}
		
	}
	
	
	/// <summary>
	/// Casts a ray from the mouse. A hit on the chosen Card scores, a hit on any other object
	/// tagged card counts as a miss, and anything else does nothing.
	/// </summary>
	IEnumerator game_code()//control selected item
	{
		Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
		RaycastHit hit;
		if(Physics.Raycast(ray,out hit))
		{
			if (hit.collider!= null && disable_everything==false)   //mouse ile en önde olan objeye çıkıyor sadece
			{
				if (hit.collider.name=="Card"+selected_card_number.ToString()){
					disable_everything=true;
					Cards_EnableDisableColliders(false);
					// The right card is enlarged and centred during the praise. Only its scale is
					// reset below; NewTurn puts it back in position.
					GameObject.Find(hit.collider.name).transform.localScale=Vector3.one*5.5f;
                    GameObject.Find(hit.collider.name).transform.position=new Vector3(0,0.25f,0);
					
					GameObject.Find("check_icon").transform.position= new Vector3 (GameObject.Find(hit.collider.name).transform.position.x,GameObject.Find(hit.collider.name).transform.position.y,-3);
					// With sound on, the pause lasts the success clip and then a random yes voice;
					// with sound off it is a fixed 0.7 seconds.
					if (GlobalValues.sound_status==true){
						audio.PlayOneShot(SuccessSound);
						yield return new WaitForSeconds(SuccessSound.length);
						yield return StartCoroutine(PlayRandomVoice("yes"));
					}
					else{
						yield return new WaitForSeconds(0.7f);
					}
					GameObject.Find(hit.collider.name).transform.localScale=Vector3.one*2f;
					Cards_EnableDisableColliders(true);
					
					disable_everything=false;
					
					Debug.Log("selected card"+game_textures[selected_card_number-1].name);
					
					// Once texture_count or fewer pictures remain, the full set reloads so the next
					// round has a full set of cards.
					if (all_textures.Length<=texture_count){
						GameObject.Find("loading_icon").renderer.enabled=true;
						all_textures=Resources.LoadAll(game_language+"/"+theme_name+"/"+set_name+"/images", typeof(Texture));
						GameObject.Find("loading_icon").renderer.enabled=false;
					}
					else
					{
						// Otherwise the picture just answered is removed. Example: a pool of 10
						// drops by one per correct round down to 4, and the next correct answer
						// reloads all 10.
						System.Collections.Generic.List<UnityEngine.Object> objs = new System.Collections.Generic.List<UnityEngine.Object>(all_textures);
						objs.Remove(game_textures[selected_card_number-1]);
						all_textures =objs.ToArray();
						
					}
					
					Debug.Log(all_textures.Length);
					
					// The next round runs in a new coroutine, and this one ends here.
					StartCoroutine(NewTurn());
				}
				else if (hit.collider.tag=="card"){
					Debug.Log(hit.collider.name);
					disable_everything=true;
					Cards_EnableDisableColliders(false);
					// The wrong card stays hidden for the rest of the round; NewTurn shows it
					// again.
					GameObject.Find(hit.collider.name).renderer.enabled=false;
					GameObject.Find(hit.collider.name).collider.enabled=false;
					
					if (GlobalValues.sound_status==true){
						// With sound on, a random no voice plays to its end, then the right card's
						// prompt plays again.
						yield return StartCoroutine(PlayRandomVoice("no"));
						InfoSound=(AudioClip) Resources.Load(game_language+"/"+theme_name+"/"+set_name+"/sounds/"+GameObject.Find("Card"+selected_card_number.ToString()).renderer.material.mainTexture.name,typeof(AudioClip)); //burada info seslerinden biri çağrılacak
						audio.PlayOneShot(InfoSound);						
						yield return new WaitForSeconds(InfoSound.length);
					}
					
					// This brings back only the cards still shown, because the helper skips hidden
					// ones.
					Cards_EnableDisableColliders(true);
					GameObject.Find(hit.collider.name).renderer.enabled=false;
					GameObject.Find(hit.collider.name).collider.enabled=false;
					disable_everything=false;
				}
			}
		}
	}
}
