using UnityEngine;

public class optinsbtn : MonoBehaviour {
	
	public GameObject audioWindow;
	bool showing;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	/// <summary>
	/// Each tap flips the panel; the flag assumes the panel starts hidden, or the first tap does
	/// nothing visible.
	/// </summary>
	void OnMouseDown()
	{
		if(showing == true)
		{
			audioWindow.SetActive(false);
			showing = false;
		}else{
			audioWindow.SetActive(true);
			showing = true;
		}
	}
}
