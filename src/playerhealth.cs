using UnityEngine;

/// <summary>
/// Hits shrink the width of GameMaster's healthR, so that width is the shared health value.
/// </summary>
public class playerhealth : MonoBehaviour
{
	public float PlayerHealth;
	public Texture2D bloodStyle;
	public Rect bloodR;
	public bool blood;
	
	
	// Use this for initialization
	void Start ()
	{
		//This will find the controller with the script and look at the value in our function
		PlayerHealth=GameObject.Find("GameMaster").GetComponent<GameMaster>().healthR.width;
	}
	
	// Update is called once per frame
	void Update ()
	{
		
	}
	

	
	
	/// <summary>
	/// Bullets cost 2.3 and rockets 3.3 per collision; only rockets set blood, and nothing here
	/// clears it.
	/// </summary>
	void OnCollisionEnter(Collision colli)
	{
		if(colli.gameObject.tag=="bullet")
		{
			Debug.Log("Bullet Hit");
			GameObject.Find("GameMaster").GetComponent<GameMaster>().healthR.width-=2.3f;
		}
		if(colli.gameObject.tag=="enemyrocket")
		{
			//Set the blood effect to true
			blood=true;
			Debug.Log ("Rocket hit");
			GameObject.Find("GameMaster").GetComponent<GameMaster>().healthR.width-=3.3f;
		}
	}
	//------------------------------------------
	//Method: OnGUI
	//Description: scales the GUI from the native resolution to the screen
	//-------------------------------------------
	float native_height = 800.0f;	//initial height of my image
	float native_width = 1280.0f;	//initial width of my image
	void OnGUI(){
		//Mapping coodrinates to get the new image height and width
		float scaleWidth = Screen.width/native_width;	//Ratio of screen width to native width
		float scaleHeight = Screen.height/native_height;	//Ratio of screen height to native height
		// At 1920x1080 this gives an x scale of 1.5 and a y scale of 1.35.
		GUI.matrix = Matrix4x4.TRS(new Vector3(0,0,0),Quaternion.identity,new Vector3(scaleWidth, scaleHeight, 1));	//Set GUI scale
	}

}
