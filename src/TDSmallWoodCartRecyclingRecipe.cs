/*
 * Sets up a recipe that reduces one small wood cart to wood scrap at the recycling table. A static
 * constructor passes the default model to EGRecipeResolver before the type is first used. Each
 * instance's constructor then fills its recipes, labor, craft minutes and experience from the
 * resolver singleton. After that it initializes itself under the resolved name and registers with
 * the resolved station.
 */
using System;
using System.Collections.Generic;
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Utils;

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// Level 3 on the attribute mirrors RequiredSkillLevel below. A change to one needs the same
    /// change to the other.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 3)]
    public class TDSmallWoodCartRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Each access builds a new RecipeDefaultModel. ModelType takes the short type name, while
        /// Assembly takes the full assembly-qualified name.
        /// </summary>
        private static RecipeDefaultModel Defaults => new RecipeDefaultModel
        {
            ModelType = typeof(TDSmallWoodCartRecyclingRecipe).Name,
            Assembly = typeof(TDSmallWoodCartRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Small Wood Cart Recycling",
            LocalizableName = Localizer.DoStr("Small Wood Cart Recycling"),
            IngredientList = new List<EGIngredient> {new EGIngredient("SmallWoodCartItem", false, 1, false)},
            ProductList = new List<EGCraftable> {new EGCraftable("TDWoodScrapItem", 12)},
            BaseExperienceOnCraft = 3,
            BaseLabor = 55,
            LaborIsStatic = false,
            BaseCraftTime = 2,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 3,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new Type[] {typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent)}
        };

        static TDSmallWoodCartRecyclingRecipe()
        {
            // Because a static constructor runs at most once per type, the defaults are added a
            // single time.
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDSmallWoodCartRecyclingRecipe()
        {
            // The resolver is given this instance and returns the recipe list. The resolved
            // recipes, labor, craft minutes and experience are all assigned before Initialize and
            // AddRecipe run.
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);

            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
