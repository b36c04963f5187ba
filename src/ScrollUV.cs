using UnityEngine;

public class ScrollUV : MonoBehaviour {

	public float scrollSpeed_X = 0.5f;
	public float scrollSpeed_Y = 0.5f;
	
	void Update(){
		// scroll texture position in X-axis and Y-axis
		float offset_X = Time.time * scrollSpeed_X;
		float offset_Y = Time.time * scrollSpeed_Y;
		
		// Apply offset to texture. (Scroll)
		GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offset_X,offset_Y);
	}
}
