using UnityEngine;

public class game_control : MonoBehaviour {
  public string gamecontrol = " ";

  // Use this for initialization
  void Start () {
  }

  public void endgame()
  { 
       // Application.Quit does nothing in the editor.
       Application.Quit(); 
  }

  public void startgame()
  { 
       Application.LoadLevel("car_level_one_no_enemies"); 
  }  

	// Update is called once per frame
	void Update () {
	}
}
