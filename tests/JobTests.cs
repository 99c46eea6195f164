/*
 * Tests run the program's jobs by name through Program.Run, capture what they print to the
 * console, and check that text or the state left in the game session. Both classes share the xUnit
 * collection "game", so their tests never run in parallel. That matters because Run swaps the
 * process-wide Console.Out and resets shared singletons. JobTests.Run is the one entry both
 * classes use, and it resets the session, the layouts list and the last city action before every
 * job, so that no test sees what an earlier one left.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

[Collection("game")]
public class JobTests
{
    // Each run starts from the state a fresh start of the program has.
    internal static string Run(string job, params string[] args)
    {
        GameSession.Reload();
        Game.GetInstance().layouts.Clear();
        GameConfig.lastCityAction = default;
        StringWriter output = new StringWriter();
        // Console.Out belongs to the whole process, so the old writer is kept and restored in
        // finally even when the job throws; without that, later tests would keep writing into this
        // StringWriter.
        TextWriter old = Console.Out;
        Console.SetOut(output);
        try { Program.Run(job, args); }
        finally { Console.SetOut(old); }
        return output.ToString();
    }

    [Fact]
    public void UnitJobTakesTheStoredUnitAndScalesAnUnknownOneFromNothing()
    {
        // b_Foo* matches no stored unit, so its expected line has an empty name, zero for every
        // stat and the skill none at level 1.
        string shown = Run("unit", "2", "a_Yan", "b_Foo*");
        Assert.Contains("a_Yan: name='Yan' hp=420/420 atk=46", shown);
        Assert.Contains("b_Foo*: name='' hp=0/0 atk=0 def=0 spd=0 skills=none:1", shown);
    }

    [Fact]
    public void UnitWithoutUnderscoreFailsOnTheFirstBranchSplit()
    {
        // Create is given a name with no underscore, and the test expects the failure to surface
        // as an IndexOutOfRangeException from indexing past the end of the split.
        Assert.Throws<IndexOutOfRangeException>(() => UnitFactory.GetInstance().Create("Yan"));
    }

    [Fact]
    public void BattleRunsToItsEndOnEverySeedAndGroupSize()
    {
        // A unit felled by a hit is still read for its hp until its side hides it.
        foreach (string seed in new[] { "1", "2", "3" })
        {
            // Each of the three seeds must play the three-against-three battle to its "over after"
            // line and print the (vampire_3_5) marker along the way.
            string shown = Run("battle", seed, "x_Yan", "x_Mu", "x_Qiu", "vs", "x_Lan", "x_Shi", "x_Xue");
            Assert.Contains("over after", shown);
            Assert.Contains("(vampire_3_5)", shown);
        }
        // Empty seats leave nothing behind.
        Assert.Contains("over after", Run("battle", "1", "x_Yan", "x_Lan", "vs", "x_Shi", "x_Mu"));
        Assert.Contains("over after", Run("battle", "1", "x_Qiu", "vs", "x_Xue"));
    }

    [Fact]
    public void BattleLeavesNoSkillBonusOnTheUnits()
    {
        foreach (string seed in new[] { "1", "2", "3", "4", "5" })
        {
            // A Nu chain (kw) hands back the dodge it took.
            Run("battle", seed, "x_Qiu", "vs", "x_Lan", "x_Shi");
            // FindUnit reads the same session the battle used, because Run reloads the session
            // only before a job, never after it.
            Assert.Equal(0, GameSession.Single().FindUnit("Qiu").pa);
            // The even-turn crit of lv comes off only on the turn that gave it, on either side.
            foreach (string[] sides in new[] { new[] { "x_Yan", "vs", "x_Lan" }, new[] { "x_Lan", "vs", "x_Yan" } })
            {
                // Program.Run is called directly here, so the session is reloaded by hand. That
                // way the same yan object learns lv before the battle and is read after it.
                GameSession.Reload();
                BattleUnit2 yan = GameSession.Single().FindUnit("Yan");
                yan.LearnSkill(BattleAction.lv, 1);
                Program.Run("battle", sides.Prepend(seed).ToArray());
                // Yan must hold po 20 after the battle whichever side it fought on.
                Assert.Equal(20, yan.po);
            }
        }
    }

    [Fact]
    public void BattlePlaysEachKindOfCard()
    {
        string[] cards = { "+weapon", "+consumable", "+skill", "+magic" };
        string shown = Run("battle", new[] { "1", "x_Yan", "x_Mu", "x_Qiu" }.Concat(cards).Append("vs").Concat(new[] { "x_Lan", "x_Shi", "x_Xue" }).Concat(cards).ToArray());
        // Substring(1) drops the leading +, so each card kind must appear after "plays" and any
        // run of lower-case letters and commas.
        foreach (string card in cards) Assert.Matches("plays [a-z,]*" + card.Substring(1), shown);
        Assert.Contains("<uo> magic", shown);
        Assert.Contains("magic: <magic>", shown);
    }

    [Fact]
    public void CityMenuReachableActionLeavesForTheMap()
    {
        // With an empty city name and an empty action, the expected output has an empty title,
        // three lists of 19, 22 and 20 entries, and the ep map mode.
        string shown = Run("city", "", "");
        Assert.Contains("title: ''", shown);
        Assert.Contains("lists: 3 (19/22/20 entries)", shown);
        Assert.Contains("mode: ep map shown: True", shown);
    }

    [Fact]
    public void CityMenuWithoutSuffixIgnoresUnknownAction()
    {
        string shown = Run("city", "Hang", "x");
        // With the name Hang and the unknown action x, each list has two fewer entries than with
        // an empty name (17/20/18), and the mode stays 0.
        Assert.Contains("title: 'Hang' lists: 3 (17/20/18 entries)", shown);
        Assert.Contains("mode: 0", shown);
    }

    [Fact]
    public void ScenariosLayTheirBuildings()
    {
        string shown = Run("scenario");
        Assert.Contains("QuickScenario: tech", shown);
        Assert.Contains("L1 (120,60) Textures/Tech/land-1", shown);
        Assert.Contains("StandardScenario: Improvement", shown);
    }

    [Fact]
    public void HasherIsFnv1a()
    {
        // 2166136261 is the 32-bit FNV offset basis, which the empty string must hash to because
        // no byte is mixed in.
        Assert.Equal(2166136261u, StringHasher.Hash(""));
        Assert.Equal(0xe40c292cu, StringHasher.Hash("a"));
    }
}

[Collection("game")]
public class ScreenTests
{
    /// <summary>
    /// Routes through JobTests.Run, so screen jobs get the same state reset and output capture.
    /// </summary>
    private static string Run(string job, params string[] args) => JobTests.Run(job, args);

    [Fact]
    public void SelectCapsAtThreeAndStateTTakesOneUnit()
    {
        // Messages are compared exactly as printed, encoded text included.
        Assert.Contains("message: x5yA5aSaM+S6uuWHuuaImA==", Run("select", "t", "3"));
        Assert.Contains("message: nY2V5oyR5Y+q6IO9MeS6uuWHuuaImA==", Run("select", "t", "confirm"));
    }

    [Fact]
    public void SelectInBqMovesWithTheFlagReversedAndConfirmOpensTheBattle()
    {
        // Under bq, choosing index 4 and then confirming lists four units, closes the window and
        // prints no battle.
        string shown = Run("select", "bq", "4", "confirm");
        Assert.Contains("selected: Yan,Mu,Qiu,Shi", shown);
        Assert.Contains("open: False", shown);
        Assert.DoesNotContain("over after", shown);
    }

    [Fact]
    public void SelectConfirmPlaysTheBattleOnTheChosenUnit()
    {
        // Choosing 0 and then 1 under t leaves only Qiu selected, and the battle that follows must
        // show both the kw and the lj markers.
        string shown = Run("select", "t", "0", "1", "confirm");
        Assert.Contains("selected: Qiu", shown);
        Assert.Contains("over after", shown);
        Assert.Contains("(kw)", shown);
        Assert.Contains("(lj)", shown);
    }

    [Fact]
    public void InfoShowsTheTappedCardsText()
    {
        // Row index 1 is the second row added, so tapping it shows B and its text; close then
        // leaves the window shut.
        string shown = Run("info", "A", "B", "tap", "1", "close");
        Assert.Contains("row: B", shown);
        Assert.Contains("message: B text", shown);
        Assert.Contains("open: False", shown);
    }

    [Fact]
    public void ForgeImprovesWithinItsCostAndChecksTheName()
    {
        // Cost bounds the gain: 20 takes attack to 25, while 999 stops at 100; Long1234 is refused
        // as a name and Mo is accepted.
        Assert.Contains("攻击：25", Run("forge", "AttackText", "20"));
        Assert.Contains("攻击：100", Run("forge", "AttackText", "999"));
        Assert.Contains("message: 不合法字符", Run("forge", "rename", "Long1234"));
        Assert.Contains("名称：Mo", Run("forge", "rename", "Mo"));
    }

    [Fact]
    public void EditTogglesTheFlagAndLabel()
    {
        // After one toggle both the flag and help must read True, and qq must request a chat link,
        // which is checked only by its length of 71 characters.
        string shown = Run("edit", "toggle", "help", "qq");
        Assert.Contains("flag: True help: True chat link requested: 71 chars", shown);
    }

    [Fact]
    public void RedeemRefusesEveryCode()
    {
        // The decoder stubs refuse every code, so both the run with no code and the run with ABC
        // must print their refusal messages, and the printed gold must be 3000.
        Assert.Contains("message: بح بر .", Run("redeem"));
        Assert.Contains("message: إشى كى إز", Run("redeem", "ABC"));
        Assert.Contains("gold: 3000", Run("redeem", "ABC"));
    }
}
