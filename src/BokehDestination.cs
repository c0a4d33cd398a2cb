/*
 * Serializable enum numbered 1 to 3; BackgroundAndForeground equals Background | Foreground
 * bitwise.
 */
using UnityEngine;

[System.Serializable]
public enum BokehDestination
{
    Background = 1,
    Foreground = 2,
    BackgroundAndForeground = 3
}
