using System;
using UnityEngine;

[Serializable]
public enum Mode
{
    /// <summary>
    /// hizalama places its object by these values; keep the order if they are saved by index.
    /// </summary>
    Left, 
    Right, 
    Center, 
    Top, 
    TopLeft, 
    TopRight, 
    Bottom, 
    BottomLeft, 
    BottomRight
}
