using UnityEngine;

public class levelselection : MonoBehaviour {
	/// <summary>
	/// Static so the values survive scene loads; general reads sky when the level scene starts.
	/// </summary>
	public static int curr_level;
public static int sky;



	public GameObject loading;


	//click event for level 1
	public void level1(){
		// Every level button loads the same scene, "level1"; only curr_level tells them apart.
		curr_level=1;
		// Show the loading overlay before LoadLevel, which swaps scenes synchronously.
		loading.SetActive (true);
		Application.LoadLevel ("level1");
	}
	
	//click event for level 2
	public void level2(){
			curr_level=2;
		loading.SetActive(true);
			Application.LoadLevel ("level1");
	}
	
	//click event for level 3
	public void level3(){
			curr_level=3;
		loading.SetActive(true);
			Application.LoadLevel ("level1");
	}
	
	//click event for level 4
	public void level4(){
		curr_level=4;
		loading.SetActive(true);
		Application.LoadLevel ("level1");
	}
	
	//click event for level 5
	public void level5(){
		curr_level=5;
		loading.SetActive(true);
			Application.LoadLevel ("level1");
	}
	
	//click event for level 6
	public void level6(){
			curr_level=6;
		loading.SetActive(true);
			Application.LoadLevel ("level1");
	}
	
	//click event for level 7
	public void level7(){
		curr_level=7;
		loading.SetActive(true);
		Application.LoadLevel ("level1");
	}
	
	//click event for level 8
	public void level8(){
			curr_level=8;
		loading.SetActive(true);
			Application.LoadLevel ("level1");
		
	}
	
	//click event for level 9
	public void level9(){
		curr_level=9;
		loading.SetActive(true);
		Application.LoadLevel ("level1");
	}

	public void goback(){
		Application.LoadLevel ("steeringselection");
	}
}
