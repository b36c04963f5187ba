using UnityEngine;

public class boatselection : MonoBehaviour {
	public GameObject boat1;
	public GameObject boat2;
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		// Reads the static choice kept by pressright; 1 shows the first boat and 2 shows the
		// second.
		if ( pressright.choice == 1)
		{
			boat1.SetActive (true);
			boat2.SetActive (false);
			
		}
		
		if ( pressright.choice == 2)
		{
			boat2.SetActive (true);
			boat1.SetActive (false);
		}
		
	}
}
