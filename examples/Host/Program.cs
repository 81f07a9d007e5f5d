// Plays the engine's part: builds a world, places a beehive as a prefab would give it, and runs
// frames of 2.5 seconds.
using System;
using UnityEngine;

TileType plain = new TileType();
TileType flowers = new TileType { flowers = true };
World world = new World(3, 3, 8, plain);
Console.WriteLine("actor catalog entries: " + world.actors.list.Count);

// The hive stands in the corner chunk; the flower at (20, 20) is two chunks away.
world.tiles[2, 3].Type = flowers;
world.tiles[10, 2].Type = flowers;
world.tiles[12, 12].Type = flowers;
world.tiles[20, 20].Type = flowers;

GameObject hiveObject = new GameObject();
hiveObject.AddComponent<Building>();
Beehive hive = hiveObject.AddComponent<Beehive>();
world.addBuilding(hiveObject.GetComponent<Building>(), world.tiles[1, 1]);

for (int frame = 0; frame <= 10; frame++)
{
    if (frame == 2)
    {
        world.tiles[5, 14].Type = flowers;
        Console.WriteLine("a flower is painted at (5, 14)");
    }
    world.update(2.5f);
    Console.WriteLine(frame * 2.5f + "s: the hive knows " + hive.list_flowers.Count + " flowers");
}
