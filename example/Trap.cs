// Plays the game's part: builds the trap, spawns it and springs it twice on a pawn.
#:project ../src
using System.Globalization;
using obmeTec;
using RimWorld;
using Verse;

var props = new CompProperties_TrapHediffAdder
{
    hediffDef = new HediffDef { defName = args[0] },
    severity = float.Parse(args[1], CultureInfo.InvariantCulture),
};
var trap = new Building_TrapDamagerWithHediff { def = new ThingDef { comps = { props } } };
trap.SpawnSetup(new Map(), false);
var pawn = new Pawn();
for (int i = 1; i <= 2; i++)
{
    trap.Spring(pawn);
    foreach (Hediff h in pawn.hediffs)
        Console.WriteLine($"spring {i}: {h.def.defName} {h.severity:0.###}");
}
