/*
 * Unity component that, on every GUI pass, applies the hud1 skin and draws a single button near
 * the bottom edge that opens url when clicked.
 */
using UnityEngine;

[System.Serializable]
public class hudmainmenu : MonoBehaviour
{
    public GUISkin hud1;
    public int nextlevel;
    public string url;
    public string urlAndroid;
    public int x1;

    public hudmainmenu()
    {
        x1 = 50;
    }

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        GUI.skin = hud1;
        // The left edge is half the width minus 270, half of 540, so the button is centred
        // horizontally, and its top sits 100 pixels above the bottom edge.
        if (GUI.Button(new Rect(Screen.width / 2 - 270, Screen.height - 100, 540, 100), string.Empty, "weblinks"))
            Application.OpenURL(url);
    }
}
