/*
 * Defines uyan with an empty body, so calling it does nothing.
 */
using UnityEngine;

public class rigidbodyver : MonoBehaviour 
{

    public virtual void uyan()
    {
    }
}
