/*
 * On start, when is_tsg is set, this places cartx at local x locatex and cartz at local z locatez,
 * keeping their other coordinates; otherwise it does nothing.
 */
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
		if (is_tsg){
			var cartxPos = cartx.transform.localPosition;
			cartxPos.x = locatex;
			cartx.transform.localPosition = cartxPos;
			var cartzPos = cartz.transform.localPosition;
			cartzPos.z = locatez;
			cartz.transform.localPosition = cartzPos;
		}
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
}
