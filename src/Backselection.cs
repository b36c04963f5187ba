/*
 * A click on this object's collider brings back the boat selection panel and hides the rank panel.
 */
using UnityEngine;

public class Backselection : MonoBehaviour {
	public GameObject Boatselection;
	public GameObject Rank;
	// Use this for initialization
	void Start () {
	}
	void OnMouseDown () {
		
		Boatselection.SetActive(true);
		Rank.SetActive(false);
		
	}
	
}
