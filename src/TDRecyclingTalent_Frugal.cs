/*
 * Defines a level 6 talent group for TDRecyclingSkill holding one FrugalWorkspaceTalent whose
 * value is -0.2, matching the 0.2 tier reduction in the group text. The group and the talent refer
 * to each other through Talents and TalentGroupType.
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
    [LocDisplayName("Frugal Workspace: Recycling")]
    [LocDescription("Lowers the tier requirement of related tables by 0.2.(Only applies to claimed workstations)")]
    public class TDRecyclingFrugalWorkspaceTalentGroup : TalentGroup
    {
        #region Ontology

        public TDRecyclingFrugalWorkspaceTalentGroup()
        {
            this.Talents = new Type[] { typeof(TDRecyclingFrugalReqTalent) };
            this.OwningSkill = typeof(TDRecyclingSkill);
            // Same level as the Lavish group, which offers the opposite tier change.
            this.Level = 6;
        }
        #endregion
    }

    #region Frugal

    [Serialized]
    public class TDRecyclingFrugalReqTalent : FrugalWorkspaceTalent
    {
        #region Ontology

        /// <summary>
        /// Negative, so it lowers the tier requirement; the Lavish counterpart uses +0.2.
        /// </summary>
        public TDRecyclingFrugalReqTalent()
            => base.Value = -0.2f;

        public override bool Base => false;
        /// <summary>
        /// Points back to the group whose Talents array lists this type.
        /// </summary>
        public override Type TalentGroupType => typeof(TDRecyclingFrugalWorkspaceTalentGroup);
        #endregion
    }

    #endregion

    #endregion
}
