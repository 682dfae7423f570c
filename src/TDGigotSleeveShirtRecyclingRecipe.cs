/*
 * Adds a Recycling Table recipe that turns one Gigot Sleeve Shirt into 15 Plant Fibers, with base
 * labor 20 and craft time 3. The defaults are registered with EGRecipeResolver once per type. Each
 * instance pulls its recipes, labor, minutes, experience, name and station from the resolver. It
 * initializes the recipe before adding it to that station.
 */
using System;
using System.Collections.Generic;
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.Core.Items;

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// This must stay at level 2 in line with RequiredSkillLevel in the default model.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 2)]
    public class TDGigotSleeveShirtRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// The only product is PlantFibersItem, named by string. A fresh model is built on every
        /// access.
        /// </summary>
        private static RecipeDefaultModel Defaults => new RecipeDefaultModel
        {
            ModelType = typeof(TDGigotSleeveShirtRecyclingRecipe).Name,
            Assembly = typeof(TDGigotSleeveShirtRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Gigot Sleeve Shirt Recycling",
            LocalizableName = Localizer.DoStr("Gigot Sleeve Shirt Recycling"),
            IngredientList = new List<EGIngredient>() { new EGIngredient("GigotSleeveShirtItem", false, 1f, false) },
            ProductList = new List<EGCraftable>()
            {
                new EGCraftable("PlantFibersItem", 15f),
            },
            BaseExperienceOnCraft = 3,
            BaseLabor = 20,
            LaborIsStatic = false,
            BaseCraftTime = 3,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 2,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new Type[]
            {
                typeof(TDRecyclingFocusedSpeedTalent),
                typeof(TDRecyclingParallelSpeedTalent),
            },

        };

        /// <summary>
        /// C# guarantees this runs before the first instance, so the resolver holds these defaults
        /// before ResolveRecipe is called.
        /// </summary>
        static TDGigotSleeveShirtRecyclingRecipe()
        {
            EGRecipeResolver.AddDefaults(Defaults);
        }


        public TDGigotSleeveShirtRecyclingRecipe()
        {
            // The recipe list comes first, and the values resolved after it belong to the same
            // recipe family.
            this.Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);

            this.LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);

            this.CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);

            this.ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);

            this.Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), GetType());

            // Registering with the station last means it receives a recipe that is already
            // initialized.
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }
    }
}
