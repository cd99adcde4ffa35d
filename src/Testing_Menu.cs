using UnityEngine;

public class Testing_Menu : MonoBehaviour {

	public GUITexture home;

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		
		// GetMouseButtonDown is true only during the frame the left button goes down.
		if(Input.GetMouseButtonDown(0)) {
			if(home.GetScreenRect().Contains(Input.mousePosition)) {
				Application.LoadLevel("Menu 1");
			}
		}
	}
}
