/*
 * Sizes and places this GUITexture once at startup, scaled to screen width and chosen by the
 * GameObject's name; other names are left unchanged.
 */
using UnityEngine;

public class ControllerSize : MonoBehaviour {

	GUITexture gui;
	
	float offsetX;
	float offsetY;
		
	float x;
	float y;
	
	void  Start (){
	gui = GetComponent<GUITexture>();
	
	x = Screen.width * 0.05f;
	y = Screen.width * 0.1f;
	
	if(gameObject.name.Equals("leftnob"))
	{
	offsetX = Screen.width * 0.05f;
	offsetY = Screen.width * 0.05f;
	
	// For a 1000-pixel-wide screen, the knob starts at (100, 150) and is 100 pixels square.
	gui.pixelInset = new Rect(x + offsetX, y + offsetY, Screen.width * 0.1f, Screen.width * 0.1f);
	}
	if(gameObject.name.Equals("left"))
	{
	
	gui.pixelInset = new Rect(x , y ,  Screen.width * 0.2f, Screen.width * 0.2f);
	}
	
	
	}
}
