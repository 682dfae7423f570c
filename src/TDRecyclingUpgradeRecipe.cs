/*
 * Defines one recipe family that turns a level 4 advanced upgrade into the recycling upgrade item
 * at the recycling table, at recycling skill level 7. Its defaults are handed to the shared
 * EGRecipeResolver when the type is first used, and the constructor then reads the recipe, labor,
 * time, experience, name and station back from that resolver.
 */
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Utils;

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// This level repeats RequiredSkillLevel in the defaults; both are 7 and must be changed
    /// together.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 7)]
    public class TDRecyclingUpgradeRecipe : RecipeFamily, IConfigurableRecipe
    {
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = typeof(TDRecyclingUpgradeRecipe).Name,
            Assembly = typeof(TDRecyclingUpgradeRecipe).AssemblyQualifiedName,
            HiddenName = "Recycling Upgrade",
            LocalizableName = Localizer.DoStr("Recycling Upgrade"),
            IngredientList = new()
            {
                new("AdvancedUpgradeLvl4Item", false, 1, true)
            },
            ProductList = new()
            {
                new("TDAdvancedRecyclingUpgradeItem", 1)
            },
            BaseExperienceOnCraft = 1,
            BaseLabor = 25,
            LaborIsStatic = false,
            BaseCraftTime = 1,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 7,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new System.Type[] { typeof(TDRecyclingParallelSpeedTalent), typeof(TDRecyclingFocusedSpeedTalent) }
        };

        /// <summary>
        /// The runtime runs this before the first instance constructor, so the defaults are
        /// registered before any Resolve call reads them.
        /// </summary>
        static TDRecyclingUpgradeRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        public TDRecyclingUpgradeRecipe()
        {
            Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
            CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
            Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), GetType());
            // Registration comes after Initialize, so the station receives a family that is
            // already fully set up.
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }
    }
}
