/*
 * Counts entries by Enemy-tagged colliders in r; on the 3rd and 6th it switches off cube's
 * BoxCollider for 15 seconds, and once r reaches 9 Update pauses the game and shows failwindow.
 */
using UnityEngine;
using System.Collections;

public class stopwaypoints : MonoBehaviour {
	public  float r ;
	public GameObject cube;
	public GameObject failwindow;
	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
		if(r == 9)
		{
			
			Time.timeScale =0;
			failwindow.SetActive(true);
			
		}
	}
	/// <summary>
	/// Unity runs an IEnumerator trigger handler as a coroutine, so the 15 second wait suspends
	/// only this call.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider coll)
	{
		if(coll.gameObject.tag == "Enemy")
		{
			r++;
			
			print (r);
			if(r == 3 || r==6 )
			{
				((BoxCollider)cube.GetComponent("BoxCollider")).enabled = false ;
				yield return new WaitForSeconds(15);
				((BoxCollider)cube.GetComponent("BoxCollider")).enabled = true;
				
			}
			
		}
	}
	
	
}
