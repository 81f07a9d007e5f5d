/*
 * Keeps a list of flower tiles in the beehive's own chunk and every neighbouring chunk, and
 * rebuilds it every ten seconds of elapsed update time.
 */
using System.Collections.Generic;

public class Beehive : BaseBuildingComponent
{
    public int honey;

    public List<WorldTile> list_flowers = new List<WorldTile>();

    private float timeoutTest;

    private float timerCalcFlowers;

    private float intervalTest = 1f;

    internal override void create()
    {
        base.create();
    }

    public override void update(float pElapsed)
    {
        base.update(pElapsed);
        // The timer starts at zero, so the first update builds the list straight away.
        if (timerCalcFlowers > 0f)
        {
            timerCalcFlowers -= pElapsed;
        }
        else
        {
            timerCalcFlowers = 10f;
            recalcFlowers();
        }
        if (timeoutTest > 0f)
        {
            timeoutTest -= pElapsed;
        }
        else
        {
            timeoutTest = intervalTest;
        }
    }

    private void recalcFlowers()
    {
        list_flowers.Clear();
        // This relies on base create having already set building.
        WorldTile currentTile = building.currentTile;
        checkChunk(currentTile.chunk);
        foreach (MapChunk neighbour in currentTile.chunk.neighboursAll)
        {
            checkChunk(neighbour);
        }
    }

    private void checkChunk(MapChunk pChunk)
    {
        foreach (WorldTile tile in pChunk.tiles)
        {
            if (tile.Type.flowers)
            {
                list_flowers.Add(tile);
            }
        }
        // This runs once per chunk, so the whole list is reshuffled each time another chunk's
        // tiles are appended.
        list_flowers.Shuffle();
    }
}
