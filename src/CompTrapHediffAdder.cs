/*
 * Applies the configured condition to a given pawn, scaling its strength randomly when enabled.
 */
using RimWorld;
using Verse;

namespace obmeTec
{
    public class CompTrapHediffAdder : ThingComp
    {
        private CompProperties_TrapHediffAdder Props => (CompProperties_TrapHediffAdder)props;

        public void AddHediffToPawn(Pawn pawn)
        {
            // Nothing happens without a pawn or a configured condition.
            if (pawn == null || Props.hediffDef == null)
                return;

            float severity = Props.severity;
            if (Props.randomSeverityRange)
            {
                // Example: severity 1 with range 0.8–1.2 gives a value from 0.8 to 1.2.
                severity *= Rand.Range(Props.randomRangeMin, Props.randomRangeMax);
            }

            // 使用健康工具类来添加或增加 Hediff
            HealthUtility.AdjustSeverity(pawn, Props.hediffDef, severity);
        }
    }
}
