/*
 * Checks the actor catalog that init builds. It covers how many entries there are and that they
 * are unique, that clones are independent copies, and which entries get the weightless trait. It
 * also checks colours read from hex and the edits that setZombie, addFlag and clear make. xUnit
 * builds a new instance for each test, so every test starts from a freshly initialised library and
 * its edits do not reach the others.
 */
using System.Collections.Generic;
using System.Linq;
using Xunit;

public class ActorStatsLibraryTests
{
    private readonly ActorStatsLibrary library = new ActorStatsLibrary();

    public ActorStatsLibraryTests()
    {
        library.init();
    }

    private ActorStats get(string pId)
    {
        // An unknown id makes the dictionary indexer throw KeyNotFoundException.
        return library.dict[pId];
    }

    [Fact]
    public void initBuildsEveryEntryOnce()
    {
        Assert.Equal(69, library.list.Count);
        // Equal counts of ids and of distinct ids show no id was registered twice.
        Assert.Equal(69, library.list.Select(a => a.id).Distinct().Count());
        Assert.Equal(new List<string> { "rat" }, library.spawnInRuins);
    }

    [Fact]
    public void clonesAreTheirOwnCopies()
    {
        // Related entries hold different values, so an edit made to one after cloning did not
        // reach the other.
        Assert.Equal(10, get("baby_human").baseStats.speed);
        Assert.Equal(40, get("unit_human").baseStats.speed);
        Assert.Contains("acid_blood", get("zombie_dragon").traits);
        Assert.Contains("acid_proof", get("zombie_dragon").traits);
        Assert.DoesNotContain("fire_proof", get("zombie_dragon").traits);
        Assert.DoesNotContain("fire_blood", get("zombie_dragon").traits);
        Assert.Contains("fire_proof", get("dragon").traits);
        Assert.Contains("fire_blood", get("dragon").traits);
        Assert.Contains("savage", get("zombie_orc").traits);
        Assert.DoesNotContain("savage", get("zombie").traits);
    }

    [Fact]
    public void weightlessGoesToVerySmallEntriesWithoutUnderscore()
    {
        foreach (string id in new[] { "fairy", "bee", "chick", "rat" })
        {
            Assert.Contains("weightless", get(id).traits);
        }
        foreach (string id in new[] { "egg_chicken", "_insect", "_unit", "boulder", "bandit" })
        {
            // Some entries have null traits, so the check substitutes an empty list.
            Assert.DoesNotContain("weightless", get(id).traits ?? new List<string>());
        }
        // The chicken must hold weightless exactly twice, so the trait list keeps repeats.
        Assert.Equal(2, get("chicken").traits.Count(trait => trait == "weightless"));
    }

    [Fact]
    public void colorsComeFromHex()
    {
        ActorStats human = get("unit_human");
        // Comparing arrays checks all four channels, including alpha 1, in one assertion.
        Assert.Equal(new[] { 0f, 0x5E / 255f, 0x72 / 255f, 1f }, new[] { human.color.r, human.color.g, human.color.b, human.color.a });
        Assert.Equal(0f, get("worm").color.a);
        Assert.Equal(1f, get("antBlack").color.a);
    }

    [Fact]
    public void setZombieTurnsTheCurrentEntryUndead()
    {
        // clone makes the copy the current entry, and that entry is the one setZombie edits.
        library.clone("zombie_test", "unit_human");
        library.setZombie();
        ActorStats zombie = library.t;
        Assert.Equal("zombie_test", zombie.id);
        Assert.Equal("undead", zombie.race);
        Assert.Equal("undead", zombie.kingdom);
        Assert.Equal("", zombie.zombieID);
        Assert.False(zombie.canTurnIntoZombie);
        Assert.False(zombie.needFood);
        Assert.Equal(new List<string> { "zombie", "immortal" }, zombie.traits);
        // The source entry must come through the clone and setZombie unchanged.
        ActorStats human = get("unit_human");
        Assert.Equal("human", human.race);
        Assert.Equal("zombie", human.zombieID);
        Assert.True(human.canTurnIntoZombie);
        Assert.Null(human.traits);
    }

    [Fact]
    public void addFlagAddsToTheCurrentEntry()
    {
        // Assigning t directly picks the entry that addFlag edits.
        library.t = get("unit_human");
        library.addFlag("test");
        Assert.Equal(new List<string> { "test" }, get("unit_human").flags);
        Assert.Empty(get("unit_elf").flags);
    }

    [Fact]
    public void clearResetsAmountsAndKeepsEntries()
    {
        get("rat").currentAmount = 5;
        get("bee").currentAmount = 2;
        library.clear();
        // clear keeps all entries but zeroes currentAmount in each of them.
        Assert.Equal(69, library.list.Count);
        Assert.All(library.list, entry => Assert.Equal(0, entry.currentAmount));
    }

    [Fact]
    public void cloneOfAnIdNeverAddedThrows()
    {
        // The source lookup runs before anything is registered, so nothing is added when it
        // throws.
        Assert.Throws<KeyNotFoundException>(() => library.clone("copy", "missing"));
    }
}
