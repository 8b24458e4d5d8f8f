/*
 * A stand-in for the game that loads the mod, with only what src/ calls; a trap's damage is left out.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace UnityEngine { }

namespace Verse
{
    public class Map { }

    public class HediffDef { public string defName; }

    public class Hediff
    {
        public HediffDef def;
        public float severity;
    }

    public class Pawn { public List<Hediff> hediffs = new(); }

    public class CompProperties { public Type compClass; }

    public class ThingDef { public List<CompProperties> comps = new(); }

    public class ThingComp { public CompProperties props; }

    public static class Rand
    {
        public static float Range(float min, float max) => min + Random.Shared.NextSingle() * (max - min);
    }
}

namespace RimWorld
{
    using Verse;

    public class Building_TrapDamager
    {
        public ThingDef def;
        private readonly List<ThingComp> comps = new();

        public virtual void SpawnSetup(Map map, bool respawningAfterLoad)
        {
            foreach (CompProperties props in def.comps)
            {
                var comp = (ThingComp)Activator.CreateInstance(props.compClass);
                comp.props = props;
                comps.Add(comp);
            }
        }

        public T GetComp<T>() where T : ThingComp => comps.OfType<T>().FirstOrDefault();

        // Called when a pawn steps on the trap.
        public void Spring(Pawn p) => SpringSub(p);

        protected virtual void SpringSub(Pawn p) { }
    }

    public static class HealthUtility
    {
        /// <summary>
        /// Unlike RimWorld, which ignores a zero offset and creates a hediff only for a positive
        /// one, this stub adds a hediff for any offset and never clamps severity.
        /// </summary>
        public static void AdjustSeverity(Pawn pawn, HediffDef def, float severity)
        {
            Hediff hediff = pawn.hediffs.Find(h => h.def == def);
            if (hediff == null)
                pawn.hediffs.Add(hediff = new Hediff { def = def });
            hediff.severity += severity;
        }
    }
}
