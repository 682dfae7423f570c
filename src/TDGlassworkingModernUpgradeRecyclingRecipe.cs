/*
 * Defines a recycling recipe that turns one GlassworkingModernUpgradeItem into one
 * ModernUpgradeLvl4Item at the TDRecyclingTableItem station. Defaults go to EGRecipeResolver from
 * the static constructor, and each instance takes its crafting values from that resolver before
 * initializing and registering itself with the resolved station.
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
    /// Matches RequiredSkillLevel = 4 in Defaults; edit both together.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDGlassworkingModernUpgradeRecyclingRecipe : RecipeFamily , IConfigurableRecipe
    {
        /// <summary>
        /// Each access creates a new model; only the static constructor reads it. Base labor is
        /// 6000 and craft time 15, with both static flags false and two speed talents listed.
        /// </summary>
        private static RecipeDefaultModel Defaults => new RecipeDefaultModel
        {
            ModelType = typeof(TDGlassworkingModernUpgradeRecyclingRecipe).Name,
            Assembly = typeof(TDGlassworkingModernUpgradeRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Glassworking Modern Upgrade Recycling",
            LocalizableName = Localizer.DoStr("Glassworking Modern Upgrade Recycling"),
            IngredientList = new List<EGIngredient> {
                new EGIngredient("GlassworkingModernUpgradeItem", false, 1, true),
            },
            ProductList = new List<EGCraftable> {
                new EGCraftable("ModernUpgradeLvl4Item", 1),
            },
            BaseExperienceOnCraft = 4,
            BaseLabor = 6000,
            LaborIsStatic = false,
            BaseCraftTime = 15,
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
        /// Runs before the first instance constructor, so ResolveRecipe and the others below have
        /// these defaults available.
        /// </summary>
        static TDGlassworkingModernUpgradeRecyclingRecipe() { EGRecipeResolver.AddDefaults(Defaults); }

        public TDGlassworkingModernUpgradeRecyclingRecipe()
        {
            // The four assignments precede Initialize, which receives the resolved name and this
            // type.
            this.Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            this.LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            this.CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            this.ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            this.Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
            // Attaching to the station is the last step, after the recipe is fully set up.
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
