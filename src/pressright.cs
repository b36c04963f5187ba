using UnityEngine;

public class pressright : MonoBehaviour {
	public GameObject selet;
	public GameObject rightbutton;
	/// <summary>
	/// Static, so one value is shared by every script. It is reset to 1 when this component starts.
	/// </summary>
	public static float r ;
	// Use this for initialization
	void Start () {
		r=1;
	}

	void OnMouseDown()
	{
		// Caps the selection at 2, the highest boat index.
		if(r<2)
			{
			r +=1;
			}
	}
	// Update is called once per frame
	void Update () {
		// Moves the selection marker horizontally to the chosen boat, keeping its y and z
		// unchanged.
		if(r==1)
		{
			float px = 0.78f;
   		 	Vector3 pos = selet.transform.position;
        	pos.x = px;
        	selet.transform.position = pos;
			
			
		}
		if(r==2)
		{
			float px = -9.16f;
   		 	Vector3 pos = selet.transform.position;
        	pos.x = px;
        	selet.transform.position = pos;
			
			
		}
			

	}
	
}
