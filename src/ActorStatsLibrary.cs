/*
 * Builds the catalogue of creature definitions (ActorStats) by registering entries one after
 * another when init runs. Each block either creates a fresh ActorStats and passes it to add, or
 * calls clone(newId, sourceId) to start a new entry from an earlier one, and then edits the shared
 * current entry t. The private helpers addTrait, removeTrait and addFlag, and the public
 * setZombie, all write to whatever t holds at the moment they are called, so their position in the
 * sequence decides which entry they change. Because clone names its source by id, every source has
 * to be registered before any entry derived from it. A last pass over the finished list gives
 * every small entry whose id has no underscore the "weightless" trait, and clear later resets each
 * entry's currentAmount.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class ActorStatsLibrary : AssetLibrary<ActorStats>
{
    /// <summary>
    /// Ids kept for ruin spawning. init appends only "rat" to this list and never empties it first,
    /// so running init a second time lists "rat" twice.
    /// </summary>
    public List<string> spawnInRuins = new List<string>();

    /// <summary>
    /// Fills the library in one fixed order. It uses two template families, "_unit" for the
    /// playable races and "_mob" for monsters, plus several stand-alone entries. Templates and
    /// family bases have ids starting with an underscore, and the final loop uses that underscore
    /// to tell them apart.
    /// </summary>
    public override void init()
    {
        Debug.Log("INIIT");
        base.init();
        // Assigning t makes this new entry the current one. The t edits and
        // the addTrait and addFlag calls below act on it until the next clone or new entry.
        this.t = new ActorStats
        {
            id = "_unit",
            canBeKilledByStuff = true,
            canBeKilledByDrawing = true,
            canAttackBuildings = true,
            unit = true,
            swimToIsland = true,
            canBeMovedByPowers = true,
            canTurnIntoZombie = true,
            updateZ = true,
            effectDamage = true,
            flipAnimation = true,
            actorSize = ActorSize.Normal,
            canBeInspected = true,
            hideOnMinimap = true,
            use_items = true,
            needFood = true,
            diet_meat = true,
            inspect_home = true,
            disableJumpAnimation = false,

            deathAnimationAngle = true,

            prefab = "p_unit",

            body_separate_part_head = true,
            body_separate_part_hands = true
        };
        // The "_unit" template is the base for the four races cloned below. The frame lists, job,
        // default weapon and base speed and attack speed set on the next lines are the values
        // those races start from, unless a race overrides them.
        add(t);
        // Frame names are given as a comma-separated list in playback order. Here there are four
        // walk frames and four swim frames, each list paired with its own speed value.
        t.animation_walk = "walk_0,walk_1,walk_2,walk_3";
        t.animation_swim = "swim_0,swim_1,swim_2,swim_3";
        t.animation_walk_speed = 0.1f;
        t.animation_swim_speed = 0.1f;
        t.job = "unit";
        t.baseStats.speed = 100;
        t.baseStats.attackSpeed = 60;
        t.defaultWeapon = "hands";
        // The new id comes first and the source second. Every race line below overrides or adds to
        // what came from "_unit", and anything not mentioned, such as job "unit" or default weapon
        // "hands", stays as the template set it.
        clone("unit_human", "_unit");
        t.race = "human";
        t.maxAge = 70;
        t.randomWeapons = "iron_sword,iron_axe,axe,wooden_club";
        t.icon = "iconHumans";
        t.color = Toolbox.makeColor("#005E72");
        // Only the id string "zombie" is stored here. That entry is registered much further down,
        // so its later position does not matter for this line.
        t.zombieID = "zombie";
        // setBaseStats takes seven positional values. All four races call it in the same argument
        // order, so their numbers can be compared column by column.
        t.setBaseStats(100, 15, 40, 0, 5, 92, 5);

        // Elves follow the same pattern as humans but add a trait. Their trait list ends up
        // holding "weightless", because nothing in this file adds traits to "_unit".
        clone("unit_elf", "_unit");
        t.race = "elf";
        t.maxAge = 200;
        t.randomWeapons = "wooden_sword, staff, staff_2, staff_3";
        t.icon = "iconElves";
        t.color = Toolbox.makeColor("#005D00");
        t.zombieID = "zombie_elf";
        this.addTrait("weightless");
        t.setBaseStats(120, 15, 50, 0, 10, 95, 8);

        clone("unit_orc", "_unit");
        t.race = "orc";
        t.maxAge = 50;
        t.randomWeapons = "wooden_club,huge_club";
        t.icon = "iconOrcs";
        t.color = Toolbox.makeColor("#2F5225");
        t.zombieID = "zombie_orc";
        this.addTrait("regeneration");
        this.addTrait("savage");
        // Orcs get two traits before their base stats. The order of these calls does not matter,
        // since each one touches a different part of the entry.
        t.setBaseStats(150, 18, 50, 3, 0, 90, 1);

        clone("unit_dwarf", "_unit");
        t.race = "dwarf";
        t.maxAge = 110;
        // For dwarves this single attackSpeed edit comes before setBaseStats, while the other
        // races leave attackSpeed at the template's 60.
        t.baseStats.attackSpeed = 50;
        t.randomWeapons = "wooden_club,huge_club";
        t.icon = "iconDwarf";
        t.color = Toolbox.makeColor("#828282");
        t.zombieID = "zombie_dwarf";
        t.setBaseStats(200, 22, 30, 4, 0, 90, 4);
        this.addTrait("miner");

        // Babies start from the finished adult entry, not from "_unit". baby_human therefore keeps
        // race "human", maxAge 70, zombieID "zombie", colour and icon, and only the lines that
        // follow change it.
        clone("baby_human", "unit_human");
        // These two flags are turned off for babies, where the adult race entry inherited them as
        // true from "_unit".
        t.body_separate_part_head = false;
        t.body_separate_part_hands = false;
        t.baseStats.speed = 10;
        // Each baby race has its own growth time: 200 for humans, 400 for elves, 120 for orcs and
        // 250 for dwarves.
        t.timeToGrow = 200;
        t.baby = true;
        t.animation_idle = 3;
        t.randomWeapons = "";
        // Traits carry over from the adult entry. For example, baby_orc ends with "regeneration"
        // and "savage" from unit_orc plus "peaceful", and baby_elf with "weightless" plus
        // "peaceful".
        this.addTrait("peaceful");
        // Points back to the adult entry by id. Baby and adult are linked only through this
        // string.
        t.growIntoID = "unit_human";

        clone("baby_elf", "unit_elf");
        t.body_separate_part_head = false;
        t.body_separate_part_hands = false;
        t.baseStats.speed = 10;
        t.timeToGrow = 400;
        t.baby = true;
        t.animation_idle = 3;
        t.randomWeapons = "";
        t.growIntoID = "unit_elf";
        this.addTrait("peaceful");

        clone("baby_orc", "unit_orc");
        t.body_separate_part_head = false;
        t.body_separate_part_hands = false;
        t.baseStats.speed = 10;
        t.timeToGrow = 120;
        t.baby = true;
        t.animation_idle = 3;
        t.randomWeapons = "";
        t.growIntoID = "unit_orc";
        this.addTrait("peaceful");

        clone("baby_dwarf", "unit_dwarf");
        t.body_separate_part_head = false;
        t.body_separate_part_hands = false;
        t.baseStats.speed = 10;
        t.timeToGrow = 250;
        t.baby = true;
        t.animation_idle = 3;
        t.randomWeapons = "";
        t.growIntoID = "unit_dwarf";
        this.addTrait("peaceful");

        // This is a fresh entry rather than a clone, so none of the "_unit" settings apply. Only
        // the properties in the initializer and the lines after add are set. antBlack then serves
        // as the base for the coloured ants, sandSpider and worm.
        this.t = new ActorStats
        {
            id = "antBlack",
            race = "special",
            kingdom = "ants",
            canBeKilledByStuff = true,
            canBeKilledByDrawing = true,
            ignoreTileSpeedMod = true,
            skipFightLogic = true,
            ignoreJobs = true,
            canBeMovedByPowers = true,
            updateZ = true,
            effectDamage = true,
            flipAnimation = true,
            actorSize = ActorSize.Normal,
            hideOnMinimap = true,
            prefab = "p_unit",

            color = Toolbox.makeColor("#000000")
        };
        add(t);
        // addFlag writes to the current entry, so it must come after t is set to the new antBlack
        // object. Otherwise the flag would land on baby_dwarf.
        this.addFlag("ant");
        t.texture_path = "t_antBlack";

        t.animation_walk = "walk_0,walk_1,walk_2";
        t.animation_walk_speed = 0.03f;
        t.animation_swim_speed = 0.12f;

        t.baseStats.speed = 40;
        t.baseStats.knockback = 0f;
        t.baseStats.knockbackReduction = 0f;
        // The clones below start from antBlack with this trait and the "ant" flag, and only change
        // texture, colour and in some cases speed.
        this.addTrait("strong_minded");

        clone("antGreen", "antBlack");
        t.texture_path = "t_antGreen";
        t.color = Toolbox.makeColor("#007F0E");

        clone("antBlue", "antBlack");
        t.texture_path = "t_antBlue";
        t.color = Toolbox.makeColor("#0094FF");
        clone("antRed", "antBlack");
        t.texture_path = "t_antRed";
        t.color = Toolbox.makeColor("#FF2511");
        // sandSpider differs from the ants only in texture, colour and a speed of 100 instead of
        // 40.
        clone("sandSpider", "antBlack");
        t.texture_path = "t_sandSpider";
        t.color = Toolbox.makeColor("#2D2D2D");
        t.baseStats.speed = 100;

        // worm keeps antBlack's flags and trait. It narrows the walk animation to a single frame
        // and adds "fire_proof".
        clone("worm", "antBlack");
        t.animation_walk = "walk_0";
        t.canBeMovedByPowers = false;
        t.race = "special";
        t.baseStats.speed = 100;
        // Only the alpha channel is changed. The RGB values stay as inherited from antBlack's
        // colour, and alpha 0 makes the colour fully transparent.
        t.color.a = 0;
        t.shadow = false;
        t.texture_path = "t_worm";
        this.addTrait("fire_proof");

        // A stand-alone entry that is never saved (skipSave) and cannot be moved by powers. It has
        // 1 health and a speed of 10000.
        this.t = new ActorStats
        {
            id = "printer",
            race = "nature",
            kingdom = "nature",
            canBeKilledByDrawing = true,
            ignoreTileSpeedMod = true,
            skipFightLogic = true,
            ignoreJobs = true,
            canBeMovedByPowers = false,
            updateZ = true,
            effectDamage = true,
            flipAnimation = true,
            hideOnMinimap = true,
            needFood = false,
            skipSave = true,
            prefab = "p_unit"
        };
        add(t);
        // This entry shares the "ant" flag with the ant entries even though it is not cloned from
        // them.
        this.addFlag("ant");
        t.texture_path = "t_printer";
        t.baseStats.health = 1;
        t.baseStats.speed = 10000;

        t.animation_walk = "walk_0,walk_1,walk_2";
        t.animation_walk_speed = 0.03f;
        t.animation_swim_speed = 0.12f;

        // Marked countAsUnit false and skipSave. It is given damage, knockback and attack speed,
        // and after add it receives "immortal" and "strong_minded".
        this.t = new ActorStats
        {
            id = "tentacle",
            race = "special",
            kingdom = "nature",
            canBeKilledByDrawing = true,
            countAsUnit = false,
            ignoreTileSpeedMod = true,
            skipFightLogic = true,
            ignoreJobs = true,
            canBeMovedByPowers = false,
            updateZ = true,
            effectDamage = true,
            flipAnimation = true,
            hideOnMinimap = true,
            needFood = false,
            skipSave = true,
            shadow = false,
            prefab = "p_unit"
        };
        add(t);
        this.addFlag("ant");
        t.animation_walk = "walk_0";
        t.texture_path = "t_tentacle";
        t.baseStats.health = 1;
        t.baseStats.speed = 70;
        t.baseStats.attackSpeed = 100;
        t.baseStats.damage = 10;
        t.baseStats.knockback = 0.6f;
        this.addTrait("immortal");
        this.addTrait("strong_minded");

        // A huge stand-alone entry with its own prefab and special live and dead animations. It
        // also serves as the source for zombie_dragon.
        this.t = new ActorStats
        {
            id = "dragon",
            race = "dragon",
            kingdom = "dragons",
            canBeKilledByStuff = true,
            canBeKilledByDrawing = true,
            ignoreTileSpeedMod = true,
            skipFightLogic = true,
            ignoreJobs = true,
            canBeMovedByPowers = true,
            updateZ = true,
            defaultZ = 0f,
            effectDamage = true,
            flipAnimation = true,
            specialAnimation = true,
            specialDeadAnimation = true,
            canTurnIntoZombie = true,
            zombieID = "zombie_dragon",
            actorSize = ActorSize.Huge,
            canBeInspected = true,
            hideFavoriteIcon = true,
            icon = "iconDragon",
            inspectAvatarScale = 1.5f,
            prefab = "p_dragon",
            needFood = false
        };
        add(t);
        t.baseStats.scale = 0.3f;
        t.baseStats.size = 2;
        t.baseStats.health = 1000;
        t.baseStats.speed = 60;
        t.baseStats.attackSpeed = 100;
        t.baseStats.damage = 80;
        t.baseStats.knockback = 0.6f;
        t.baseStats.knockbackReduction = 0;
        this.addTrait("immortal");
        this.addTrait("regeneration");
        this.addTrait("strong_minded");
        this.addTrait("fire_proof");
        this.addTrait("fire_blood");
        // The order matters here. The clone starts with the dragon's five traits, then setZombie
        // overwrites race and kingdom with "undead" and adds its own traits. The two removeTrait
        // calls then drop the fire traits inherited from "dragon" before the acid traits are
        // added.
        clone("zombie_dragon", "dragon");
        // The zombie dragon swaps only the prefab. The other dragon settings, such as size, health
        // and damage, stay as cloned.
        t.prefab = "p_zombie_dragon";
        this.setZombie();
        this.removeTrait("fire_proof");
        this.removeTrait("fire_blood");
        this.addTrait("acid_blood");
        this.addTrait("acid_proof");

        // A flying, huge entry that can be killed by lightning. Unlike the dragon it has no zombie
        // id and does not set updateZ.
        this.t = new ActorStats
        {
            id = "UFO",
            kingdom = "aliens",
            race = "ufo",
            canBeKilledByStuff = true,
            canBeKilledByDrawing = true,
            ignoreTileSpeedMod = true,
            skipFightLogic = true,
            ignoreJobs = true,
            flying = true,
            canBeMovedByPowers = true,
            effectDamage = true,
            specialAnimation = true,
            specialDeadAnimation = true,
            actorSize = ActorSize.Huge,
            canBeInspected = true,
            icon = "iconUfo",
            needFood = false,
            hideFavoriteIcon = true,
            dieByLightning = true,
            prefab = "p_ufo"
        };
        add(t);
        t.baseStats.scale = 0.3f;
        t.baseStats.health = 500;
        t.baseStats.speed = 200;
        t.baseStats.attackSpeed = 100;
        t.baseStats.damage = 80;
        t.baseStats.knockback = 0.6f;
        this.addTrait("immortal");
        this.addTrait("strong_minded");

        // A stand-alone entry with only a scale set after add. It has no traits and no base stats
        // beyond what ActorStats starts with.
        this.t = new ActorStats
        {
            id = "boulder",
            race = "nature",
            kingdom = "nature",
            canBeKilledByDrawing = true,
            ignoreTileSpeedMod = true,
            skipFightLogic = true,
            ignoreJobs = true,
            canBeMovedByPowers = true,
            updateZ = true,
            effectDamage = true,
            specialAnimation = true,
            specialDeadAnimation = true,
            needFood = false,
            skipSave = true,
            prefab = "p_boulder"
        };
        add(t);
        t.baseStats.scale = 0.3f;

        // Flying, never saved, and able to deal 7 damage. It has "strong_minded" as its only
        // trait.
        this.t = new ActorStats
        {
            id = "tornado",
            race = "nature",
            kingdom = "nature",
            canBeKilledByDrawing = true,
            ignoreTileSpeedMod = true,
            skipFightLogic = true,
            ignoreJobs = true,
            flying = true,
            canBeMovedByPowers = true,
            updateZ = true,
            flipAnimation = true,
            specialAnimation = true,
            specialDeadAnimation = true,
            needFood = false,
            skipSave = true,
            prefab = "p_tornado"
        };
        add(t);
        t.baseStats.scale = 1;
        t.baseStats.speed = 50;
        t.baseStats.attackSpeed = 100;
        t.baseStats.damage = 7;
        this.addTrait("strong_minded");

        // actorSize is set after add rather than in the initializer. It has the same effect, since
        // it still targets the current t.
        this.t = new ActorStats
        {
            id = "crabzilla",
            race = "crab",
            kingdom = "crab",
            canBeKilledByDrawing = true,
            ignoreTileSpeedMod = true,
            skipFightLogic = true,
            ignoreJobs = true,
            flying = false,
            canBeMovedByPowers = false,
            updateZ = true,
            flipAnimation = false,
            specialAnimation = true,
            specialDeadAnimation = true,
            needFood = false,
            skipSave = true,
            prefab = "p_crabzilla"
        };
        add(t);
        t.baseStats.scale = 0.25f;
        // Together with size 8 and 5000 health, this makes crabzilla the largest stand-alone entry
        // here. canLevelUp and shadow are switched off below.
        t.actorSize = ActorSize.Huge;
        t.baseStats.health = 5000;
        t.baseStats.speed = 50;
        t.baseStats.attackSpeed = 100;
        t.baseStats.damage = 7;
        t.baseStats.size = 8;
        t.canLevelUp = false;
        t.shadow = false;
        t.hit_fx_alternative_offset = false;
        this.addTrait("strong_minded");

        // Can be killed by other things but not by drawing, unlike most entries. It is also kept
        // alive in water and lava by the two flags below.
        this.t = new ActorStats
        {
            id = "godFinger",
            actorSize = ActorSize.Huge,
            race = "special",
            kingdom = "nature",
            canBeKilledByStuff = true,
            ignoreTileSpeedMod = true,
            skipFightLogic = true,
            ignoreJobs = true,
            canBeMovedByPowers = true,
            updateZ = true,
            effectDamage = true,
            specialAnimation = true,
            needFood = false,
            skipSave = true,
            deathAnimationAngle = true,
            prefab = "p_godFinger"
        };
        add(t);
        t.baseStats.scale = 0.3f;
        t.baseStats.health = 30;
        t.baseStats.damage = 10;
        t.dieInWater = false;
        t.dieInLava = false;
        this.addTrait("strong_minded");
        this.addTrait("fire_proof");

        // Flying and never saved, with small health and damage values and "strong_minded" as its
        // only trait.
        this.t = new ActorStats
        {
            id = "santa",
            race = "special",
            kingdom = "santa",
            canBeKilledByDrawing = true,
            ignoreTileSpeedMod = true,
            skipFightLogic = true,
            ignoreJobs = true,
            flying = true,
            canBeMovedByPowers = true,
            effectDamage = true,
            dieByLightning = true,
            skipSave = true,
            prefab = "p_santa"
        };
        add(t);
        t.baseStats.health = 50;
        t.baseStats.damage = 10;
        t.baseStats.speed = 60;
        t.baseStats.size = 2;
        this.addTrait("strong_minded");

        // The second template family. Monsters and animals derive from "_mob", starting with job
        // "random_move", default weapon "base" and a five-frame walk cycle that repeats frames.
        this.t = new ActorStats
        {
            id = "_mob",
            canBeKilledByStuff = true,
            canBeKilledByDrawing = true,
            canAttackBuildings = true,
            swimToIsland = true,
            canBeMovedByPowers = true,
            updateZ = true,
            effectDamage = true,
            flipAnimation = true,
            canBeInspected = true,
            hideOnMinimap = true,
            deathAnimationAngle = true,
            prefab = "p_unit"
        };
        add(t);
        t.defaultWeapon = "base";
        t.job = "random_move";
        // Frames can appear more than once. This cycle plays five steps over three distinct
        // images, going forward and back.
        t.animation_walk = "walk_0,walk_1,walk_2,walk_2,walk_1";
        t.animation_swim = "swim_0,swim_1,swim_1,swim_2";
        t.animation_walk_speed = 0.03f;
        t.animation_swim_speed = 0.12f;

        // "_animal" adds food needs, breeding, meat source and "jaws" on top of "_mob". It is the
        // source for "_carnivore" and "_omnivore".
        clone("_animal", "_mob");
        t.needFood = true;
        t.maxAge = 40;
        t.job = "animal";
        t.animal = true;
        t.procreate = true;
        t.source_meat = true;
        t.defaultWeapon = "jaws";

        // Built fresh instead of cloned from "_mob". It therefore gets neither canAttackBuildings
        // nor the "base" or "jaws" default weapon from this file, and every herbivore inherits
        // that absence.
        this.t = new ActorStats
        {
            id = "_peacefulAnimal",
            kingdom = "neutral_animals",
            canBeKilledByStuff = true,
            canBeKilledByDrawing = true,
            swimToIsland = true,
            procreate = true,
            canBeMovedByPowers = true,
            updateZ = true,
            effectDamage = true,
            flipAnimation = true,
            needFood = true,
            canBeInspected = true,
            hideOnMinimap = true,
            maxAge = 40,
            animal = true,
            deathAnimationAngle = true,
            prefab = "p_unit"
        };
        add(t);
        t.animation_walk = "walk_0,walk_1,walk_2,walk_2,walk_1";
        t.animation_swim = "swim_0,swim_1,swim_1,swim_2";
        t.animation_walk_speed = 0.03f;
        t.animation_swim_speed = 0.12f;
        t.baseStats.damage = 1;
        // Every entry cloned from "_peacefulAnimal", including "_herbivore" and through it sheep,
        // chicken and rabbit, starts with this "peaceful" trait.
        this.addTrait("peaceful");
        t.job = "animal";
        // Carnivores come from "_animal" and herbivores from "_peacefulAnimal", so only herbivores
        // start peaceful. Both lines setting needFood to true repeat a value already true in the
        // parent.
        clone("_carnivore", "_animal");
        t.needFood = true;
        t.diet_meat = true;
        t.diet_meat_insect = true;
        clone("_herbivore", "_peacefulAnimal");
        t.needFood = true;
        t.diet_grass = true;
        t.diet_flowers = true;
        t.diet_crops = true;
        t.diet_berries = true;
        t.diet_meat_insect = true;
        // Omnivores come from "_animal" and combine meat and plant diets, with grass explicitly
        // off. Rat and ratKing start from this entry.
        clone("_omnivore", "_animal");
        t.needFood = true;

        t.diet_meat = true;
        t.diet_meat_insect = true;
        t.diet_grass = false;
        t.diet_flowers = true;
        t.diet_crops = true;
        t.diet_berries = true;

        // Sheep turn diet_grass on again, although "_herbivore" already had it. They also switch
        // to a herd job and a random sound id.
        clone("sheep", "_herbivore");
        t.baseStats.speed = 60;
        t.race = "sheep";
        t.diet_grass = true;
        t.source_meat = true;
        t.actorSize = ActorSize.Normal;
        t.icon = "iconSheep";
        t.color = Toolbox.makeColor("#D7D7D7");
        t.baseStats.damage = 5;
        t.job = "animal_herd";
        t.texture_path = "t_sheep";
        t.playRandomSound = true;
        t.playRandomSound_id = "sheep";

        // fairy starts from "_peacefulAnimal" but turns off breeding, food and meat sources. It is
        // VerySmall with an id that has no underscore, so the final loop in init also adds
        // "weightless" to it.
        clone("fairy", "_peacefulAnimal");
        t.procreate = false;
        t.animation_walk = "walk_0,walk_1,walk_2,walk_3";
        t.baseStats.health = 10;
        t.animationAlwaysLooped = true;
        t.baseStats.speed = 35;
        t.needFood = false;
        t.race = "fairy";
        t.hovering = true;
        t.source_meat = false;
        t.source_meat_insect = false;
        t.actorSize = ActorSize.VerySmall;
        t.icon = "iconFairy";
        t.color = Toolbox.makeColor("#23F3FF");
        t.baseStats.damage = 5;
        t.texture_path = "t_fairy";
        // Set to 0 here, matching the "_insect" template further down.
        t.maxAge = 0;
        t.createFlowerOnDeath = true;
        t.disableJumpAnimation = true;
        this.addTrait("healing_aura");
        this.addTrait("immune");
        this.addTrait("immortal");
        this.addTrait("energized");

        // Base for all insects: Tiny size, a crawl speed of 3, 1 health, and up to 5 at random
        // through maxRandomAmount. It dies in water, which "_flying_insect" turns off.
        this.t = new ActorStats
        {
            id = "_insect",
            race = "insect",
            kingdom = "neutral_animals",
            canBeKilledByStuff = true,
            canBeKilledByDrawing = true,
            dieInWater = true,
            procreate = false,
            canBeMovedByPowers = true,
            updateZ = true,
            effectDamage = true,
            flipAnimation = true,
            needFood = false,
            canBeInspected = true,
            hideOnMinimap = true,
            maxAge = 0,
            animal = true,
            source_meat_insect = true,
            actorSize = ActorSize.Tiny,
            color = Toolbox.makeColor("#23F3FF"),
            deathAnimationAngle = true,
            prefab = "p_unit"
        };
        add(t);
        t.animation_walk = "walk_0,walk_1,walk_2,walk_2,walk_1";
        t.animation_swim = "swim_0,swim_1,swim_1,swim_2";
        t.animation_walk_speed = 0.03f;
        t.animation_swim_speed = 0.12f;
        t.baseStats.speed = 3;
        t.baseStats.health = 1;
        t.baseStats.damage = 1;
        this.addTrait("peaceful");
        t.job = "animal";
        t.maxRandomAmount = 5;

        // Flying insects hover, loop their animation and are never saved. flipAnimation is turned
        // off here, and bee and butterfly turn it back on.
        clone("_flying_insect", "_insect");
        t.animationAlwaysLooped = true;
        t.hovering = true;
        t.disableJumpAnimation = true;
        t.animationAlwaysLooped = true;
        t.skipSave = true;
        t.flipAnimation = false;
        t.dieInWater = false;

        // bee takes the flying base and gets a two-frame walk, more health and speed, a hovering
        // limit and its own job "bee". All meat diet flags are off.
        clone("bee", "_flying_insect");
        t.animation_walk = "walk_0,walk_1";
        t.baseStats.health = 10;
        t.baseStats.speed = 15;
        t.hovering_max = 1f;
        t.flipAnimation = true;
        t.icon = "iconBee";
        t.color = Toolbox.makeColor("#23F3FF");
        t.baseStats.damage = 5;
        t.diet_meat_insect = false;
        t.diet_meat = false;
        t.diet_meat_same_race = false;
        t.texture_path = "t_bee";
        t.maxAge = 0;
        t.needFood = false;
        t.job = "bee";

        // fly changes only its texture, so it keeps everything from "_flying_insect".
        clone("fly", "_flying_insect");
        t.texture_path = "t_fly";

        // butterfly raises health and speed and allows up to 6 at random instead of 5. It also
        // leaves a flower on death, as fairy does.
        clone("butterfly", "_flying_insect");
        t.icon = "iconButterfly";
        t.baseStats.health = 10;
        t.baseStats.speed = 15;
        t.texture_path = "t_butterfly";
        t.maxRandomAmount = 6;
        t.flipAnimation = true;
        t.createFlowerOnDeath = true;
        t.color = Toolbox.makeColor("#23F3FF");

        // grasshopper and beetle come from the walking "_insect" base, not the flying one, and
        // turn off their shadow.
        clone("grasshopper", "_insect");
        t.texture_path = "t_grasshopper";
        t.shadow = false;

        clone("beetle", "_insect");
        t.disableJumpAnimation = true;
        t.texture_path = "t_beetle";
        t.shadow = false;

        // The egg template is a meat source that skips fighting. It carries the "egg" flag and has
        // stats inspection turned off.
        this.t = new ActorStats
        {
            id = "_egg",
            kingdom = "neutral_animals",
            egg = true,
            source_meat = true,
            canBeKilledByStuff = true,
            canBeKilledByDrawing = true,
            skipFightLogic = true,
            updateZ = true,
            effectDamage = true,
            canBeMovedByPowers = true,
            specialAnimation = true,
            hideOnMinimap = true,
            canBeInspected = true,
            deathAnimationAngle = true,
            prefab = "p_unit"
        };
        add(t);
        t.animation_walk = "walk_0";
        this.addFlag("egg");
        // The seven positional values follow the same order as the race calls above, with 1 as the
        // first value and 0 for the rest.
        t.setBaseStats(1, 0, 0, 0, 0, 0, 0);
        t.inspect_stats = false;
        this.addTrait("strong_minded");
        this.addTrait("immune");

        // egg_chicken grows into "chick", chick grows into "chicken", and chicken lays eggs of
        // "egg_chicken". The links are plain id strings, so the loop works even though chick is
        // registered after the egg.
        clone("egg_chicken", "_egg");
        t.race = "chicken";
        t.kingdom = "neutral_animals";
        t.actorSize = ActorSize.VerySmall;
        t.growIntoID = "chick";
        t.needFood = false;
        t.color = Toolbox.makeColor("#E5E5B8");
        t.texture_path = "t_egg_chicken";

        // chicken starts from "_herbivore" and so keeps "peaceful". The "weightless" added here is
        // added again by the final loop, because "chicken" is VerySmall and has no underscore in
        // its id.
        clone("chicken", "_herbivore");
        t.baseStats.health = 50;
        t.baseStats.speed = 20;
        t.baseStats.damage = 4;
        t.race = "chicken";
        t.diet_grass = true;
        t.source_meat = true;
        t.actorSize = ActorSize.VerySmall;
        t.layEggs = true;
        t.eggStatsID = "egg_chicken";
        t.icon = "iconChicken";
        t.color = Toolbox.makeColor("#DEDAC4");
        t.texture_path = "t_chicken";
        this.addTrait("weightless");

        // chick starts from the finished chicken, so it has to switch off breeding and egg laying
        // itself. It then becomes a baby that grows back into "chicken" after 100.
        clone("chick", "chicken");
        t.procreate = false;
        t.baseStats.health = 20;
        t.baseStats.speed = 10;
        t.baseStats.damage = 1;
        t.layEggs = false;
        t.texture_path = "t_chick";
        t.baby = true;
        t.timeToGrow = 100;
        t.growIntoID = "chicken";

        // rat starts from "_omnivore". It is the only id that init places in spawnInRuins, and
        // since it is VerySmall with no underscore, the final loop adds "weightless" to it.
        clone("rat", "_omnivore");
        t.baseStats.health = 10;
        t.baseStats.damage = 2;
        t.actorSize = ActorSize.VerySmall;
        t.texture_path = "t_rat";
        t.dieInWater = false;
        t.race = "rat";
        t.kingdom = "rats";
        t.baseStats.speed = 30;
        t.shadow = true;
        t.needFood = true;
        t.source_meat = true;
        t.diet_meat_same_race = true;
        t.maxRandomAmount = 5;
        t.canAttackBuildings = false;
        t.color = Toolbox.makeColor("#2D2D2D");
        this.addTrait("rat");
        this.addTrait("immune");

        // ratKing shares race and kingdom with rat but does not breed. It gets maxAge 1000 and its
        // own "ratKing" trait.
        clone("ratKing", "_omnivore");
        t.procreate = false;
        t.baseStats.health = 50;
        t.baseStats.speed = 30;
        t.baseStats.damage = 5;
        t.race = "rat";
        t.kingdom = "rats";
        t.source_meat = true;
        t.actorSize = ActorSize.Small;
        t.icon = "iconRatKing";
        t.color = Toolbox.makeColor("#2D2D2D");
        t.texture_path = "t_ratKing";
        t.needFood = true;
        t.diet_meat = true;
        t.maxAge = 1000;
        t.canAttackBuildings = false;
        t.diet_meat_same_race = true;
        this.addTrait("weightless");
        this.addTrait("ratKing");
        this.addTrait("immune");

        // cat sets skipFightLogic to false explicitly, although "_mob" and "_animal" never set it.
        // It also supplies zombieID "zombie_cat", which is defined just below.
        clone("cat", "_carnivore");
        t.kingdom = "neutral_animals";
        t.baseStats.health = 99;
        t.baseStats.speed = 30;
        t.baseStats.damage = 4;
        t.race = "cat";
        t.skipFightLogic = false;
        t.source_meat = true;
        t.actorSize = ActorSize.Small;
        t.icon = "iconCat";
        t.color = Toolbox.makeColor("#C2974E");
        t.texture_path = "t_cat";
        t.canTurnIntoZombie = true;
        t.zombieID = "zombie_cat";
        this.addTrait("weightless");
        t.defaultWeapon = "claws";

        // The clone starts with canTurnIntoZombie true and zombieID "zombie_cat" from cat.
        // setZombie then turns the first off and replaces the id, so zombie_cat does not refer to
        // itself.
        clone("zombie_cat", "cat");
        t.texture_path = "t_zombie_cat";
        this.setZombie();

        clone("rabbit", "_herbivore");
        t.baseStats.speed = 20;
        t.race = "rabbit";
        t.source_meat = true;
        t.actorSize = ActorSize.VerySmall;
        t.icon = "iconRabbit";
        t.color = Toolbox.makeColor("#D3D6D1");
        t.texture_path = "t_rabbit";
        this.addTrait("weightless");

        // piranha is a water creature from "_mob" that dies on ground and does not swim to
        // islands. Its job "random_swim" replaces the template's "random_move".
        clone("piranha", "_mob");
        t.race = "piranha";
        t.kingdom = "piranhas";
        t.baseStats.speed = 30;
        t.baseStats.attackSpeed = 200;
        t.baseStats.damage = 20;
        t.baseStats.knockback = 0.5f;
        t.baseStats.knockbackReduction = 1f;
        t.canAttackBuildings = false;
        t.dieOnGround = true;
        t.waterCreature = true;
        t.swimToIsland = false;
        t.diet_meat = true;
        t.actorSize = ActorSize.Small;
        t.icon = "iconPiranha";
        t.needFood = false;
        t.color = Toolbox.makeColor("#3483B6");
        t.job = "random_swim";
        t.texture_path = "t_piranha";
        this.addTrait("immortal");

        clone("bandit", "_mob");
        t.body_separate_part_head = true;
        t.body_separate_part_hands = true;
        t.race = "bandit";
        t.kingdom = "bandits";
        t.baseStats.speed = 60;
        t.baseStats.attackSpeed = 100;
        t.baseStats.damage = 10;
        t.baseStats.knockback = 1f;
        t.baseStats.knockbackReduction = 1f;
        t.icon = "iconBandit";
        t.needFood = false;
        t.color = Toolbox.makeColor("#4A3F35");
        t.canTurnIntoZombie = true;
        t.zombieID = "zombie";
        t.texture_path = "t_bandit";
        t.texture_heads = "t_bandit_heads";
        // A new list is assigned rather than added to, so any weapon list on the source entry is
        // replaced. The materials list on the next assignment works the same way.
        t.defaultWeapons = new List<string>
        {
            "spear",
            "sword",
            "bow"
        };
        t.defaultWeaponsMaterial = new List<string>
        {
            "bronze",
            "steel",
            "iron"
        };
        t.use_items = true;
        // Bandits get both traits on top of "_mob", and, like humans, fall back to the "zombie"
        // entry through zombieID.
        this.addTrait("bomberman");
        this.addTrait("pyromaniac");

        // snowman uses "snowball" as its default weapon and dies in water. It carries four traits.
        clone("snowman", "_mob");
        t.race = "snowman";
        t.kingdom = "snowman";
        t.baseStats.speed = 30;
        t.baseStats.attackSpeed = 70;
        t.baseStats.damage = 10;
        t.baseStats.knockback = 1f;
        t.baseStats.knockbackReduction = 1f;
        t.defaultWeapon = "snowball";
        t.icon = "iconSnowman";
        t.color = Toolbox.makeColor("#FFFFFF");
        t.texture_path = "t_snowman";
        t.dieInWater = true;
        this.addTrait("immortal");
        this.addTrait("regeneration");
        this.addTrait("cold_aura");
        this.addTrait("fat");

        // bear starts from "_carnivore" and adds berries to its diet. It strikes 2 targets and
        // cannot attack buildings.
        clone("bear", "_carnivore");
        t.race = "bear";
        t.kingdom = "bears";
        t.baseStats.health = 110;
        t.baseStats.speed = 60;
        t.baseStats.attackSpeed = 200;
        t.baseStats.damage = 25;
        t.baseStats.knockback = 1.2f;
        t.baseStats.knockbackReduction = 0.8f;
        t.baseStats.targets = 2;
        t.procreate = true;
        t.diet_meat = true;
        t.diet_berries = true;
        t.canTurnIntoZombie = true;
        t.zombieID = "zombie_bear";
        t.canAttackBuildings = false;
        t.actorSize = ActorSize.Big;
        t.icon = "iconBear";
        t.color = Toolbox.makeColor("#6C522D");
        t.texture_path = "t_bear";
        this.addTrait("strong");
        t.defaultWeapon = "claws";

        // Same pattern as zombie_cat. The texture changes, and setZombie turns off further
        // zombification and sets race and kingdom to "undead".
        clone("zombie_bear", "bear");
        t.texture_path = "t_zombie_bear";
        this.setZombie();

        // wolf herds like sheep and eats its own race. It links to zombie_wolf, which is defined
        // right after it.
        clone("wolf", "_carnivore");
        t.race = "wolf";
        t.kingdom = "wolves";
        t.baseStats.speed = 70;
        t.canAttackBuildings = false;
        t.baseStats.attackSpeed = 100;
        t.baseStats.damage = 15;
        t.baseStats.knockback = 0.8f;
        t.baseStats.knockbackReduction = 1f;
        t.procreate = true;
        t.canTurnIntoZombie = true;
        t.zombieID = "zombie_wolf";
        t.actorSize = ActorSize.Normal;
        t.texture_path = "t_wolf";
        t.icon = "iconWolf";
        t.color = Toolbox.makeColor("#393939");
        t.job = "animal_herd";
        t.playRandomSound = true;
        t.playRandomSound_id = "wolf";
        t.diet_meat_same_race = true;
        t.diet_meat = true;

        clone("zombie_wolf", "wolf");
        t.texture_path = "t_zombie_wolf";
        this.setZombie();

        // demon uses four-frame animations like the races, instead of the five-step "_mob" cycle,
        // and is kept alive in lava by dieInLava false.
        clone("demon", "_mob");
        t.body_separate_part_head = true;
        t.race = "demon";
        t.kingdom = "demons";

        t.baseStats.health = 120;
        t.baseStats.speed = 60;
        t.baseStats.attackSpeed = 130;
        t.baseStats.damage = 40;
        t.baseStats.knockback = 1.0f;
        t.baseStats.knockbackReduction = 1.0f;
        t.baseStats.targets = 2;
        t.dieInWater = true;
        t.dieInLava = false;
        t.icon = "iconDemon";
        t.needFood = false;
        t.color = Toolbox.makeColor("#EE3A42");
        t.canTurnIntoZombie = true;
        t.zombieID = "zombie";
        t.job = "move_mob";
        t.texture_path = "t_demon";
        t.texture_heads = "t_demon_heads";
        t.animation_walk = "walk_0,walk_1,walk_2,walk_3";
        t.animation_swim = "swim_0,swim_1,swim_2,swim_3";
        this.addTrait("immortal");
        this.addTrait("regeneration");
        this.addTrait("burning_feet");
        this.addTrait("fire_blood");
        this.addTrait("fire_proof");

        // The human zombie is built from "_mob" rather than from unit_human. setZombie at the end
        // of the block makes it undead, and zombie_orc, zombie_dwarf and zombie_elf all start from
        // it.
        clone("zombie", "_mob");
        t.body_separate_part_head = true;
        t.body_separate_part_hands = true;

        t.baseStats.health = 150;
        t.baseStats.speed = 10;
        t.baseStats.attackSpeed = 110;
        t.baseStats.damage = 24;
        t.baseStats.dodge = 0f;
        t.baseStats.knockback = 1f;
        t.baseStats.knockbackReduction = 1f;
        t.icon = "iconZombie";
        t.needFood = false;

        t.use_items = true;
        t.color = Toolbox.makeColor("#24803E");
        t.job = "move_mob";
        t.texture_path = "t_zombie_human";
        t.texture_heads = "t_zombie_human_heads";
        t.canAttackBuildings = false;
        t.canAttackBrains = true;
        t.disableJumpAnimation = true;
        t.animation_walk = "walk_0,walk_1,walk_2,walk_3";
        t.animation_swim = "swim_0,swim_1,swim_2,swim_3";
        // This runs after all the edits above, so the race and kingdom it sets are final.
        // canAttackBrains, already set above, is set again to the same value.
        this.setZombie();

        // Each race zombie mirrors the traits of its living race on top of the zombie's own.
        // zombie_orc, for example, ends with "zombie", "immortal", "regeneration" and "savage".
        clone("zombie_orc", "zombie");
        t.texture_path = "t_zombie_orc";
        t.texture_heads = "t_zombie_orc_heads";
        this.addTrait("regeneration");
        this.addTrait("savage");

        clone("zombie_dwarf", "zombie");
        t.texture_path = "t_zombie_dwarf";
        t.texture_heads = "t_zombie_dwarf_heads";
        this.addTrait("miner");

        clone("zombie_elf", "zombie");
        t.texture_path = "t_zombie_elf";
        t.texture_heads = "t_zombie_elf_heads";
        this.addTrait("weightless");

        // skeleton sets race and kingdom "undead" directly instead of calling setZombie. It
        // therefore does not receive the "zombie" trait.
        clone("skeleton", "_mob");
        t.body_separate_part_head = true;
        t.body_separate_part_hands = true;
        t.race = "undead";
        t.kingdom = "undead";
        t.baseStats.health = 60;
        t.baseStats.speed = 30;
        t.baseStats.attackSpeed = 40;
        t.baseStats.damage = 10;
        t.icon = "iconSkeleton";
        t.needFood = false;
        t.color = Toolbox.makeColor("#ffffff");
        t.job = "move_mob";
        t.texture_path = "t_skeleton";
        t.texture_heads = "t_skeleton_heads";
        t.defaultWeapons = new List<string>
        {
            "spear",
            "sword",
            "bow"
        };
        t.defaultWeaponsMaterial = new List<string>
        {
            "bronze",
            "steel",
            "iron"
        };
        t.use_items = true;
        t.disableJumpAnimation = true;
        t.animation_walk = "walk_0,walk_1,walk_2,walk_3";
        t.animation_swim = "swim_0,swim_1,swim_2,swim_3";
        this.addTrait("immortal");
        this.addTrait("weightless");

        // walker strikes 2 targets and has "cold_aura", like snowman, plus three other traits.
        clone("walker", "_mob");
        t.body_separate_part_head = true;
        t.race = "walker";
        t.kingdom = "walkers";
        t.baseStats.speed = 20;
        t.baseStats.attackSpeed = 160;
        t.baseStats.damage = 40;
        t.baseStats.knockback = 1f;
        t.baseStats.targets = 2;
        t.baseStats.knockbackReduction = 1f;
        t.icon = "iconWalker";
        t.needFood = false;
        t.color = Toolbox.makeColor("#90D2D4");
        t.canTurnIntoZombie = true;
        t.zombieID = "zombie";
        t.job = "move_mob";
        t.texture_path = "t_walker";
        t.texture_heads = "t_walker_heads";
        t.animation_walk = "walk_0,walk_1,walk_2,walk_3";
        t.animation_swim = "swim_0,swim_1,swim_2,swim_3";
        this.addTrait("immortal");
        this.addTrait("regeneration");
        this.addTrait("cold_aura");
        this.addTrait("weightless");

        // Big, rotating, slow and sturdy, it strikes 3 targets. livingHouse below follows the same
        // layout with more health, armor and damage.
        clone("livingPlants", "_mob");
        t.actorSize = ActorSize.Big;
        t.race = "livingPlants";
        t.kingdom = "living_plants";
        t.baseStats.health = 300;
        t.baseStats.speed = 10;
        t.baseStats.armor = 0;
        t.baseStats.attackSpeed = 70;
        t.baseStats.damage = 30;
        t.baseStats.knockback = 1.2f;
        t.baseStats.knockbackReduction = 0.1f;
        t.baseStats.targets = 3;
        t.dieInWater = true;
        t.icon = "iconLivingPlants";
        t.needFood = false;
        t.color = Toolbox.makeColor("#115D11");
        t.rotatingAnimation = true;
        t.inspectAvatarScale = 1f;
        t.baseStats.scale = 0.25f;
        this.addTrait("immortal");
        this.addTrait("regeneration");

        clone("livingHouse", "_mob");
        t.actorSize = ActorSize.Big;
        t.race = "livingHouse";
        t.kingdom = "living_houses";
        t.baseStats.health = 500;
        t.baseStats.armor = 1;
        t.baseStats.speed = 10;
        t.baseStats.attackSpeed = 60;
        t.baseStats.damage = 50;
        t.baseStats.knockback = 1.4f;
        t.baseStats.knockbackReduction = 0.1f;
        t.baseStats.targets = 3;
        t.dieInWater = true;
        t.icon = "iconLivingHouse";
        t.needFood = false;
        t.color = Toolbox.makeColor("#24803E");
        t.rotatingAnimation = true;
        t.inspectAvatarScale = 1f;
        t.baseStats.scale = 0.25f;
        this.addTrait("immortal");

        // Base for boats: water only, dies on ground, never injured, and most inspect panels
        // turned off. The three boat types below change only speed, health, armor and cost.
        this.t = new ActorStats
        {
            id = "_boat",
            race = "boat",
            canBeKilledByStuff = true,
            canBeKilledByDrawing = true,
            canAttackBuildings = true,
            canBeMovedByPowers = true,
            updateZ = true,
            effectDamage = true,
            dieOnGround = true,
            waterCreature = true,
            shadow = false,
            isBoat = true,
            kingdom = "neutral_animals",
            skipFightLogic = true,
            canBeInspected = true,
            hideOnMinimap = true,
            inspect_stats = false,
            inspect_children = false,
            inspect_experience = false,
            inspect_kills = false,
            inspect_home = true,
            specialAnimation = true,
            immune_to_injures = true,
            prefab = "p_boat"
        };
        add(t);
        t.inspectAvatarScale = 1f;
        t.color = Toolbox.makeColor("#000000");
        t.baseStats.scale = 0.25f;
        t.baseStats.knockbackReduction = 0f;
        this.addTrait("immortal");

        clone("boat_trading", "_boat");
        t.baseStats.health = 1000;
        t.baseStats.armor = 50;
        t.baseStats.speed = 140;
        // ConstructionCost takes four positional values. Each boat type fills in its own set.
        t.cost = new ConstructionCost(10, 0, 0, 10);

        clone("boat_transport", "_boat");
        t.baseStats.speed = 120;
        t.baseStats.health = 1500;
        t.baseStats.armor = 60;
        t.cost = new ConstructionCost(5, 0, 2, 20);

        clone("boat_fishing", "_boat");
        t.baseStats.speed = 60;
        t.baseStats.health = 500;
        t.baseStats.armor = 50;
        t.cost = new ConstructionCost(5, 0, 0, 5);

        // Logs the total count once all entries have been added, before the final pass runs.
        Debug.Log("GENERATE ACTOR STATS " + this.list.Count);
        this.spawnInRuins.Add("rat");
        // Points t at each entry in turn so that addTrait targets it. After the loop, t stays on
        // whichever entry came last.
        foreach (var item in this.list)
        {
            this.t = item;
            // Ids containing "_" are skipped, which excludes templates such as "_insect" and also
            // derived ids such as "egg_chicken", "baby_elf" and "zombie_cat". The size test
            // compares enum order, so any size declared at or before VerySmall qualifies. For
            // example, "rat" and "fairy" gain the trait here.
            if (item.id.Contains("_") == false && item.actorSize <= ActorSize.VerySmall)
            {
                this.addTrait("weightless");
            }
        }
    }

    /// <summary>
    /// Acts on the current t and must run after clone, so that its race, kingdom and zombie fields
    /// overwrite what came from the source. It turns off canTurnIntoZombie and replaces zombieID,
    /// so a zombie entry cannot turn into another zombie.
    /// </summary>
    public void setZombie()
    {
        t.canAttackBrains = true;
        t.race = "undead";
        t.kingdom = "undead";
        this.addTrait("zombie");
        this.addTrait("immortal");
        t.canTurnIntoZombie = false;
        t.needFood = false;
        t.zombieID = "";
    }

    /// <summary>
    /// Unlike addTrait, this does not create the list, so t.flags must already exist on the current
    /// entry.
    /// </summary>
    public void addFlag(string pFlag)
    {
        t.flags.Add(pFlag);
    }

    /// <summary>
    /// Resets currentAmount to 0 on every entry. Stats, traits and spawnInRuins are left untouched.
    /// </summary>
    public void clear()
    {
        foreach (var item in this.list)
        {
            item.currentAmount = 0;
        }
    }

    /// <summary>
    /// Creates the trait list on first use. List.Add accepts duplicates, so adding the same name
    /// twice stores two copies.
    /// </summary>
    private void addTrait(string pTrait)
    {
        if (this.t.traits == null)
        {
            this.t.traits = new List<string>();
        }
        this.t.traits.Add(pTrait);
    }

    /// <summary>
    /// Creates an empty list when none exists, so removing from an entry without traits does
    /// nothing. List.Remove takes away only the first match, and simply returns false when the name
    /// is absent.
    /// </summary>
    private void removeTrait(string pTrait)
    {
        if (this.t.traits == null)
        {
            this.t.traits = new List<string>();
        }
        this.t.traits.Remove(pTrait);
    }
}
