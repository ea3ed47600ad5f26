using UnityEngine;

public class tankBulletDestroy : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// This runs every frame; the shell goes 3.5 seconds after its first update.
		Destroy(gameObject,3.5f);
	}
}
