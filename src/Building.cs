public class Building : BaseWorldObject
{
    public WorldTile currentTile;

    internal override void create()
    {
        base.create();
        foreach (BaseBuildingComponent component in GetComponents<BaseBuildingComponent>())
        {
            component.create();
        }
    }

    public override void update(float pElapsed)
    {
        base.update(pElapsed);
        foreach (BaseBuildingComponent component in GetComponents<BaseBuildingComponent>())
        {
            component.update(pElapsed);
        }
    }
}
