using System;
using System.IO;
using Xunit;

[Collection("game")]
public class JobTests
{
    private static string Run(string job, params string[] args)
    {
        GameSession.Reload();
        StringWriter output = new StringWriter();
        TextWriter old = Console.Out;
        Console.SetOut(output);
        try { Program.Run(job, args); }
        finally { Console.SetOut(old); }
        return output.ToString();
    }

    [Fact]
    public void UnitJobTakesTheStoredUnitAndScalesAnUnknownOneFromNothing()
    {
        string shown = Run("unit", "2", "a_Yan", "b_Foo*");
        Assert.Contains("a_Yan: name='Yan' hp=420/420 atk=46", shown);
        Assert.Contains("b_Foo*: name='' hp=0/0 atk=0 def=0 spd=0 skills=none:1", shown);
    }

    [Fact]
    public void UnitWithoutUnderscoreFailsOnTheFirstBranchSplit()
    {
        Assert.Throws<IndexOutOfRangeException>(() => UnitFactory.GetInstance().Create("Yan"));
    }

    [Fact]
    public void BattleRunsToItsEnd()
    {
        string shown = Run("battle", "3", "x_Yan", "x_Mu", "x_Qiu", "vs", "x_Lan", "x_Shi", "x_Xue");
        Assert.Contains("over after", shown);
        Assert.Contains("(jm)", shown);
        Assert.Contains("(lc)", shown);
        Assert.Contains("(kw)", shown);
    }

    [Fact]
    public void CityMenuReachableActionLeavesForTheMap()
    {
        string shown = Run("city", "", "");
        Assert.Contains("title: ''", shown);
        Assert.Contains("lists: 3 (19/22/20 entries)", shown);
        Assert.Contains("mode: ep map shown: True", shown);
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
        Assert.Equal(2166136261u, StringHasher.yx(""));
        Assert.Equal(0xe40c292cu, StringHasher.yx("a"));
    }
}
