/*
 * Sets up a recycling recipe whose default model breaks one ShortsItem into 2 TDLeatherScrapItem
 * and 2 TDFabricScrapItem at TDRecyclingTableItem, at TDRecyclingSkill level 2. The static
 * constructor registers the model with EGRecipeResolver. Each instance then reads recipe, labor,
 * minutes, experience, name and station from the resolver, initializes, and adds itself to that
 * station.
 */
using Eco.Shared.Utils;

using Eco.Gameplay.Blocks;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Players;

using Eco.Shared.Localization;
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.Systems.TextLinks;
using Eco.World;
using Eco.World.Blocks;
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// Level 2 matches RequiredSkillLevel in the model; update both together or they disagree.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 2)]
    public class TDShortsRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Base figures: 1 pair of shorts gives 4 scrap items for 20 labor, 2 craft time and 3
        /// experience, the same costs as shoe recycling with one extra product.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = typeof(TDShortsRecyclingRecipe).Name,
            Assembly = typeof(TDShortsRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Shorts Recycling",
            LocalizableName = Localizer.DoStr("Shorts Recycling"),
            IngredientList = new() { new EGIngredient("ShortsItem", false, 1, false) },
            ProductList = new() {   new EGCraftable("TDLeatherScrapItem", 2),
                                    new EGCraftable("TDFabricScrapItem", 2) },
            BaseExperienceOnCraft = 3,
            BaseLabor = 20,
            LaborIsStatic = false,
            BaseCraftTime = 2,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 2,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };

        /// <summary>
        /// C# runs this once per type, before the first instance, so the defaults are registered
        /// ahead of the constructor's Resolve calls.
        /// </summary>
        static TDShortsRecyclingRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        public TDShortsRecyclingRecipe()
        {
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
            // Runs last, once the family is initialized, and adds this instance to whichever
            // station ResolveStation returns.
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
