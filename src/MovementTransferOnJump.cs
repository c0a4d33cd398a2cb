/*
 * Serializable enum with explicit values 0 to 3, so None is the default.
 */
using UnityEngine;

[System.Serializable]
public enum MovementTransferOnJump
{
    None = 0,
    InitTransfer = 1,
    PermaTransfer = 2,
    PermaLocked = 3
}
