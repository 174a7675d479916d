using UnityEngine;

/// <summary>
/// The level picked in the lobby, kept across the loading scene: its "level N" key and the keys of
/// its best minutes and seconds. cameraClick sets them; oyuniciButtonlar reads them at the finish.
/// </summary>
public class levelManager : MonoBehaviour
{
	static public string level;
	static public string levelDakika;
	static public string levelSaniye;
}
