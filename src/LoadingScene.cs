using UnityEngine;

public class LoadingScene : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// The scene is loaded by name, so it must be in the build's scene list under exactly this
		// name.
		Application.LoadLevel("Play match");
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
