/*
 * Component whose constructor, Start and Update are all empty, so it adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class ready_READY : MonoBehaviour {
	public ready_READY(){
		
	}
	
	public void Start () {
		
	}
	
	public void Update () {
		
	}
}
