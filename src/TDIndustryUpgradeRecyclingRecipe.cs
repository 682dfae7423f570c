/*
 * Defines a recycling recipe that turns one IndustryUpgradeItem into one ModernUpgradeLvl4Item at
 * the TDRecyclingTableItem station. The static constructor hands the defaults to EGRecipeResolver.
 * Each instance then resolves its recipes, labor, craft minutes, experience, name and station
 * through that resolver and registers itself with the station.
 */
using System;
using System.Collections.Generic;
using Eco.EGTools.Core;
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Shared.Localization;
using Eco.Shared.Utils;

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// Level 4 here matches RequiredSkillLevel in Defaults; change both together.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDIndustryUpgradeRecyclingRecipe : RecipeFamily , IConfigurableRecipe
    {
        /// <summary>
        /// Creates a new model per read. Base labor 9000 and craft time 18 are the highest of these
        /// settings, with experience 4.
        /// </summary>
        private static RecipeDefaultModel Defaults => new RecipeDefaultModel
        {
            ModelType = typeof(TDIndustryUpgradeRecyclingRecipe).Name,
            Assembly = typeof(TDIndustryUpgradeRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Industry Upgrade Recycling",
            LocalizableName = Localizer.DoStr("Industry Upgrade Recycling"),
            IngredientList = new List<EGIngredient> {
                new EGIngredient("IndustryUpgradeItem", false, 1, true),
            },
            ProductList = new List<EGCraftable> {
                new EGCraftable("ModernUpgradeLvl4Item", 1),
            },
            BaseExperienceOnCraft = 4,
            BaseLabor = 9000,
            LaborIsStatic = false,
            BaseCraftTime = 18,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 4,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new Type[] {
            typeof(TDRecyclingFocusedSpeedTalent),
            typeof(TDRecyclingParallelSpeedTalent),
        },
        };
        /// <summary>
        /// Runs before any instance constructor, so the resolver holds these defaults in time for
        /// the calls below.
        /// </summary>
        static TDIndustryUpgradeRecyclingRecipe() { EGRecipeResolver.AddDefaults(Defaults); }

        public TDIndustryUpgradeRecyclingRecipe()
        {
            // All four values are stored before Initialize receives the resolved name.
            this.Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            this.LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            this.CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            this.ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            this.Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
            // Added to the resolved station only once initialization is done.
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
