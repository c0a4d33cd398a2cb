using UnityEngine;

public class padelpos : MonoBehaviour {


	/// <summary>
	/// Plain values set in the Inspector; nothing in this class reads or changes them.
	/// </summary>
	public float pos;
	public int w;
	public int h;

	int done;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
