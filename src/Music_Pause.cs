/*
 * Starts or stops the music when a touch ends over this GUITexture, storing the toggle in
 * PlayerPrefs under "Sound" and swapping the button texture.
 */
using UnityEngine;

public class Music_Pause : MonoBehaviour {
	
	public Texture2D[] level_tex2d = new Texture2D[2];

	public AudioSource music ;
	/// <summary>
	/// Indexes into level_tex2d, which needs at least two textures.
	/// </summary>
	int on = 0;
	
	int off = 1;


	
	void  Update (){
	
	// Handle finger movements based on touch phase.
		if (Input.touchCount > 0) {
		foreach (Touch touch in Input.touches) {
			// If touch ended
			if (touch.phase == TouchPhase.Ended) {
				if(GetComponent<GUITexture>().HitTest(touch.position))
					{
						// A missing "Sound" key counts like "y", so the first tap plays.
						if(PlayerPrefs.GetString("Sound",string.Empty) == "y" || PlayerPrefs.GetString("Sound",string.Empty) == string.Empty)
						{
						music.Play();
						PlayerPrefs.SetString("Sound", "n");
						GetComponent<GUITexture>().texture = level_tex2d[on];
						}
						else
						{
						music.Stop();
						PlayerPrefs.SetString("Sound", "y");
						GetComponent<GUITexture>().texture = level_tex2d[off];
						}
			}
			
			}
		}
	
	
	}
	
	
	}
}
