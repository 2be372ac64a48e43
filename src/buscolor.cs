/*
 * Spawns one of two bus prefabs from Resources during Awake, chosen by selectabus.bus_number, and
 * publishes its transform in static car1.
 */
using UnityEngine;

public class buscolor : MonoBehaviour {

	        Renderer rend;

		public static Transform car1;
		GameObject car;
		void Awake()
		{
		if(selectabus.bus_number ==1)
		{
			car = Instantiate (Resources.Load ("veBus_SP (1)")) as GameObject;
		}
		if(selectabus.bus_number  ==2 )
		{
			car = Instantiate (Resources.Load ("veBus_SP")) as GameObject;
		}
			car1 = car.transform;
}
}
