using UnityEngine;

/// <summary>
/// Holds a constant version string.
/// </summary>
public class AMMSettings
{
    // Should be three characters.
    public const string VERSION_NUMBER = "1.6";
}
