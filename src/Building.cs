public class Building : BaseWorldObject
{
    public WorldTile currentTile;
}
