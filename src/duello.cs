using UnityEngine;

/// <summary>
/// The duel starter on the lobby camera. cameraClick picks the duel's level and then sends Basla,
/// which opens the duel race through the loading scene.
/// </summary>
public class duello : MonoBehaviour
{
	public virtual void Basla()
	{
		Application.LoadLevel("loading");
		loading.sahneIsmi = "sceneC";
	}
}
