/*
 * Moves onto hedef's position once at start, then copies hedef's rotation every frame.
 */
using UnityEngine;

public class tekerPos : MonoBehaviour
{
    public GameObject hedef;

    public virtual void Start()
    {
        transform.position = hedef.transform.position;
    }

    public virtual void Update()
    {
        transform.rotation = hedef.transform.rotation;
    }
}
