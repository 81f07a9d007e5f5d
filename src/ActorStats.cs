/*
 * Holds the settings for one kind of actor, keyed by the id it inherits from Asset.
 * AssetLibrary.clone copies an entry by writing it to JSON and reading it back. Every public field
 * here, including the lists, the nested BaseStats and the colour, therefore comes into a clone as
 * its own copy. Editing a clone leaves its source unchanged.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class ActorStats : Asset
{
    public string race;

    public string kingdom;

    public string job;

    public string prefab;

    public string icon;

    public string texture_path;

    public string texture_heads;

    public string zombieID;

    public string growIntoID;

    public string eggStatsID;

    public string defaultWeapon;

    public string randomWeapons;

    public List<string> defaultWeapons;

    public List<string> defaultWeaponsMaterial;

    /// <summary>
    /// Stays null unless an entry sets it, so readers must allow for null; the tests expect
    /// unit_human to have null here.
    /// </summary>
    public List<string> traits;

    /// <summary>
    /// Starts as an empty list rather than null, so an entry that never gets a flag still exposes
    /// an empty list.
    /// </summary>
    public List<string> flags = new List<string>();

    /// <summary>
    /// Created with the entry, so setBaseStats can write straight into it without a null check.
    /// </summary>
    public BaseStats baseStats = new BaseStats();

    public ActorSize actorSize = ActorSize.Normal;

    /// <summary>
    /// A struct that defaults to all zeros, so an entry never given a colour has alpha 0.
    /// </summary>
    public Color color;

    /// <summary>
    /// Null unless an entry sets a cost.
    /// </summary>
    public ConstructionCost cost;

    public int currentAmount;

    public int maxAge;

    public int maxRandomAmount;

    public int timeToGrow;

    public int animation_idle;

    public string animation_walk;

    public string animation_swim;

    public float animation_walk_speed;

    public float animation_swim_speed;

    public float defaultZ;

    public float hovering_max;

    public float inspectAvatarScale;

    public bool unit;

    public bool animal;

    public bool egg;

    public bool baby;

    public bool isBoat;

    /// <summary>
    /// Like the other fields initialised to true here, this keeps true for any entry that does not
    /// change it; every bool without an initialiser starts false.
    /// </summary>
    public bool countAsUnit = true;

    public bool canLevelUp = true;

    public bool shadow = true;

    public bool hit_fx_alternative_offset = true;

    public bool dieInLava = true;

    public bool dieInWater;

    public bool dieOnGround;

    public bool dieByLightning;

    public bool canBeKilledByStuff;

    public bool canBeKilledByDrawing;

    public bool canBeMovedByPowers;

    public bool canAttackBuildings;

    public bool canAttackBrains;

    public bool canTurnIntoZombie;

    public bool immune_to_injures;

    public bool needFood;

    public bool diet_meat;

    public bool diet_meat_insect;

    public bool diet_meat_same_race;

    public bool diet_grass;

    public bool diet_flowers;

    public bool diet_crops;

    public bool diet_berries;

    public bool source_meat;

    public bool source_meat_insect;

    public bool procreate;

    public bool layEggs;

    public bool createFlowerOnDeath;

    public bool use_items;

    public bool swimToIsland;

    public bool waterCreature;

    public bool flying;

    public bool hovering;

    public bool ignoreTileSpeedMod;

    public bool ignoreJobs;

    public bool skipFightLogic;

    public bool skipSave;

    public bool updateZ;

    public bool effectDamage;

    public bool flipAnimation;

    public bool rotatingAnimation;

    public bool specialAnimation;

    public bool specialDeadAnimation;

    public bool deathAnimationAngle;

    public bool disableJumpAnimation;

    public bool animationAlwaysLooped;

    public bool body_separate_part_head;

    public bool body_separate_part_hands;

    public bool playRandomSound;

    public string playRandomSound_id;

    public bool hideOnMinimap;

    public bool hideFavoriteIcon;

    public bool canBeInspected;

    public bool inspect_stats = true;

    public bool inspect_children = true;

    public bool inspect_experience = true;

    public bool inspect_kills = true;

    public bool inspect_home;

    /// <summary>
    /// Writes seven of the BaseStats fields and leaves the rest, such as attackSpeed, knockback,
    /// scale and size, as they were; pDodge is widened from int to float on assignment.
    /// </summary>
    public void setBaseStats(int pHealth, int pDamage, int pSpeed, int pArmor, int pDodge, int pAccuracy, int pCrit)
    {
        baseStats.health = pHealth;
        baseStats.damage = pDamage;
        baseStats.speed = pSpeed;
        baseStats.armor = pArmor;
        baseStats.dodge = pDodge;
        baseStats.accuracy = pAccuracy;
        baseStats.crit = pCrit;
    }
}
