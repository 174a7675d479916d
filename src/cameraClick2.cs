/*
 * Handles clicks on the retry and garage objects by raycasting from the main camera and matching
 * the hit object's name. Both buttons leave through the loading scene.
 */
using UnityEngine;

[System.Serializable]
public class cameraClick2 : MonoBehaviour {

	public RaycastHit hit;
	
	// Update is called once per frame
	public void  Update ()
	{
		if (Input.GetButtonDown ("Fire1"))
		{
			Ray ray = Camera.main.ScreenPointToRay (Input.mousePosition);
			
			if (Physics.Raycast (ray, out hit))
			{
				if (hit.collider.gameObject.name == "retry" )
				{
					// Retry's target depends on the current scene. From "scene" it reloads
					// "scene", from "sceneC" it goes to "lobby", and from any other scene it does
					// nothing.
					if (Application.loadedLevelName == "scene")
					{
						Application.LoadLevel("loading"); 
						loading.sahneIsmi = "scene";
					}

					if (Application.loadedLevelName == "sceneC")
					{
						Application.LoadLevel("loading"); 
						loading.sahneIsmi = "lobby";
					}
				}

				if (hit.collider.gameObject.name == "garage" )
				{ 
					Application.LoadLevel("loading"); 
					loading.sahneIsmi = "lobby";
				}


			}
		}
	}
}
