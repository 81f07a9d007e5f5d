/*
 * Four resource amounts, held in ActorStats.cost; the constructor takes them in wood, stone,
 * metal, gold order.
 */
using System;

[Serializable]
public class ConstructionCost
{
    public int wood;

    public int stone;

    public int metal;

    public int gold;

    public ConstructionCost(int pWood, int pStone, int pMetal, int pGold)
    {
        wood = pWood;
        stone = pStone;
        metal = pMetal;
        gold = pGold;
    }
}
