/*
 * Sets up a recipe that breaks one store down into wood scrap and crushed mixed rock at the
 * recycling table. It has two products, so ProductList carries two entries. A static constructor
 * registers the default model with EGRecipeResolver once for the type. Each instance then resolves
 * its own recipes, labor, craft time, experience, name and station through the resolver singleton,
 * in that order.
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
    /// The skill level of 2 given here must stay equal to RequiredSkillLevel in the defaults. The
    /// attribute cannot read that value.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 2)]
    public class TDStoreRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// The two products are listed as separate entries, one for wood scrap and one for crushed
        /// mixed rock. Each read of this property creates a new model.
        /// </summary>
        private static RecipeDefaultModel Defaults => new RecipeDefaultModel
        {
            ModelType = typeof(TDStoreRecyclingRecipe).Name,
            Assembly = typeof(TDStoreRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Store Recycling",
            LocalizableName = Localizer.DoStr("Store Recycling"),
            IngredientList = new List<EGIngredient> {new EGIngredient("StoreItem", false, 1, false)},
            ProductList = new List<EGCraftable> {new EGCraftable("TDWoodScrapItem", 2), new EGCraftable("CrushedMixedRockItem", 1)},
            BaseExperienceOnCraft = 5,
            BaseLabor = 60,
            LaborIsStatic = false,
            BaseCraftTime = 3,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 2,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new Type[] {typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent)}
        };

        static TDStoreRecyclingRecipe()
        {
            // The defaults are in the resolver before any instance constructor runs, since the
            // static constructor comes first.
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDStoreRecyclingRecipe()
        {
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);

            // The name passed to Initialize comes from the resolver as well. Station registration
            // waits until the family is initialized.
            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
