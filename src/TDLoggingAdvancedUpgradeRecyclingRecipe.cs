/*
 * Defines a recycling recipe that turns one LoggingAdvancedUpgradeItem into one
 * AdvancedUpgradeLvl4Item at the TDRecyclingTableItem station. The default model reaches
 * EGRecipeResolver through the static constructor. The instance constructor then takes recipes,
 * labor, craft minutes and experience from the resolver, initializes under the resolved name and
 * finishes by adding itself to the resolved station.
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
    /// The attribute and RequiredSkillLevel in Defaults both require level 4; keep them matched.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDLoggingAdvancedUpgradeRecyclingRecipe : RecipeFamily , IConfigurableRecipe
    {
        /// <summary>
        /// Each read builds a fresh model. Base labor is 3000 and craft time 10, with 4 experience
        /// per craft.
        /// </summary>
        private static RecipeDefaultModel Defaults => new RecipeDefaultModel
        {
            ModelType = typeof(TDLoggingAdvancedUpgradeRecyclingRecipe).Name,
            Assembly = typeof(TDLoggingAdvancedUpgradeRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Logging Advanced Upgrade Recycling",
            LocalizableName = Localizer.DoStr("Logging Advanced Upgrade Recycling"),
            IngredientList = new List<EGIngredient> {
                new EGIngredient("LoggingAdvancedUpgradeItem", false, 1, true),
            },
            ProductList = new List<EGCraftable> {
                new EGCraftable("AdvancedUpgradeLvl4Item", 1),
            },
            BaseExperienceOnCraft = 4,
            BaseLabor = 3000,
            LaborIsStatic = false,
            BaseCraftTime = 10,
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
        /// C# runs this before the first instance constructor, so the defaults are registered
        /// before they are resolved.
        /// </summary>
        static TDLoggingAdvancedUpgradeRecyclingRecipe() { EGRecipeResolver.AddDefaults(Defaults); }

        public TDLoggingAdvancedUpgradeRecyclingRecipe()
        {
            // Fields are filled before Initialize so the recipe is complete when named.
            this.Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            this.LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            this.CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            this.ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            this.Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
            // Registration comes last, once the recipe is fully set up.
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
