/*
 * Serializable three-value enum: Auto 0, On 1, Off 2, so Auto is the default.
 */
using UnityEngine;

[System.Serializable]
public enum HDRBloomMode
{
    Auto,
    On,
    Off
}
