/*
 * On trigger entry, hides the entering object for a short time if it is tagged red, or hides its
 * parent and flashes wrongtext if it is tagged white, then restores what was hidden.
 */
using UnityEngine;
using System.Collections;

public class wrongway : MonoBehaviour {
	public GameObject wrongtext;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	/// <summary>
	/// Unity runs this as a coroutine, so the waits below do not block the frame.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider coll)
	{
		if(coll.gameObject.tag == "red")
		{
			coll.gameObject.SetActiveRecursively(false);
			yield return new WaitForSeconds(2);
			coll.gameObject.SetActiveRecursively(true);
			
			
			
		}
		
		if(coll.gameObject.tag == "white")
		{
			// For white, wrongtext shows for 1 second, then the parent comes back after 2 more
			// seconds, 3 seconds in total.
			coll.transform.parent.gameObject.SetActive(false);
			wrongtext.SetActive(true);
			yield return new WaitForSeconds(1);
			wrongtext.SetActive(false);
			yield return new WaitForSeconds(2);
			coll.transform.parent.gameObject.SetActive(true);
			
			
		}
		
	}
}
