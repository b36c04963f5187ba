/*
 * While Escape is held, hides cartilt and shows App; GetKey is true on every frame the key stays
 * down, so this repeats on each such frame.
 */
using UnityEngine;

public class Home : MonoBehaviour
{
	public  GameObject App ;
	public GameObject cartilt;
	void Start ()
	{
		
	}
	void  Update()
	{
		if(Input.GetKey(KeyCode.Escape))
		{ 
			cartilt.SetActive(false);
			App.SetActive(true);
			
		}
		
		//press 'Esc' to home. 
	}
	
	
	}
