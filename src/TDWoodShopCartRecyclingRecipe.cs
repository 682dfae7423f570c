/*
 * Sets up a recipe that takes apart one wood shop cart at the recycling table for wood scrap and
 * fabric scrap. The default model is handed to EGRecipeResolver by a static constructor that runs
 * once for the type. Each instance then takes its recipes, labor, craft minutes, experience, name
 * and station from the resolver singleton. It initializes under that name and registers with that
 * station last.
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
    /// The attribute's level, 4, must be kept equal to RequiredSkillLevel below. Nothing links the
    /// two values.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDWoodShopCartRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// The product list has two entries, wood scrap and fabric scrap. Every read of this
        /// expression-bodied property builds a fresh model.
        /// </summary>
        private static RecipeDefaultModel Defaults => new RecipeDefaultModel
        {
            ModelType = typeof(TDWoodShopCartRecyclingRecipe).Name,
            Assembly = typeof(TDWoodShopCartRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Wood Shop Cart Recycling",
            LocalizableName = Localizer.DoStr("Wood Shop Cart Recycling"),
            IngredientList = new List<EGIngredient> {new EGIngredient("WoodShopCartItem", false, 1, false)},
            ProductList = new List<EGCraftable> {new EGCraftable("TDWoodScrapItem", 24), new EGCraftable("TDFabricScrapItem", 4)},
            BaseExperienceOnCraft = 6,
            BaseLabor = 80,
            LaborIsStatic = false,
            BaseCraftTime = 5,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 4,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new Type[] {typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent)}
        };

        static TDWoodShopCartRecyclingRecipe()
        {
            // Registering in the static constructor puts the defaults in place before any instance
            // constructor resolves values.
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDWoodShopCartRecyclingRecipe()
        {
            // The resolved values are set first, so Initialize and AddRecipe both see them.
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);

            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
