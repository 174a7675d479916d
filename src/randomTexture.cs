/*
 * Applies one randomly chosen texture to all three meshes at start.
 */
using System;
using UnityEngine;

[Serializable]
public class randomTexture : MonoBehaviour
{
    public Texture[] textures;
    public int renk;
    public GameObject mesh1;
    public GameObject mesh2;
    public GameObject mesh3;
    public int randomBitis;
    
    public virtual void Start()
    {
        // Integer Range excludes randomBitis: with 4 it yields 0 to 3, so it may not exceed
        // textures.Length.
        renk = UnityEngine.Random.Range(0,randomBitis);
        mesh1.renderer.material.mainTexture=textures[renk];
        mesh2.renderer.material.mainTexture = textures[renk];
        mesh3.renderer.material.mainTexture = textures[renk];
    }
}
