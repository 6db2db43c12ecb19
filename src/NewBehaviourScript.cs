/*
 * Behaviour whose Start and Update are empty, so attaching it changes nothing.
 */
using UnityEngine;

public class NewBehaviourScript : MonoBehaviour {
	public virtual void Start () {
	}
	
	public virtual void Update () {
	
	}
}
