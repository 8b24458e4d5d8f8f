/*
 * Configures which health condition the trap applies and how strong it is.
 */
using UnityEngine;
using Verse;

namespace obmeTec
{
    public class CompProperties_TrapHediffAdder : CompProperties
    {
        public HediffDef hediffDef;
        public float severity = 1f;
        /// <summary>
        /// When true, the base severity is multiplied by a random factor between min and max.
        /// </summary>
        public bool randomSeverityRange = true;
        public float randomRangeMin = 0.8f;
        public float randomRangeMax = 1.2f;

        public CompProperties_TrapHediffAdder()
        {
            compClass = typeof(CompTrapHediffAdder);
        }
    }
}
