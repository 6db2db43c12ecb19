/*
 * Blows up this object either on trigger contact or when self_destruct is set. Each explosion
 * plays a sound, shows three explosion renderers, hides this object's own renderer, steps a
 * one-character enemy counter down once and adds points to a Text score, which is copied to
 * PlayerPrefs "player1_score". Setting triggered starts a timer in Update: at about one second the
 * explosion animations play, and at about three seconds this object is destroyed. Start has to
 * hide the explosion renderers first. A trigger hit also destroys the other object, unless that
 * object's name starts with "C".
 */
using UnityEngine;
using UnityEngine.UI; // you have to accept unity 4.6  install before using this : Unity -> Edit -> Project Settings -> Player -> Other Settings -> Script Define Symbols
 // then manual -> install ugui 

[System.Serializable]
public class destroy_hit : MonoBehaviour {
	public bool self_destruct;
	public  string destroyedobject ;
	public int points_destroy_this_object;
	public GameObject add_to_this_game_points;
	public GameObject count_enemies;
	public AudioClip explodeSound;
	public GameObject show_pit_explode;
	public GameObject fire_explode;
	public GameObject fire_explode_2;
	public Animator Anim;
	public Animator Anim2;
	public Animator Anim3;
	/// <summary>
	/// Set by both explosion paths; Update only advances the explosion timer while this is true.
	/// </summary>
	public bool triggered;
	/// <summary>
	/// Seconds since the explosion, built by adding the sampled frame time once per frame.
	/// </summary>
	public float timert4 ;
	/// <summary>
	/// Makes the one-second animations and sound fire a single time, even though that window covers
	/// many frames.
	/// </summary>
	public bool flagexp1 ;
	public bool flagexp2 ;
	/// <summary>
	/// Frame duration reused for several frames and refreshed every fifth frame by Update.
	/// </summary>
	public float timetemp ;
	public int timecount ;
	public destroy_hit(){

		destroyedobject = "none";
	}

	/// <summary>
	/// Builds a decimal value by reading digits left to right, for example "120" gives 0*10+1=1,
	/// 1*10+2=12, 12*10+0=120. An empty string returns 0.
	/// </summary>
	public int IntParseFast(string value)
	{
		int result=0;
		for (int i=0; i<value.Length; i++)
		{
			var temp=value[i];
			result = (int)(10*result + char.GetNumericValue(temp));
		}
		return result;
	}
	// Use this for initialization
	public void Start () {
		// Seeds the frame time so the timer can advance before the first resample.
		timetemp = Time.deltaTime;
		show_pit_explode.renderer.enabled = false;
		fire_explode.renderer.enabled = false;
		fire_explode_2.renderer.enabled = false;
	}

	public void  OnTriggerEnter (Collider other) {
		// A Collider's string form starts with its GameObject's name, so the first character
		// checked before destroying is the first letter of that name.
		destroyedobject = other + "";
		AudioSource.PlayClipAtPoint(explodeSound,transform.position);
		show_pit_explode.renderer.enabled = true;
		fire_explode.renderer.enabled = true;
		fire_explode_2.renderer.enabled = true;
		renderer.enabled = false;
		triggered = true;
		///show / add to the counter/////////////////////
		var tempgame= ((Text)count_enemies.GetComponent(typeof(Text))).text;
		if (tempgame.Substring(0,1) == "G")
		 	((Text)count_enemies.GetComponent(typeof(Text))).text = "F";
		if (tempgame.Substring(0,1) == "F")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "E";
		if (tempgame.Substring(0,1) == "E")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "D";
		if (tempgame.Substring(0,1) == "D")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "C";
		if (tempgame.Substring(0,1) == "C")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "B";
		if (tempgame.Substring(0,1) == "B")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "A";
		if (tempgame.Substring(0,1) == "A")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "9";
		if (tempgame.Substring(0,1) == "9")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "8";
		if (tempgame.Substring(0,1) == "8")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "7";
		if (tempgame.Substring(0,1) == "7")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "6";
		if (tempgame.Substring(0,1) == "6")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "5";
		if (tempgame.Substring(0,1) == "5")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "4";
		if (tempgame.Substring(0,1) == "4")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "3";
		if (tempgame.Substring(0,1) == "3")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "2";
		if (tempgame.Substring(0,1) == "2")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "1";
		if (tempgame.Substring(0,1) == "1")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "0";
		// add scores //
		var tempdestroyscore=((Text)add_to_this_game_points.GetComponent(typeof(Text))).text;
		// Example: a score text of "120" with points_destroy_this_object 30 becomes "150", and 150
		// is stored in "player1_score".
		int temp_integer= IntParseFast(tempdestroyscore);
		temp_integer +=points_destroy_this_object;
		((Text)add_to_this_game_points.GetComponent(typeof(Text))).text = temp_integer+"";
		PlayerPrefs.SetInt("player1_score",temp_integer);
		/////// ok now destroy the things we hit but maintain the back tail coin/////////
		if (!(destroyedobject.Substring(0,1) == "C"))
		Destroy(other.gameObject);
	}

	/// <summary>
	/// Has the same effects as OnTriggerEnter but without a collider: sound, explosion renderers, a
	/// counter step and points. No other object is destroyed.
	/// </summary>
	public void selfdetroy () {

		AudioSource.PlayClipAtPoint(explodeSound,transform.position);
		show_pit_explode.renderer.enabled = true;
		fire_explode.renderer.enabled = true;
		fire_explode_2.renderer.enabled = true;
		renderer.enabled = false;
		triggered = true;
		///show / add to the counter/////////////////////
		var tempgame= ((Text)count_enemies.GetComponent(typeof(Text))).text;
		if (tempgame.Substring(0,1) == "G")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "F";
		if (tempgame.Substring(0,1) == "F")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "E";
		if (tempgame.Substring(0,1) == "E")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "D";
		if (tempgame.Substring(0,1) == "D")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "C";
		if (tempgame.Substring(0,1) == "C")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "B";
		if (tempgame.Substring(0,1) == "B")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "A";
		if (tempgame.Substring(0,1) == "A")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "9";
		if (tempgame.Substring(0,1) == "9")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "8";
		if (tempgame.Substring(0,1) == "8")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "7";
		if (tempgame.Substring(0,1) == "7")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "6";
		if (tempgame.Substring(0,1) == "6")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "5";
		if (tempgame.Substring(0,1) == "5")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "4";
		if (tempgame.Substring(0,1) == "4")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "3";
		if (tempgame.Substring(0,1) == "3")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "2";
		if (tempgame.Substring(0,1) == "2")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "1";
		if (tempgame.Substring(0,1) == "1")
			((Text)count_enemies.GetComponent(typeof(Text))).text = "0";
		// add scores //
		var tempdestroyscore=((Text)add_to_this_game_points.GetComponent(typeof(Text))).text;
		int temp_integer= IntParseFast(tempdestroyscore);
		temp_integer +=points_destroy_this_object;
		((Text)add_to_this_game_points.GetComponent(typeof(Text))).text = temp_integer+"";
		PlayerPrefs.SetInt("player1_score",temp_integer);
	}
	
	public void Update () {
		if (self_destruct){
			// The flag is cleared before the call, so each setting causes exactly one explosion.
			self_destruct = false;
			selfdetroy();
		}
		// timecount counts 1 to 5 and then resets. Every fifth frame the current frame time is
		// sampled, and the timer uses that sample in the meantime.
		timecount++;
		if (timecount >4){
			timecount=0;
			timetemp=Time.deltaTime;
		}
		
		if (triggered == true) {
			timert4 +=timetemp;
			// Between one and two seconds, fire_explode_2 is hidden on every frame, while the
			// animations and second sound start only once.
			if (timert4 > 1 & timert4 <2){
				fire_explode_2.renderer.enabled = false;
				if (flagexp1 == false){
					flagexp1 =  true;
					Anim.Play("explode_anim");
					Anim2.Play("explode_anim");
					Anim3.Play("explode_anim");
					AudioSource.PlayClipAtPoint(explodeSound,transform.position);
				}
			}
			// Between three and four seconds, the remaining fire is hidden, the animators go back
			// to idle and this object is destroyed.
			if ( timert4 > 3 & timert4 < 4){
				fire_explode.renderer.enabled = false;
				AudioSource.PlayClipAtPoint(explodeSound,transform.position);
				Anim.Play("idle");
				Anim2.Play("idle");
				Anim3.Play("idle");
				Destroy(gameObject);
			}
			
		}
	}
}
