/*
 * Serializable enum with power-of-two values 1, 2 and 4; zero is unnamed.
 */
using UnityEngine;

[System.Serializable]
public enum DofBlurriness
{
    Low = 1,
    High = 2,
    VeryHigh = 4
}
