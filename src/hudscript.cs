/*
 * Unity component that draws the level-end overlay. On each GUI pass it looks up the object named
 * Car and reads its clear, lostObj, crashed and outOfTime flags, then shows a clear panel, a
 * game-over panel, or neither. Panel buttons load the next level, reload the current one, or open
 * web pages. A logo button at the top right is always drawn. While either panel is shown, the code
 * writes 1 to the crash PlayerPrefs key on every frame.
 */
using UnityEngine;

[System.Serializable]
public class hudscript : MonoBehaviour
{
    public GUISkin hud1;
    public int nextlevel;
    public string url;
    public string urlAndroid;
    /// <summary>
    /// Vertical offset in pixels subtracted from each panel element, so 50 lifts both panels 50
    /// pixels toward the top.
    /// </summary>
    public int x1;

    public hudscript()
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
        // The two checks run independently, so if clear and a failure flag are both true, the two
        // panels are drawn over each other.
        if (((Car)GameObject.Find("Car").GetComponent(typeof(Car))).clear)
        {
            GUI.Label(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 250, 300, 400), string.Empty, "mainbg");
            GUI.Label(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 225 - x1, 300, 100), string.Empty, "cleartitlr");
            PlayerPrefs.SetInt("crash", 1);
            // Level index 11 gets the level10clear button style instead. Either button loads
            // nextlevel.
            if (Application.loadedLevel != 11)
            {
                // Example: on a 1080-pixel-high screen with x1 at 50, this button's top is 540 -
                // 120 - 50 = 370.
                if (GUI.Button(new Rect(Screen.width / 2 - 125, Screen.height / 2 - 120 - x1, 250, 100), string.Empty, "nextlevel"))
                    Application.LoadLevel(nextlevel);
            }
            else
            {
                if (GUI.Button(new Rect(Screen.width / 2 - 125, Screen.height / 2 - 120 - x1, 250, 100), string.Empty, "level10clear"))
                    Application.LoadLevel(nextlevel);
            }
            if (GUI.Button(new Rect(Screen.width / 2 - 125, Screen.height / 2 - 15 - x1, 250, 100), string.Empty, "moregames"))
                Application.OpenURL(url);
            if (GUI.Button(new Rect(Screen.width / 2 - 110, Screen.height / 2 + 90 - x1, 230, 80), string.Empty, "android"))
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.parkinggame");
        }
        if (((Car)GameObject.Find("Car").GetComponent(typeof(Car))).lostObj || ((Car)GameObject.Find("Car").GetComponent(typeof(Car))).crashed || ((Car)GameObject.Find("Car").GetComponent(typeof(Car))).outOfTime)
        {
            PlayerPrefs.SetInt("crash", 1);
            // This background starts 200 above centre, 25 pixels lower than the clear panel's,
            // while the title stays at 225.
            GUI.Label(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 200 - x1, 300, 400), string.Empty, "mainbg");
            GUI.Label(new Rect(Screen.width / 2 - 150, Screen.height / 2 - 225 - x1, 300, 100), string.Empty, "gameovertitle");
            // Reloading the currently loaded level index restarts the scene from its beginning.
            if (GUI.Button(new Rect(Screen.width / 2 - 125, Screen.height / 2 - 120 - x1, 250, 100), string.Empty, "restar"))
                Application.LoadLevel(Application.loadedLevel);
            if (GUI.Button(new Rect(Screen.width / 2 - 125, Screen.height / 2 - 15 - x1, 250, 100), string.Empty, "moregames"))
                Application.OpenURL(url);
            if (GUI.Button(new Rect(Screen.width / 2 - 110, Screen.height / 2 + 90 - x1, 230, 80), string.Empty, "android"))
                Application.OpenURL("https://play.google.com/store/apps/details?id=com.example.parkinggame");
        }
        // This button is drawn outside both checks, so the logo appears whenever this component
        // renders GUI, 270 pixels in from the right edge.
        if (GUI.Button(new Rect(Screen.width - 270, 20, 250, 125), string.Empty, "boglogo"))
            Application.OpenURL(url);
    }
}
