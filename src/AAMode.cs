/*
 * Serializable enum of seven modes, numbered 0 to 6 in declaration order.
 */
using UnityEngine;

[System.Serializable]
public enum AAMode
{
    FXAA2,
    FXAA3Console,
    FXAA1PresetA,
    FXAA1PresetB,
    NFAA,
    SSAA,
    DLAA
}
