using UnityEngine;

public class selectabus : MonoBehaviour {
	//static so it survives scene loads; buscolor reads it in the level scene
	public static int bus_number;

	//click event for bus 1
	public void bus1(){
		bus_number=1;
		Application.LoadLevel ("steeringselection");
	}

	//click event for bus 2
	public void bus2(){
		bus_number=2;
		Application.LoadLevel ("steeringselection");
	}
}
