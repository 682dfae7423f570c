/*
 * Sets up a recipe that turns one rocker box into wood scrap at the recycling table. Its defaults
 * are registered with EGRecipeResolver by a static constructor that runs once for the type. Every
 * instance then asks the resolver singleton for the values it actually uses. Those values are
 * recipes, labor, craft minutes, experience, name and station.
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
    /// This compile-time level of 2 must match RequiredSkillLevel in the defaults. Nothing in this
    /// class keeps the two in step.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 2)]
    public class TDRockerBoxRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Item and station names are plain strings, so the compiler cannot catch a misspelling.
        /// Each read of this property creates a fresh model.
        /// </summary>
        private static RecipeDefaultModel Defaults => new RecipeDefaultModel
        {
            ModelType = typeof(TDRockerBoxRecyclingRecipe).Name,
            Assembly = typeof(TDRockerBoxRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Rocker Box Recycling",
            LocalizableName = Localizer.DoStr("Rocker Box Recycling"),
            IngredientList = new List<EGIngredient> {new EGIngredient("RockerBoxItem", false, 1, false)},
            ProductList = new List<EGCraftable> {new EGCraftable("TDWoodScrapItem", 8)},
            BaseExperienceOnCraft = 10,
            BaseLabor = 60,
            LaborIsStatic = false,
            BaseCraftTime = 5,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 2,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new Type[] {typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent)}
        };

        static TDRockerBoxRecyclingRecipe()
        {
            // Registration happens here instead of in the instance constructor, so it happens once
            // however many instances are built.
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDRockerBoxRecyclingRecipe()
        {
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);

            // Initialize comes after the resolved values are assigned. Adding the family to its
            // station comes last of all.
            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
