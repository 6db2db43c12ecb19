using UnityEngine;

[System.Serializable]
public class destroy_ready : MonoBehaviour {
	public destroy_ready(){
	}
	
	public void Start () {
		
	}
	

	/// <summary>
	/// Any collider entering destroys this object, with no check on what it is.
	/// </summary>
	public void  OnTriggerEnter (Collider other) {
		Destroy(gameObject);
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
}
