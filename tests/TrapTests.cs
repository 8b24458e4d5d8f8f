/*
 * Tests spawn Building_TrapDamagerWithHediff in the stub game, spring it on a fresh pawn and check
 * that pawn's hediffs, mostly with a ThingDef holding one CompProperties_TrapHediffAdder.
 */
using obmeTec;
using RimWorld;
using Verse;
using Xunit;

public class TrapTests
{
    // As the game joins the trap: definition, spawn, springs on one pawn.
    static Pawn Spring(ThingDef def, int times)
    {
        var trap = new Building_TrapDamagerWithHediff { def = def };
        trap.SpawnSetup(new Map(), false);
        var pawn = new Pawn();
        for (int i = 0; i < times; i++)
            trap.Spring(pawn);
        return pawn;
    }

    static ThingDef Def(CompProperties_TrapHediffAdder props) => new ThingDef { comps = { props } };

    [Fact]
    public void SpringingTwiceSumsTheExactSeverityInOneCondition()
    {
        var def = new HediffDef();
        var pawn = Spring(Def(new() { hediffDef = def, severity = 0.5f, randomSeverityRange = false }), 2);
        Hediff hediff = Assert.Single(pawn.hediffs);
        Assert.Same(def, hediff.def);
        // Two springs of 0.5 merge into one hediff at 1, compared to four decimals because float
        // sums are inexact.
        Assert.Equal(1f, hediff.severity, 4);
    }

    [Fact]
    public void RandomFactorKeepsSeverityBetweenMinAndMaxTimesSeverity()
    {
        var def = Def(new() { hediffDef = new(), severity = 2f, randomRangeMin = 2f, randomRangeMax = 3f });
        // The bounds 4 and 6 are severity 2 times the range ends 2 and 3.
        Assert.InRange(Assert.Single(Spring(def, 1).hediffs).severity, 4f, 6f);
    }

    [Fact]
    public void NothingIsAddedWithoutConditionOrComponent()
    {
        Assert.Empty(Spring(Def(new()), 1).hediffs);
        // First def has a component without hediffDef, second has no component; neither may add
        // anything.
        Assert.Empty(Spring(new ThingDef(), 1).hediffs);
    }
}
