using UnityEngine;

[System.Serializable]
public class tsg_for_loop_check : MonoBehaviour {
	public bool is_tsg;
	public GameObject cartx;
	public GameObject cartz;
	public float locatez;
	public float locatex;
	public tsg_for_loop_check(){
	}

	// Use this for initialization
	public void Start () {
		// Only objects flagged as tsg move the two carts; cartx moves only on x and cartz only on
		// z.
		if (is_tsg){
			var temp1 = locatex;
			var temp2 = cartx.transform.localPosition;
			var tempx = temp2.x = temp1;
			var temp3 =cartx.transform.localPosition	= temp2;
			var temp4 = locatez;
			var temp5 = cartz.transform.localPosition;
			var tempz = temp5.z = temp4;
			var temp6 = cartz.transform.localPosition=temp5;
		}
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
}
