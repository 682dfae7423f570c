/*
 * Defines a recycling recipe that converts one hewn softwood door into softwood scrap at the
 * recycling table. The static constructor registers the defaults with EGRecipeResolver. The
 * instance constructor reads every setting back through the resolver singleton, then initializes
 * the recipe family and attaches it to the resolved crafting station.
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
    /// Mirrors RequiredSkillType and RequiredSkillLevel 3 in Defaults, so the two must be kept
    /// matching.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 3)]
    public class TDHewnSoftwoodDoorRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Because this is a property with `=&gt;`, each call returns a new instance. One
        /// HewnSoftwoodDoorItem yields 1 TDSoftwoodScrapItem, with 2 base experience per craft.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = nameof(TDHewnSoftwoodDoorRecyclingRecipe),
            Assembly = typeof(TDHewnSoftwoodDoorRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Hewn Softwood Door Recycling",
            LocalizableName = Localizer.DoStr("Hewn Softwood Door Recycling"),
            IngredientList = new List<EGIngredient>() { new EGIngredient("HewnSoftwoodDoorItem", false) },
            ProductList = new List<EGCraftable>() { new EGCraftable("TDSoftwoodScrapItem", 1) },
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
        /// This executes once, before the first constructor, so AddDefaults always precedes the
        /// Resolve calls.
        /// </summary>
        static TDHewnSoftwoodDoorRecyclingRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        public TDHewnSoftwoodDoorRecyclingRecipe()
        {
            // The resolved recipes, labor, time and experience are assigned first, then the recipe
            // is named and registered.
            Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
            CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);

            this.Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), GetType());
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }
    }
}
