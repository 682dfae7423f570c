/*
 * Sets up a recipe that takes one wood cart apart for wood scrap at the recycling table. A static
 * constructor gives the default settings to EGRecipeResolver before the type is first used. Each
 * instance's constructor reads its recipes, labor, craft minutes, experience, name and station
 * back from the resolver singleton. It then registers itself with that station.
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
    /// Level 4 is fixed here at compile time. It has to match RequiredSkillLevel in the defaults by
    /// hand.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDWoodCartRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Item names such as WoodCartItem are strings matched later, not type references. Each
        /// read of this property yields a new model.
        /// </summary>
        private static RecipeDefaultModel Defaults => new RecipeDefaultModel
        {
            ModelType = typeof(TDWoodCartRecyclingRecipe).Name,
            Assembly = typeof(TDWoodCartRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Wood Cart Recycling",
            LocalizableName = Localizer.DoStr("Wood Cart Recycling"),
            IngredientList = new List<EGIngredient> {new EGIngredient("WoodCartItem", false, 1, false)},
            ProductList = new List<EGCraftable> {new EGCraftable("TDWoodScrapItem", 20)},
            BaseExperienceOnCraft = 4,
            BaseLabor = 75,
            LaborIsStatic = false,
            BaseCraftTime = 3,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 4,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new Type[] {typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent)}
        };

        static TDWoodCartRecyclingRecipe()
        {
            // This runs once for the type, ahead of the first instance, so the constructor's
            // resolve calls find the defaults already added.
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDWoodCartRecyclingRecipe()
        {
            // The values are assigned before Initialize and station registration, so neither runs
            // with unset labor, time or experience.
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);

            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
