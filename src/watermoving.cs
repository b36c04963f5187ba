/*
 * Scrolls the main texture diagonally by the same offset on both axes as time passes; at
 * scrollSpeed 0.02, ten seconds gives an offset of 0.2.
 */
using UnityEngine;

public class watermoving : MonoBehaviour {
	
	
	
	public float scrollSpeed = 0.02F;
	
	void Update() {
		
		
		
		float offset = Time.time * scrollSpeed;
		
		
		
		GetComponent<Renderer>().material.SetTextureOffset ("_MainTex", new Vector2(offset, offset));
		
		
		
	}
}
