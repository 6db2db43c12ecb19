/*
 * Runs a level's countdown and its scripted messages, sounds and visuals from one clock, timerttt,
 * which grows by frame time until it reaches 147. Each event fires at a fixed clock value, and a
 * flag per event keeps one-shot sounds and texts from repeating on later frames. The chosen skill
 * level shifts the clock once, near 20–21 seconds. At 147 the clock freezes, and a second clock,
 * timerttt3, drives the ship's destruction and the game-over sound, then loads a results scene.
 */
using System;
using UnityEngine;
using UnityEngine.UI; //Added for Text

[Serializable]
public class level_time_limit : MonoBehaviour
{
	public bool firstlevel;
	public GameObject number_enemy;
	public AudioClip verbal_alarm;
	public AudioClip verbal_voice1;
	public AudioClip verbal_voice_targeted;
	public AudioClip verbal_10_Seonds_left;
	public AudioClip impact_explosion;
	public AudioClip game_over_sound_clip;
	public GameObject message_text;
	public GameObject vessle;
	public GameObject message_follow;
	public GameObject backdrop;
	public GameObject disapearin2sec;
	public GameObject disapearin2sec2;
	public GameObject disapearin2sec3;
	public GameObject disapearin2sec4;
	public GameObject enemymissle;
	public GameObject endfire;
	public GameObject endfire1;
	public GameObject endfire2;
	public GameObject LARGEMESSAGE;
	/// <summary>
	/// timerttt is the level clock, timerttt2 the clock value at the last counter refresh, and
	/// timerttt3 the time since the game-over point.
	/// </summary>
	public float timerttt;
	public float timerttt2;
	public float timerttt3;
	public bool flag0;
	public bool flag1;
	public bool flag2;
	public bool flag3;
	public bool flag4;
	public bool flagsoundtargeted;
	public bool flagv1;
	public bool flagv2;
	public bool flagv3;
	public bool flagv4;
	public bool flagv5;
	public bool flagv6;
	public virtual void Start()
	{
		((Text)message_text.GetComponent(typeof(Text))).text="";
		((Text)message_follow.GetComponent(typeof(Text))).text="";
		disapearin2sec.renderer.enabled =false;
		disapearin2sec2.renderer.enabled =false;
		disapearin2sec3.renderer.enabled =false;
		disapearin2sec4.renderer.enabled =false;
		backdrop.renderer.enabled =false;
		enemymissle.renderer.enabled =false;
		endfire.renderer.enabled =false;
		endfire1.renderer.enabled =false;
		endfire2.renderer.enabled =false;
	}


	public virtual void Update()
	{
		Vector3 temp2;
		Vector3 temp4;
		Vector3 temp6;
		Vector3 temp8;
		int intermediate_Counter;
		// Once the limit is reached, timerttt stops growing, so every later check below sees a
		// frozen value.
		if(timerttt >= 147){
			((Text)LARGEMESSAGE.GetComponent(typeof(Text))).text="GAME OVER";
			endfire.renderer.enabled =true;
			endfire1.renderer.enabled =true;
			endfire2.renderer.enabled =true;
			timerttt3 += Time.deltaTime;
			if(timerttt3 > 0.5f && !flagv4){
				flagv4=true;
				AudioSource.PlayClipAtPoint(impact_explosion, transform.position);
				UnityEngine.Object.Destroy(vessle.gameObject);
			}
			if(timerttt3 > 1.5f && !flagv5){
				flagv5=true;
				Time.fixedDeltaTime=0.02f;
				Time.timeScale=1;
				AudioSource.PlayClipAtPoint(game_over_sound_clip, transform.position);
			}
			// Eight seconds after the game-over point, the next scene is picked from the stored
			// highscore flag.
			if(timerttt3 > 8 && !flagv6){
				flagv6=true;
				// Test for highscore
				if(PlayerPrefs.GetInt("highscore") ==1){
					Time.fixedDeltaTime=0.02f;
					Time.timeScale=1;
					PlayerPrefs.SetString("game","lost");
					Application.LoadLevel("highscore_enter_name");
				} else {
					Time.fixedDeltaTime=0.02f;
					Time.timeScale=1;
					Application.LoadLevel("lost_Game");
				}
			}
		} else {
			timerttt += Time.deltaTime;
		}
		if(timerttt > 2 && !flagv1){
			flagv1=true;
			if(firstlevel){
				AudioSource.PlayClipAtPoint(verbal_voice1, transform.position);
			}
			if(firstlevel){
				disapearin2sec3.renderer.enabled =true;
			}
			if(firstlevel){
				disapearin2sec4.renderer.enabled =true;
			}
		}
		// The flag3 check means these two objects can only appear before the 21-second step has
		// run.
		if(timerttt > 6 && timerttt < 10 && !flag3){
			disapearin2sec3.renderer.enabled =false;
			disapearin2sec4.renderer.enabled =false;
			if(firstlevel){
				disapearin2sec.renderer.enabled =true;
			}
			if(firstlevel){
				disapearin2sec2.renderer.enabled =true;
			}
		}
		// This runs on every frame in the window, with no flag, so all four objects stay hidden
		// however they were shown.
		if(timerttt > 12 && timerttt < 16){
			disapearin2sec3.renderer.enabled =false;
			disapearin2sec4.renderer.enabled =false;
			disapearin2sec.renderer.enabled =false;
			disapearin2sec2.renderer.enabled =false;
		}
		if(timerttt > 18 && !flag0){
			flag0=true;
			AudioSource.PlayClipAtPoint(verbal_alarm, transform.position);
			backdrop.renderer.enabled =true;
			((Text)message_text.GetComponent(typeof(Text))).text="Targeted";
		}
		if(timerttt > 19 && !flag1){
			flag1=true;
			((Text)message_text.GetComponent(typeof(Text))).text="By ENEMY!";
		}
		// Difficulty is applied by moving the clock rather than the limit. Skill -1 subtracts 20
		// once the backdrop is hidden at 21, so about 140s is shown. Skill 1 adds 25, so about 100s
		// remains. Skill 0 leaves 120s.
		if(timerttt > 20 && !flag2){
			flag2=true;
			if(PlayerPrefs.GetInt("skill_level") ==-1){
				((Text)message_text.GetComponent(typeof(Text))).text="140s";
			}
			if(PlayerPrefs.GetInt("skill_level") ==0){
				((Text)message_text.GetComponent(typeof(Text))).text="120s";
			}
			if(PlayerPrefs.GetInt("skill_level") ==1){
				((Text)message_text.GetComponent(typeof(Text))).text="100s";
				timerttt+=25;
			}
			if(!flagsoundtargeted){
				flagsoundtargeted=true;
				AudioSource.PlayClipAtPoint(verbal_voice_targeted, transform.position);
			}
		}
		if(timerttt > 21 && !flag3){
			flag3=true;
			backdrop.renderer.enabled =false;
			// The -20 pulls the clock back below 21, but the steps up to here are flagged or only
			// hide, so nothing shows again.
			if(PlayerPrefs.GetInt("skill_level") ==-1){
				timerttt-=20;
			}
		}
		
		// Message follow position
		if(timerttt > 22 && timerttt < 60){
			// Each frame moves the text 2% of the remaining distance toward message_follow, so it
			// eases in on it, and at a rate tied to the frame rate.
			temp2=message_text.transform.localPosition;
			temp2.x=message_text.transform.localPosition.x * .98f + message_follow.transform.localPosition.x * .02f;
			message_text.transform.localPosition=temp2;
			// Perform Follow
			temp4=message_text.transform.localPosition;
			temp4.y=message_text.transform.localPosition.y * .98f + message_follow.transform.localPosition.y * .02f;
			message_text.transform.localPosition=temp4;
		}
		
		// Remaining time counter
		if(timerttt > 26 && timerttt > timerttt2 + 1){
			timerttt2=timerttt;
			intermediate_Counter=(int)(146-timerttt2);
			// While the enemy count text reads "0", the counter text is left as it was.
			if(((Text)number_enemy.GetComponent(typeof(Text))).text == "0"){
			} else {
				((Text)message_text.GetComponent(typeof(Text))).text=intermediate_Counter +"s";
			}
		}
		// Targeted Is About To Strike You
		if(timerttt > 133 && !flagv2){
			flagv2=true;
			// These steps put physics timing and time scale back to normal in case something
			// slowed them.
			Time.fixedDeltaTime=0.02f;
			Time.timeScale=1;
			((Text)LARGEMESSAGE.GetComponent(typeof(Text))).text="";
			AudioSource.PlayClipAtPoint(verbal_alarm, transform.position);
		}
		// 10 seconds Left
		if(timerttt > 136 && !flagv3){
			flagv3=true;
			Time.fixedDeltaTime=0.02f;
			Time.timeScale=1;
			AudioSource.PlayClipAtPoint(verbal_10_Seonds_left, transform.position);
		}
		// Moving Enemy Missle
		if(timerttt > 136){
			enemymissle.renderer.enabled=true;
			enemymissle.transform.Rotate(new Vector3(0,1,0), Time.deltaTime * 40);  // Rotation
			temp6=enemymissle.transform.localPosition;
			// The missile closes in linearly: at 136 it sits at x = 22, y = 11, and at 147 it
			// reaches the origin, where it stays because the clock is frozen.
			temp6.x=(147-timerttt)*2;
			enemymissle.transform.localPosition=temp6;
			temp8=enemymissle.transform.localPosition;
			temp8.y=(147-timerttt);
			enemymissle.transform.localPosition=temp8;
		}
	}
	public virtual void Main()
	{
	}
}
