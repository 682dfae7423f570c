/*
 * Defines a recycling recipe that breaks one hewn hardwood table into hardwood scrap at the
 * recycling table. The static constructor registers the default model with EGRecipeResolver. Each
 * instance then reads its recipes, labor, craft time, experience, name and station back from the
 * resolver's singleton before it joins that station.
 */
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using System;
using System.Collections.Generic;

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// The skill and level 3 here repeat RequiredSkillType and RequiredSkillLevel in Defaults, so
    /// change both together.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 3)]
    public class TDHewnHardwoodTableRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Expression-bodied, so each read builds a fresh model. As set, one HewnHardwoodTableItem
        /// yields 13 TDHardwoodScrapItem.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = nameof(TDHewnHardwoodTableRecyclingRecipe),
            Assembly = typeof(TDHewnHardwoodTableRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Hewn Hardwood Table Recycling",
            LocalizableName = Localizer.DoStr("Hewn Hardwood Table Recycling"),
            IngredientList = new List<EGIngredient>() { new EGIngredient("HewnHardwoodTableItem", false) },
            ProductList = new List<EGCraftable>() { new EGCraftable("TDHardwoodScrapItem", 13) },
            BaseExperienceOnCraft = 2f,
            BaseLabor = 25f,
            LaborIsStatic = false,
            BaseCraftTime = 2f,
            CraftTimeIsStatic = false,
            CraftingStation = nameof(TDRecyclingTableItem),
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 3,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new Type[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) },
        };

        /// <summary>
        /// Runs once, before the first instance, so the defaults are registered before any
        /// constructor resolves against them.
        /// </summary>
        static TDHewnHardwoodTableRecyclingRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        public TDHewnHardwoodTableRecyclingRecipe()
        {
            // The four resolved values are assigned before Initialize and station registration
            // run.
            Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
            CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);

            this.Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), GetType());
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }
    }
}
