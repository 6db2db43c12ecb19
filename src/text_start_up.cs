/*
 * Types a boot-style status readout into the scene object named Text one letter at a time, then
 * loads the LOGO_FRONT scene. time_logo rises by 2 each frame, and a long chain of thresholds
 * picks the current caption. time_logo2 drives a blinking cursor appended after the caption.
 * Timing is counted in frames, so the sequence runs faster at higher frame rates.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class text_start_up : MonoBehaviour {
	
	public string chars = "anvfdgredcthyugaskljgfdexcdsedfbnhgfdxzlkhfgtyuiopwesdescxvfdggtrdgghjdjtdjytdyug";
	public GameObject textObject;
	
	public string cursorlogo = "";
	public string templogo = "";
	public int stringlogo;
	
	/// <summary>
	/// Advances by 2 per frame, so each 10-unit step between captions lasts 5 frames and the scene
	/// change past 3400 comes on frame 1701.
	/// </summary>
	public int time_logo;
	public int time_logo2;
		/// <summary>
		/// 1 while the cursor shows, 0 while it is blank.
		/// </summary>
		public int time_logo_flag = 1;
	
	
	public virtual void Start () {
		// Found by name once; Update expects this object to exist and to carry a Text component.
		textObject = GameObject.Find("Text");
		time_logo = 0;
		time_logo2 = 0;
	}
	
	public virtual void replaceString ( object str  ){
	}
	
		// Update is called once per frame
	public virtual void Update () {
		
		// Steps 0, 4, ... 28, then 32 wraps to 0.
		stringlogo+=4;
		if(stringlogo > 30)stringlogo = 0;

		
		time_logo+=2;

		
		time_logo2++;
		
		// The cursor period is 20 frames: shown for counts 0 to 9, blanked for 10 to 19. Start
		// leaves the count at 0 and the first Update makes it 1, so cursorlogo stays empty until
		// the tenth frame blanks it and the twentieth shows it.
		if(time_logo2 > 19)time_logo2 = 0;
		
		if(time_logo2 > 9)
		{	
			time_logo_flag =0;
			cursorlogo = "  " ;
		}
		
		if(time_logo2 == 0)
		{
			time_logo_flag =1;
			cursorlogo = "[]" ;
		}
		
		
		if(time_logo > 0)
			(( Text )textObject.GetComponent( typeof(Text) ) ).text = "[]" ;// string
		// Thresholds ascend and none uses else, so every passed test reassigns templogo and the
		// last one wins. A new step must go in order, or a later, smaller threshold will override
		// it. Before 250 only the cursor shows.
		if(time_logo > 250)		
			templogo = "[S]" ;
		if(time_logo > 260)		
			templogo = "[ST]" ;
		if(time_logo > 270)		
			templogo = "[STA]" ;
		if(time_logo > 280)		
			templogo = "[STAT]" ;
		if(time_logo > 290)		
			templogo = "[STATU]" ;
		if(time_logo > 300)		
			templogo = "[STATUS]" ;
		if(time_logo > 310)		
			templogo = "[STATUS ]" ;
		
		if(time_logo > 320)		
			templogo = "[STATUS  A]" ;
		if(time_logo > 330)		
			templogo = "[STATUS  AC]" ;
		if(time_logo > 340)		
			templogo = "[STATUS  ACT]" ;
		if(time_logo > 350)		
			templogo = "[STATUS  ACTI]" ;
		if(time_logo > 360)		
			templogo = "[STATUS  ACTIV]" ;
		if(time_logo > 370)		
			templogo = "[STATUS  ACTIVE]" ;
		
		// STATUS ACTIVE holds from 372 to 550, then loses a letter per step until 670.
		if(time_logo > 550)		
			templogo = "[STATUS  ACTIV]" ;
		if(time_logo > 560)		
			templogo = "[STATUS  ACTI]" ;
		if(time_logo > 570)		
			templogo = "[STATUS  ACT]" ;
		if(time_logo > 580)		
			templogo = "[STATUS  AC]" ;
		if(time_logo > 590)		
			templogo = "[STATUS  A]" ;
		if(time_logo > 600)		
			templogo = "[STATUS]" ;
		
		if(time_logo > 610)		
			templogo = "[STATU]" ;
		if(time_logo > 620)		
			templogo = "[STAT]" ;
		if(time_logo > 630)		
			templogo = "[STA]" ;
		if(time_logo > 640)		
			templogo = "[ST]" ;
		if(time_logo > 650)		
			templogo = "[S]" ;
		if(time_logo > 660)		
			templogo = "[]" ;
		if(time_logo > 670)		
			templogo = "" ;
		// Blank from 672 until the second line starts typing above 800.
		if(time_logo > 800)		
			templogo = "A" ;
		if(time_logo > 810)		
			templogo = "AP" ;
		if(time_logo > 820)		
			templogo = "APP" ;
		if(time_logo > 830)		
			templogo = "APPR" ;
		if(time_logo > 840)		
			templogo = "APPRO" ;
		if(time_logo > 850)		
			templogo = "APPROA" ;
		if(time_logo > 860)		
			templogo = "APPROAC" ;
		if(time_logo > 870)		
			templogo = "APPROACH" ;
		if(time_logo > 880)		
			templogo = "APPROACHI" ;
		if(time_logo > 890)		
			templogo = "APPROACHIN" ;
		if(time_logo > 900)		
			templogo = "APPROACHING" ;
		if(time_logo > 910)		
			templogo = "APPROACHING " ;
		if(time_logo > 920)		
			templogo = "APPROACHING S" ;
		if(time_logo > 930)		
			templogo = "APPROACHING SO" ;
		if(time_logo > 940)		
			templogo = "APPROACHING SOL" ;
		if(time_logo > 950)		
			templogo = "APPROACHING SOLA" ;
		if(time_logo > 960)		
			templogo = "APPROACHING SOLAR" ;
		if(time_logo > 970)		
			templogo = "APPROACHING SOLAR " ;
		if(time_logo > 980)		
			templogo = "APPROACHING SOLAR S" ;
		if(time_logo > 990)		
			templogo = "APPROACHING SOLAR SY" ;
		if(time_logo > 1000)		
			templogo = "APPROACHING SOLAR SYS" ;
		if(time_logo > 1010)		
			templogo = "APPROACHING SOLAR SYST" ;
		if(time_logo > 1020)		
			templogo = "APPROACHING SOLAR SYSTE" ;
		if(time_logo > 1030)		
			templogo = "APPROACHING SOLAR SYSTEM" ;
		
		// The solar-system line holds from 1032 and is erased back to empty by 1532.
		if(time_logo > 1300)		
			templogo = "APPROACHING SOLAR SYSTE" ;
		if(time_logo > 1310)		
			templogo = "APPROACHING SOLAR SYST" ;
		if(time_logo > 1320)		
			templogo = "APPROACHING SOLAR SYS" ;
		if(time_logo > 1330)		
			templogo = "APPROACHING SOLAR SY" ;
		if(time_logo > 1340)		
			templogo = "APPROACHING SOLAR S" ;
		if(time_logo > 1350)		
			templogo = "APPROACHING SOLAR " ;
		if(time_logo > 1360)		
			templogo = "APPROACHING SOLAR" ;
		if(time_logo > 1370)		
			templogo = "APPROACHING SOLA" ;
		if(time_logo > 1380)		
			templogo = "APPROACHING SOL" ;
		if(time_logo > 1390)		
			templogo = "APPROACHING SO" ;
		if(time_logo > 1400)		
			templogo = "APPROACHING S" ;
		if(time_logo > 1410)		
			templogo = "APPROACHING " ;
		if(time_logo > 1420)		
			templogo = "APPROACHING" ;
		if(time_logo > 1430)		
			templogo = "APPROACHIN" ;
		if(time_logo > 1440)		
			templogo = "APPROACHI" ;
		if(time_logo > 1450)		
			templogo = "APPROACH" ;
		if(time_logo > 1460)		
			templogo = "APPROAC" ;
		if(time_logo > 1470)		
			templogo = "APPROA" ;
		if(time_logo > 1480)		
			templogo = "APPRO" ;
		if(time_logo > 1490)		
			templogo = "APPR" ;
		if(time_logo > 1500)		
			templogo = "APP" ;
		if(time_logo > 1510)		
			templogo = "AP" ;
		if(time_logo > 1520)		
			templogo = "A" ;
		if(time_logo > 1530)		
			templogo = "" ;
		
		
		// After a pause, the heading line types from 1830 to 2050 and holds until 2250.
		if(time_logo > 1830)		
			templogo = "H" ;
		if(time_logo > 1840)		
			templogo = "HE" ;
		if(time_logo > 1850)		
			templogo = "HEA" ;
		if(time_logo > 1860)		
			templogo = "HEAD" ;
		if(time_logo > 1870)		
			templogo = "HEADI" ;
		if(time_logo > 1880)		
			templogo = "HEADIN" ;
		if(time_logo > 1890)		
			templogo = "HEADING" ;
		if(time_logo > 1900)		
			templogo = "HEADING " ;
		if(time_logo > 1910)		
			templogo = "HEADING :" ;
		if(time_logo > 1920)		
			templogo = "HEADING ::" ;
		if(time_logo > 1930)		
			templogo = "HEADING ::S" ;
		if(time_logo > 1940)		
			templogo = "HEADING ::SA" ;
		if(time_logo > 1950)		
			templogo = "HEADING ::SAG" ;
		if(time_logo > 1960)		
			templogo = "HEADING ::SAGI" ;
		if(time_logo > 1970)		
			templogo = "HEADING ::SAGIT" ;
		if(time_logo > 1980)		
			templogo = "HEADING ::SAGITT" ;
		if(time_logo > 1990)		
			templogo = "HEADING ::SAGITTA" ;
		if(time_logo > 2000)		
			templogo = "HEADING ::SAGITTAR" ;
		if(time_logo > 2010)		
			templogo = "HEADING ::SAGITTARI" ;
		if(time_logo > 2020)		
			templogo = "HEADING ::SAGITTARIS" ;
		if(time_logo > 2030)		
			templogo = "HEADING ::SAGITTARIS " ;
		if(time_logo > 2040)		
			templogo = "HEADING ::SAGITTARIS A" ;
		if(time_logo > 2050)		
			templogo = "HEADING ::SAGITTARIS A*" ;
		
		
		if(time_logo > 2250)		
			templogo = "HEADING ::SAGITTARIS A" ;
		if(time_logo > 2260)		
			templogo = "HEADING ::SAGITTARIS " ;
		if(time_logo > 2270)		
			templogo = "HEADING ::SAGITTARIS" ;
		if(time_logo > 2280)		
			templogo = "HEADING ::SAGITTARI" ;
		if(time_logo > 2290)		
			templogo = "HEADING ::SAGITTAR" ;
		if(time_logo > 2300)		
			templogo = "HEADING ::SAGITTA" ;
		if(time_logo > 2310)		
			templogo = "HEADING ::SAGITT" ;
		if(time_logo > 2320)		
			templogo = "HEADING ::SAGIT" ;
		if(time_logo > 2330)		
			templogo = "HEADING ::SAGI" ;
		if(time_logo > 2340)		
			templogo = "HEADING ::SAG" ;
		if(time_logo > 2350)		
			templogo = "HEADING ::SA" ;
		if(time_logo > 2360)		
			templogo = "HEADING ::S" ;
		if(time_logo > 2370)		
			templogo = "HEADING ::" ;
		if(time_logo > 2380)		
			templogo = "HEADING :" ;
		if(time_logo > 2390)		
			templogo = "HEADING " ;
		if(time_logo > 2400)		
			templogo = "HEADING" ;
		if(time_logo > 2410)		
			templogo = "HEADIN" ;
		if(time_logo > 2420)		
			templogo = "HEADI" ;
		if(time_logo > 2430)		
			templogo = "HEAD" ;
		if(time_logo > 2440)		
			templogo = "HEA" ;
		if(time_logo > 2450)		
			templogo = "HE" ;
		if(time_logo > 2460)		
			templogo = "H" ;
		
		if(time_logo > 2470)		
			templogo = "" ;
		// This threshold lies beyond 2470, so the blank lasts from 2472 until [SOFTWARE] appears
		// above 2760, and it stays until the scene change.
		if(time_logo > 2760)		
			templogo = "[SOFTWARE]" ;
		
		
		// Placed after the blink logic, this clears the cursor every frame past 2480, so only the
		// caption is shown from then on.
		if(time_logo > 2480)
		{
			cursorlogo = "" ;
		}
		
		
		// LoadLevel is requested on every frame past 3400 until the new scene takes over.
		if(time_logo > 3400)		Application.LoadLevel("LOGO_FRONT");
		
		
		(( Text )textObject.GetComponent( typeof(Text) ) ).text = templogo + cursorlogo;//string
		
	}
	
	public virtual void Main () {
		stringlogo = 0;
	}
}
