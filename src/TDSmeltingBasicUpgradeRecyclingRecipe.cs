/*
 * A recipe that recycles one SmeltingBasicUpgradeItem into one BasicUpgradeLvl4Item at the
 * TDRecyclingTableItem station, gated at TDRecyclingSkill level 4. Defaults reach EGRecipeResolver
 * through the static constructor. Each instance then reads its recipes, labor, craft time,
 * experience, name and station back from the resolver before registering with that station.
 */
using System;
using System.Collections.Generic;
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Core.Items;
using Eco.Shared.Serialization;
using static Eco.Shared.Localization.Localizer;
using Eco.Shared.Localization;
using Eco.Mods.TechTree;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Utils;

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// Matches RequiredSkillLevel 4 in Defaults below.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDSmeltingBasicUpgradeRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// C# runs this before any instance exists, so the defaults are present when the
        /// constructor asks the resolver.
        /// </summary>
        static TDSmeltingBasicUpgradeRecyclingRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        private static RecipeDefaultModel Defaults => new RecipeDefaultModel
        {
            ModelType = typeof(TDSmeltingBasicUpgradeRecyclingRecipe).Name,
            Assembly = typeof(TDSmeltingBasicUpgradeRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = $"Smelting Basic Upgrade Recycling",
            LocalizableName = DoStr($"Smelting Basic Upgrade Recycling"),
            IngredientList = new List<EGIngredient> { new EGIngredient("SmeltingBasicUpgradeItem", false, 1f, true) },
            ProductList = new List<EGCraftable> { new EGCraftable("BasicUpgradeLvl4Item", 1f) },
            BaseExperienceOnCraft = 4f,
            BaseLabor = 3000f,
            LaborIsStatic = false,
            BaseCraftTime = 15f,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 4,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new Type[]
            {
                typeof(TDRecyclingFocusedSpeedTalent),
                typeof(TDRecyclingParallelSpeedTalent),
            },
        };

        /// <summary>
        /// Every resolver call reads the defaults registered by the static constructor; Initialize
        /// and AddRecipe come after all four values are set.
        /// </summary>
        public TDSmeltingBasicUpgradeRecyclingRecipe()
        {
            this.Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            this.LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            this.CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            this.ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);

            this.Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
