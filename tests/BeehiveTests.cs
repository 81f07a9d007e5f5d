/*
 * Checks which flower tiles a beehive in the corner of a small map records, and when it scans
 * again. Each test gets a fresh 3 by 3 map of 4-tile chunks with the hive on tile (0, 0), and
 * paints flower tiles before running updates.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class BeehiveTests
{
    private readonly TileType plain = new TileType();

    private readonly TileType flowers = new TileType { flowers = true };

    private readonly World world;

    private readonly Beehive hive;

    public BeehiveTests()
    {
        world = new World(3, 3, 4, plain);
        GameObject hiveObject = new GameObject();
        hiveObject.AddComponent<Building>();
        hive = hiveObject.AddComponent<Beehive>();
        world.addBuilding(hiveObject.GetComponent<Building>(), world.tiles[0, 0]);
    }

    private List<WorldTile> paint(params (int, int)[] pCells)
    {
        List<WorldTile> painted = new List<WorldTile>();
        foreach ((int x, int y) in pCells)
        {
            world.tiles[x, y].Type = flowers;
            painted.Add(world.tiles[x, y]);
        }
        return painted;
    }

    [Fact]
    public void cornerHiveFindsFlowersOfItsChunkAndTheThreeTouchingIt()
    {
        // All lie within tiles 0 to 7 on both axes, the area of the hive's chunk and its three
        // neighbours.
        List<WorldTile> near = paint((1, 1), (5, 2), (2, 6), (7, 7));
        // Each lies in a chunk that does not touch the corner one: (2, 0), (0, 2) and (2, 2).
        paint((9, 1), (1, 10), (8, 8));
        world.update(0.1f);
        Assert.Equal(near.Count, hive.list_flowers.Count);
        Assert.All(near, tile => Assert.Contains(tile, hive.list_flowers));
    }

    [Fact]
    public void flowersAreScannedAgainOnlyAfterTenSeconds()
    {
        List<WorldTile> first = paint((1, 1), (5, 2));
        world.update(0.1f);
        world.tiles[1, 1].Type = plain;
        List<WorldTile> added = paint((3, 3));
        // Ten seconds after the first update, the list must still show the old flowers.
        world.update(5f);
        world.update(5f);
        Assert.Equal(2, hive.list_flowers.Count);
        Assert.All(first, tile => Assert.Contains(tile, hive.list_flowers));
        // One more 0.1 s update rebuilds the list, dropping (1, 1) and adding (3, 3).
        world.update(0.1f);
        Assert.Equal(2, hive.list_flowers.Count);
        Assert.Contains(world.tiles[5, 2], hive.list_flowers);
        Assert.Contains(added[0], hive.list_flowers);
    }
}
