// The start: plays the engine's part. Builds the named scene from the game's components with their
// Inspector values, calls Start, then runs one frame per event and prints what the scene shows.
using System;
using System.Linq;
using UnityEngine;

// The follow scene is the only one that sets target, and the level scene is the only one that sets
// car; state stays null for the menu and hudjs scenes.
GameObject target = null;
Car car = null;
Func<string> state = null;
// The first argument picks the scene. A missing or unknown name falls to default, which prints the
// usage and returns exit code 1 before anything is built.
switch (args.FirstOrDefault())
{
    case "menu":
        new GameObject("MainMenu").AddComponent<hudmainmenu>().url = "https://example.com/games";
        break;
    case "level":
        car = new GameObject("Car").AddComponent<Car>();
        var hud = new GameObject("HUD").AddComponent<hudscript>();
        hud.nextlevel = 2;
        hud.url = "https://example.com/games";
        state = () => $"level {Application.loadedLevel}, crash pref {PlayerPrefs.GetInt("crash")}";
        break;
    case "options":
        var audioWindow = new GameObject("AudioWindow");
        audioWindow.SetActive(false);
        new GameObject("Options").AddComponent<optinsbtn>().audioWindow = audioWindow;
        state = () => $"audio window shown: {audioWindow.activeSelf}";
        break;
    case "follow":
        target = new GameObject("Target");
        var follower = new GameObject("Follower");
        follower.AddComponent<winpos>().winposgo = target;
        state = () => $"follower at {follower.transform.position} turned {follower.transform.rotation}";
        break;
    case "hudjs":
        new GameObject("HUD").AddComponent<hudscriptjs>();
        break;
    default:
        Console.Error.WriteLine("usage: example menu|level|options|follow|hudjs [screen=W,H] [click=X,Y] [tap] [clear|crashed|lostObj|outOfTime] [level=N] [move=X,Y,Z] [turn=X,Y,Z,W]");
        return 1;
}
// Start reaches every object once, in creation order, before any event runs.
foreach (var go in GameObject.scene)
    go.SendMessage("Start");
foreach (var e in args.Skip(1))
{
    Console.WriteLine($"-- {e}");
    // The text after '=' is split on commas and each part is parsed as a float, so "click=640,670"
    // gives v = [640, 670]; an event with no '=' gets null.
    var v = e.Contains('=') ? e.Split('=')[1].Split(',').Select(float.Parse).ToArray() : null;
    // The click is cleared at each event, so it counts only in the frame of the event that set it.
    GUI.click = null;
    switch (e.Split('=')[0])
    {
        case "screen": Screen.width = (int)v[0]; Screen.height = (int)v[1]; break;
        case "click": GUI.click = (v[0], v[1]); break;
        case "tap": GameObject.Find("Options").SendMessage("OnMouseDown"); break;
        case "level": Application.LoadLevel((int)v[0]); break;
        case "move": target.transform.position = new Vector3(v[0], v[1], v[2]); break;
        case "turn": target.transform.rotation = new Quaternion(v[0], v[1], v[2], v[3]); break;
        // Any other name is used as a Car field and set to true by reflection, so "crashed" sets
        // car.crashed.
        case var flag: typeof(Car).GetField(flag).SetValue(car, true); break;
    }
    // Update goes to every active object before OnGUI. The active filter is checked again for each
    // message, so an object that Update makes inactive gets no OnGUI, and an inactive audio window
    // gets neither.
    foreach (var message in new[] { "Update", "OnGUI" })
        foreach (var go in GameObject.scene.Where(go => go.activeSelf))
            go.SendMessage(message);
    if (state != null)
        Console.WriteLine(state());
}
return 0;
