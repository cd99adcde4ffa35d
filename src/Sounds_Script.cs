using UnityEngine;

public class Sounds_Script : MonoBehaviour {
	
	/// <summary>
	/// Stays null until this Start runs; the last started instance wins.
	/// </summary>
	public static Sounds_Script myscript;
    #region Sound Controll
    public GameObject sound_button;
    #endregion
	
	// Use this for initialization
	void Start () {
		
		myscript = this;

      }
 	
	
	// Update is called once per frame
	void Update () {
		
      }
	

}
