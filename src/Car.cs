using UnityEngine;

/// <summary>
/// The car's state, read by hudscript on the object named Car. Set in the Inspector or by the host.
/// </summary>
[System.Serializable]
public class Car : MonoBehaviour
{
    public bool clear;
    public bool lostObj;
    public bool crashed;
    public bool outOfTime;
}
