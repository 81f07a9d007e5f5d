/*
 * Caches this object's Building component on creation so subclasses can use it.
 */
using UnityEngine;

public class BaseBuildingComponent : BaseWorldObject
{
    internal Building building;

    internal override void create()
    {
        base.create();
        building = GetComponent<Building>();
    }
}
