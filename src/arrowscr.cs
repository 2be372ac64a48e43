using UnityEngine;

public class arrowscr : MonoBehaviour {
	Transform target;
	// Use this for initialization
	void Start () {
		// An object named finishline must exist in the scene when this starts.
		target = GameObject.Find ("finishline").transform;
	}
	
	// Update is called once per frame
	void Update () {
		this.gameObject.transform.LookAt (target);
	}
}
