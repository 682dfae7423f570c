/*
 * Checks what the recycling skill and its talents do to a recipe's values for a given user.
 * Recycler builds a user by calling LevelUp once per level, so each level's OnLevelUp also runs,
 * and then adds the given talents. IngredientLaborAndTime reads the icebox recipe's first
 * ingredient amount, labor and craft minutes as GetCurrentValue returns them for that user.
 */
using System;
using System.Linq;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.TD.Mods.Recycling;
using Xunit;

namespace TDRecycling.Tests
{
    public class SkillTests
    {
        private static User Recycler(int level, params Talent[] talents)
        {
            var user = new User();
            for (var i = 0; i < level; i++)
                user.Skillset.LevelUp(typeof(TDRecyclingSkill));
            user.Talents.AddRange(talents);
            return user;
        }

        private static double[] IngredientLaborAndTime(User user)
        {
            var family = new TDIceboxRecyclingRecipe();
            // Rounding to four places keeps float error in the scaled values from failing exact
            // comparisons.
            return new[] { family.Recipes[0].Ingredients[0].Quantity, family.LaborInCalories, family.CraftMinutes }.Select(v => Math.Round(v.GetCurrentValue(user), 4)).ToArray();
        }

        [Fact]
        public void RecyclingLevelScalesIngredientLaborAndCraftTimeByTheSkillsTable()
        {
            // Base values are 1, 75 and 5, so level 4 scales all three by 0.65 (75 × 0.65 = 48.75)
            // and level 7 scales them by 0.5.
            Assert.Equal(new[] { 0.65, 48.75, 3.25 }, IngredientLaborAndTime(Recycler(4)));
            Assert.Equal(new[] { 0.5, 37.5, 2.5 }, IngredientLaborAndTime(Recycler(7)));
        }

        [Fact]
        public void TalentsChangeOnlyTheValuesThatNameThem()
        {
            var plain = IngredientLaborAndTime(Recycler(4));
            var talented = IngredientLaborAndTime(Recycler(4, new TDRecyclingLavishResourcesTalent(), new TDRecyclingFocusedSpeedTalent()));

            // As ratios to the plain user, lavish resources takes the ingredient to 0.95, labor
            // stays the same, and focused speed halves the time.
            Assert.Equal(new[] { 0.95, 1, 0.5 }, talented.Zip(plain, (t, p) => Math.Round(t / p, 4)));
            var staticIngredient = new TDTailingsRecyclingRecipe().Recipes[0].Ingredients[0].Quantity;
            // The tailings ingredient stays at 1 even with the lavish talent, and the six upgrade
            // recipes' first ingredients also stay at 1 at level 7.
            Assert.Equal(1, staticIngredient.GetCurrentValue(Recycler(4, new TDRecyclingLavishResourcesTalent())));
            var upgrades = new RecipeFamily[] { new TDBasicEngineeringUpgradeRecyclingRecipe(), new TDBlacksmithAdvancedUpgradeRecyclingRecipe(), new TDBlacksmithUpgradeRecyclingRecipe(),
                new TDButcheryUpgradeRecyclingRecipe(), new TDCarpentryAdvancedUpgradeRecyclingRecipe(), new TDCarpentryBasicUpgradeRecyclingRecipe() };
            var master = Recycler(7);
            Assert.All(upgrades, upgrade => Assert.Equal(1, upgrade.Recipes[0].Ingredients[0].Quantity.GetCurrentValue(master)));
        }

        [Fact]
        public void LevelingRecyclingUpGrantsSelfImprovementExperience()
        {
            var user = Recycler(1);

            // A single level up already gives 20 Self Improvement experience.
            Assert.Equal(20, user.Skillset.GetExperience(typeof(SelfImprovementSkill)));
        }

        [Fact]
        public void EachTalentBelongsToItsGroupAndEachGroupToTheRecyclingSkill()
        {
            var talents = typeof(TDRecyclingSkill).Assembly.GetTypes().Where(t => typeof(Talent).IsAssignableFrom(t)).Select(t => (Talent)Activator.CreateInstance(t)).ToList();

            // Each talent is built through its parameterless constructor, and the mod defines
            // exactly five of them.
            Assert.Equal(5, talents.Count);
            Assert.All(talents, talent =>
            {
                var group = (TalentGroup)Activator.CreateInstance(talent.TalentGroupType);
                Assert.Contains(talent.GetType(), group.Talents);
                Assert.Equal(typeof(TDRecyclingSkill), group.OwningSkill);
            });
        }
    }
}
