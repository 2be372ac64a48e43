using UnityEngine;

public class selectabus : MonoBehaviour {
	/// <summary>
	/// Static so the value survives scene loads; buscolor reads it when the level scene starts.
	/// </summary>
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
