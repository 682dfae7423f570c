/*
 * Defines a seven-level specialty skill under Smith, which needs SmithSkill at level 0. It exposes
 * two per-level value tables through its strategy overrides, and every level gained also grants
 * experience in SelfImprovementSkill.
 */
using Eco.Gameplay.DynamicValues;
using Eco.Mods.TechTree;
using Eco.Shared.Utils;

using Eco.Gameplay.Skills;
using Eco.Shared.Math;
using Eco.Shared.Localization;
using Eco.Gameplay.Players;

using Eco.Core.Items;
using Eco.Shared.Serialization;
using Eco.Gameplay.Items;
using Eco.Gameplay.Systems.TextLinks;

namespace Eco.TD.Mods.Recycling
{
    [Ecopedia("Professions", "Smith", createAsSubPage: true)]
    [Tag("Smith Specialty"), Tier(4), RequiresSkill(typeof(SmithSkill), 0), Tag("Specialty"), Tag("Teachable")]
    [Serialized, LocDisplayName("Recycling"), LocDescription("A job focused on recycling and waste management.")]
    public class TDRecyclingSkill : Skill
    {
        /// <summary>
        /// Both overrides return the shared static tables below, so every instance of the skill
        /// reads the same two arrays.
        /// </summary>
        public override MultiplicativeStrategy MultiStrategy => MultiplicativeStrategy;
        public override AdditiveStrategy AddStrategy => AdditiveStrategy;
        public override int MaxLevel => 7;
        public override int Tier => 4;

        /// <summary>
        /// Eight entries, index 0 through 7, one per level up to MaxLevel; the factor falls from 1
        /// at level 0 to 0.5 at level 7, so level 3 reads 0.7.
        /// </summary>
        public static MultiplicativeStrategy MultiplicativeStrategy = new MultiplicativeStrategy(new float[] {
            1f,     //Level 0
            0.8f,   //Level 1
            0.75f,  //Level 2
            0.7f,   //Level 3
            0.65f,  //Level 4
            0.6f,   //Level 5
            0.55f,  //Level 6
            0.5f    //Level 7
        });

        /// <summary>
        /// Also indexed by level: level 0 is 0, then levels 1 to 7 rise by 0.05 from 0.5, so level
        /// 4 reads 0.65.
        /// </summary>
        public static AdditiveStrategy AdditiveStrategy = new AdditiveStrategy(new float[] {
            0,      //(Level 0)
            0.5f,   //Level 1
            0.55f,  //Level 2
            0.6f,   //Level 3
            0.65f,  //Level 4
            0.7f,   //Level 5
            0.75f,  //Level 6
            0.8f,   //Level 7
        });

        public override void OnLevelUp(User user)
        {
            // Grants a flat 20 experience on each level-up, whichever level was reached.
            user.Skillset.AddExperience(typeof(SelfImprovementSkill), 20f, Localizer.DoStr("for leveling up another specialization."));
        }
    }
}
