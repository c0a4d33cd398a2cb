/*
 * Serializable enum whose values run 2 to 4, with High lowest and Low highest.
 */
using UnityEngine;

[System.Serializable]
public enum DofResolution
{
    High = 2,
    Medium = 3,
    Low = 4
}
