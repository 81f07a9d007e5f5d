/*
 * Base for world objects, with empty create and per-frame update hooks to override.
 */
using UnityEngine;

public class BaseWorldObject : MonoBehaviour
{
    internal virtual void create()
    {
    }

    public virtual void update(float pElapsed)
    {
    }
}
