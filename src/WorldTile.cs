/// <summary>
/// A map cell: the chunk containing it and its current ground type.
/// </summary>
public class WorldTile
{
    public MapChunk chunk;

    public TileType Type;
}
