/*
 * Builds the map in three passes: all chunks first, then each chunk's neighbour list, then the
 * tiles. Each tile records its chunk and is added to that chunk's tile list. It then keeps the
 * buildings placed on the map, creating each one once on placement and updating them all on every
 * frame.
 */
using System.Collections.Generic;

/// <summary>
/// The start that the engine's side calls: it creates the actor catalog and the map of tiles in
/// square chunks, and updates the buildings placed on it each frame.
/// </summary>
public class World
{
    public ActorStatsLibrary actors;

    public WorldTile[,] tiles;

    public List<Building> buildings = new List<Building>();

    public World(int pChunksX, int pChunksY, int pChunkSize, TileType pType)
    {
        actors = new ActorStatsLibrary();
        actors.init();
        MapChunk[,] chunks = new MapChunk[pChunksX, pChunksY];
        foreach ((int x, int y) in cells(pChunksX, pChunksY))
        {
            chunks[x, y] = new MapChunk();
        }
        foreach ((int x, int y) in cells(pChunksX, pChunksY))
        {
            foreach ((int dx, int dy) in cells(3, 3))
            {
                int nx = x + dx - 1;
                int ny = y + dy - 1;
                // Skips the chunk itself and offsets off the map, so a corner chunk gets 3
                // neighbours, an edge chunk 5 and an inner one 8; in a 3 by 3 map, chunk (0, 0)
                // gets (0, 1), (1, 0) and (1, 1) in that order.
                if ((nx != x || ny != y) && nx >= 0 && ny >= 0 && nx < pChunksX && ny < pChunksY)
                {
                    chunks[x, y].neighboursAll.Add(chunks[nx, ny]);
                }
            }
        }
        tiles = new WorldTile[pChunksX * pChunkSize, pChunksY * pChunkSize];
        foreach ((int x, int y) in cells(pChunksX * pChunkSize, pChunksY * pChunkSize))
        {
            // Integer division finds a tile's chunk: with chunks of 8, tile (20, 20) lies in chunk
            // (2, 2).
            MapChunk chunk = chunks[x / pChunkSize, y / pChunkSize];
            tiles[x, y] = new WorldTile { chunk = chunk, Type = pType };
            chunk.tiles.Add(tiles[x, y]);
        }
    }

    /// <summary>
    /// Yields cells column by column, x outer and y inner, which fixes the order of the neighbour
    /// and tile lists.
    /// </summary>
    private static IEnumerable<(int, int)> cells(int pWidth, int pHeight)
    {
        for (int x = 0; x < pWidth; x++)
        {
            for (int y = 0; y < pHeight; y++)
            {
                yield return (x, y);
            }
        }
    }

    public void addBuilding(Building pBuilding, WorldTile pTile)
    {
        // The tile is set before create, so code run during creation can already read it.
        pBuilding.currentTile = pTile;
        pBuilding.create();
        buildings.Add(pBuilding);
    }

    public void update(float pElapsed)
    {
        // Buildings must not be added from inside this loop, since changing the list during the
        // foreach throws.
        foreach (Building building in buildings)
        {
            building.update(pElapsed);
        }
    }
}
