/*
 * Serializable enum with values 1 and 2, so no member equals zero.
 */
using UnityEngine;

[System.Serializable]
public enum Dof34QualitySetting
{
    OnlyBackground = 1,
    BackgroundAndForeground = 2
}
