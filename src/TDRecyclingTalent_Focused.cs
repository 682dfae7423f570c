/*
 * Defines a talent group unlocked at level 3 of TDRecyclingSkill and its single talent, a
 * FocusedWorkflowTalent with value 0.5. The group lists the talent type and the talent names the
 * group type, so each points to the other.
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

    [Serialized, LocDisplayName("Focused Workflow: Recycling"), LocDescription("Doubles the speed of related tables when alone.")]
    public class TDRecyclingFocusedWorkflowTalentGroup : TalentGroup
    {
        #region Ontology

        public TDRecyclingFocusedWorkflowTalentGroup()
        {
            this.Talents = new Type[] { typeof(TDRecyclingFocusedSpeedTalent) };
            this.OwningSkill = typeof(TDRecyclingSkill);
            this.Level = 3;
        }
        #endregion
    }

    #region Focused

    [Serialized]
    public class TDRecyclingFocusedSpeedTalent : FocusedWorkflowTalent
    {
        #region Ontology

        /// <summary>
        /// 0.5 fits the group text's doubling of speed, since 1 / 0.5 = 2.
        /// </summary>
        public TDRecyclingFocusedSpeedTalent()
            => base.Value = 0.5f;

        public override bool Base => false;
        /// <summary>
        /// Must name the group that lists this talent in its Talents array.
        /// </summary>
        public override Type TalentGroupType => typeof(TDRecyclingFocusedWorkflowTalentGroup);
        #endregion
    }

    #endregion
    #endregion
}
