/*
 * Holds the boat choice in a static field shared with pressleft and boatselection, raises it on
 * click, and each frame moves selet to the x position for the current choice.
 */
using UnityEngine;

public class pressright : MonoBehaviour {
	public GameObject selet;
	public GameObject rightbutton;
	/// <summary>
	/// Kept between 1 and 2: this class raises it only while below 2, pressleft lowers it only
	/// while above 1, and Start resets it to 1.
	/// </summary>
	public static float choice ;
	// Use this for initialization
	void Start () {
		choice=1;
	}

	void OnMouseDown()
	{
		if(choice<2)
			{
			choice +=1;
			}
	}
	// Update is called once per frame
	void Update () {
		if(choice==1)
		{
   		 	Vector3 pos = selet.transform.position;
        	pos.x = 0.78f;
        	selet.transform.position = pos;
			
			
		}
		if(choice==2)
		{
   		 	Vector3 pos = selet.transform.position;
        	pos.x = -9.16f;
        	selet.transform.position = pos;
			
			
		}
			

	}
	
}
