using System.Collections.Generic;

public class MapChunk
{
    public List<WorldTile> tiles = new List<WorldTile>();

    /// <summary>
    /// The chunks that touch this one at a side or a corner.
    /// </summary>
    public List<MapChunk> neighboursAll = new List<MapChunk>();
}
