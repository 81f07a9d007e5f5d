public class Building : BaseWorldObject
{
    public WorldTile currentTile;

    private BaseBuildingComponent[] components;

    internal override void create()
    {
        base.create();
        // Cached once at creation, as the components cache their Building, so that each frame's
        // update runs them without a lookup.
        components = GetComponents<BaseBuildingComponent>();
        foreach (BaseBuildingComponent component in components)
        {
            component.create();
        }
    }

    public override void update(float pElapsed)
    {
        base.update(pElapsed);
        foreach (BaseBuildingComponent component in components)
        {
            component.update(pElapsed);
        }
    }
}
