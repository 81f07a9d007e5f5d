/*
 * Numeric values for an actor kind, all zero until set; ActorStats.setBaseStats writes seven of
 * them in one call.
 */
using System;

[Serializable]
public class BaseStats
{
    public int health;

    public int damage;

    public int speed;

    public int attackSpeed;

    public int armor;

    public float dodge;

    public int accuracy;

    public int crit;

    public float knockback;

    public float knockbackReduction;

    public float scale;

    public float size;

    public int targets;
}
