/*
 * Defines a level 3 talent group for TDRecyclingSkill holding one ParallelProcessingTalent with
 * value 0.8, and links the group and the talent both ways. The recycling recipes list this talent
 * among their SpeedImprovementTalents.
 */
using System;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    #region Talents

    [Serialized]
    [LocDisplayName("Parallel Processing: Recycling")]
    [LocDescription("Increases the crafting speed of identical tables when they share a room by 20 percent.")]
    public class TDRecyclingParallelProcessingTalentGroup : TalentGroup
    {
        #region Ontology

        public TDRecyclingParallelProcessingTalentGroup()
        {
            this.Talents = new Type[] { typeof(TDRecyclingParallelSpeedTalent) };
            this.OwningSkill = typeof(TDRecyclingSkill);
            // Same unlock level as the Focused Workflow group.
            this.Level = 3;
        }
        #endregion
    }

    #region Parallel

    [Serialized]
    public class TDRecyclingParallelSpeedTalent : ParallelProcessingTalent
    {
        #region Ontology

        /// <summary>
        /// 0.8 lines up with the described 20 percent gain as 1 − 0.8 = 0.2.
        /// </summary>
        public TDRecyclingParallelSpeedTalent()
            => base.Value = 0.8f;

        public override bool Base => false;
        public override Type TalentGroupType => typeof(TDRecyclingParallelProcessingTalentGroup);
        #endregion
    }

    #endregion
    #endregion
}
