using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public class tilt_car_3d_direction : MonoBehaviour {
	/// <summary>
	/// Found in Start: Unity does not allow GameObject.Find while the component is constructed.
	/// </summary>
	public GameObject textObject;
	
	public float foward_Speed = 10f;
	public float moveSpeed = 10f;
	public float turnSpeed = 50f;
	public object return_center_speed;
	
	/// <summary>
	/// This sets the return-to-centre rate; 100 was too fast and 1000 too slow.
	/// </summary>
	public float centerpos = 180f; //100f :too fast // 1000f :too slow
	
	public float temp2;
	public float tempup;

	public float speed = 10f;
	
	public float movement = 0f;
	
	public float center;

	public virtual void Start () {
		textObject = GameObject.Find("Text2");
	}

	// Update is called once per frame
	public virtual void Update () {
	}
	
	public virtual void Main () {
	}

 }
