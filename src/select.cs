/*
 * A click hides the boat selection panel and shows the rank panel, the opposite of Backselection.
 */
using UnityEngine;

public class select : MonoBehaviour {
	
	public GameObject Boatselection;
	public GameObject Rank;
	// Use this for initialization
	void Start () {
	}
	void OnMouseDown () {
		
		
		Boatselection.SetActive(false);
		Rank.SetActive(true);
		
	}
	
}
