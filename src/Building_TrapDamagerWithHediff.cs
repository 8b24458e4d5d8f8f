/*
 * A damaging trap that, after its usual spring effect, passes the caught pawn to its condition
 * component.
 */
using RimWorld;
using Verse;

namespace obmeTec
{
    public class Building_TrapDamagerWithHediff : Building_TrapDamager
    {
        private CompTrapHediffAdder hediffAdderComp;

        public override void SpawnSetup(Map map, bool respawningAfterLoad)
        {
            base.SpawnSetup(map, respawningAfterLoad);
            // Cached on spawn; stays null without the component, so springing then adds no
            // condition.
            hediffAdderComp = GetComp<CompTrapHediffAdder>();
        }

        protected override void SpringSub(Pawn p)
        {
            base.SpringSub(p);

            // 添加Hediff效果
            if (p != null && hediffAdderComp != null)
            {
                hediffAdderComp.AddHediffToPawn(p);
            }
        }
    }
}
