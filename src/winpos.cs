using UnityEngine;

public class winpos : MonoBehaviour {

	public GameObject winposgo;


	// Use this for initialization
	void Start () {

		// Copying in Start too puts the object on its target before the first frame.
		transform.position = winposgo.transform.position;
		transform.rotation = winposgo.transform.rotation;
	
	}
	
	// Update is called once per frame
	void Update () {

		// Copied every frame so it follows the target's movement and rotation.
		transform.position = winposgo.transform.position;
		transform.rotation = winposgo.transform.rotation;


	}
}
