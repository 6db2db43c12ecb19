/*
 * Component with no fields or methods; attaching it adds no behaviour.
 */
using UnityEngine;

[System.Serializable]
public class count_down_min_sec : MonoBehaviour {

	public count_down_min_sec(){
	}
}
