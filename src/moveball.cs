/*
 * Lets the R key restart the scene, and logs messages when this body touches or leaves the Plane
 * object or hits objects tagged end or last.
 */
using UnityEngine;

public class moveball : MonoBehaviour {
	Rigidbody r; 
	int i;
	// Use this for initialization
	void Start () {
		r = gameObject.GetComponent<Rigidbody> ();
	}

	void Update () {
			if (Input.GetKeyDown ("r")) {
				// Reloads the scene that is currently active by its index.
				Application.LoadLevel (Application.loadedLevel);
			}
	}
	void OnCollisionEnter(Collision col){

		if (col.gameObject.name == "Plane") {
			Debug.Log("HERE");
		}

		if (col.gameObject.tag == "end") {
			Debug.Log("GAME KHATAM");

		}

			

		if (col.gameObject.tag == "last") {
			Debug.Log("LEVLE COMPLELETE");
			
		}
	}
	void OnCollisionExit(Collision col){
		if (col.gameObject.name == "Plane") {
			Debug.Log("jmp");
		}
	}

}
