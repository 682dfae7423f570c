/*
 * Defines a level 6 talent group for TDRecyclingSkill with two LavishWorkspaceTalent subclasses:
 * one holds 0.95 for resource use and the other 0.2 for the tier requirement. Both name the same
 * group through TalentGroupType, and the group's Talents array lists both.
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
    [LocDisplayName("Lavish Workspace: Recycling")]
    [LocDescription("Increases the tier requirement of tables by 0.2, but reduces the resources needed by 5 percent.(Only applies to claimed workstations)")]
    public class TDRecyclingLavishWorkspaceTalentGroup : TalentGroup
    {
        #region Ontology

        public TDRecyclingLavishWorkspaceTalentGroup()
        {
            // Unlike the other groups, this one lists two talent types.
            this.Talents = new Type[] { typeof(TDRecyclingLavishResourcesTalent), typeof(TDRecyclingLavishReqTalent) };
            this.OwningSkill = typeof(TDRecyclingSkill);
            this.Level = 6;
        }
        #endregion
    }

    #region Lavish

    [Serialized]
    public class TDRecyclingLavishResourcesTalent : LavishWorkspaceTalent
    {
        #region Ontology

        /// <summary>
        /// 0.95 matches the described 5 percent saving as 1 − 0.95 = 0.05; the recycling recipes
        /// name this class as their IngredientImprovementTalents.
        /// </summary>
        public TDRecyclingLavishResourcesTalent()
            => base.Value = 0.95f;

        public override bool Base => false;
        public override Type TalentGroupType => typeof(TDRecyclingLavishWorkspaceTalentGroup);
        #endregion
    }

    [Serialized]
    public class TDRecyclingLavishReqTalent : LavishWorkspaceTalent
    {
        #region Ontology

        /// <summary>
        /// Positive 0.2, the tier increase the group text pairs with the resource saving.
        /// </summary>
        public TDRecyclingLavishReqTalent()
            => base.Value = 0.2f;

        public override bool Base => false;
        public override Type TalentGroupType => typeof(TDRecyclingLavishWorkspaceTalentGroup);
        #endregion
    }

    #endregion
    #endregion
}
