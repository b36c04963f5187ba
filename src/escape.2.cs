using UnityEngine;

public class escape : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
		// GetKeyDown is only true on the frame the key is first pressed.
		if ( Input.GetKeyDown(KeyCode.Escape))
			Application.Quit();

	}
}
