using UnityEngine;
using UnityEngine.UI;

public class general : MonoBehaviour {
	public Material m1;
	public Material m2;
	public Material m3;
	// Use this for initialization
	void Start () {
		// The sky value kept from the selection screen picks the skybox; any other value leaves
		// the scene's own skybox.
		if (levelselection.sky == 1) {
			RenderSettings.skybox = m1;
		}
		if (levelselection.sky == 2) {
			RenderSettings.skybox = m2;
		}
		if (levelselection.sky == 3) {
			RenderSettings.skybox = m3;
		}
	}
	
	// Update is called once per frame
	void Update () {

	}

	public void gotoHome(){
		Application.LoadLevel ("levelselection");
	}
}
