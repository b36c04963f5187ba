/*
 * A click hides the rank and game objects, shows the loading object, then loads the scene at build
 * index 2.
 */
using UnityEngine;

public class gorank : MonoBehaviour {
	public GameObject rank;
	public GameObject loading;
	public GameObject game;
	// Use this for initialization
	void Start () 
	{
		
	}
	void OnMouseDown()
	{
		rank.SetActive(false);
		game.SetActive(false);
		loading.SetActive(true);
		Application.LoadLevel (2);
		
		
	}
	
}
