/*
 * A click lowers the shared pressright.choice by one, but never below 1.
 */
using UnityEngine;

public class pressleft : MonoBehaviour {
	public GameObject selet;

	// Use this for initialization
	void Start () {
	
	}

	void OnMouseDown()
	{
		if(pressright.choice>1)
		{
		
		pressright.choice -=1;
		
		}
	}

}
