/*
 * Each GUI pass applies hud1, draws a mainbg label whose top-left corner sits at screen centre,
 * and draws a button whose click result is ignored.
 */
using UnityEngine;

[System.Serializable]
public class hudscriptjs : MonoBehaviour
{
    public GUISkin hud1;

    public virtual void Start()
    {
    }

    public virtual void Update()
    {
    }

    public virtual void OnGUI()
    {
        GUI.skin = hud1;
        GUI.Label(new Rect(Screen.width / 2, Screen.height / 2, 400, 200), string.Empty, "mainbg");
        GUI.Button(new Rect(100, 100, 100, 100), "fsdS");
    }
}
