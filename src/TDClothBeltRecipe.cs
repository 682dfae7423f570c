/*
 * Adds a Recycling Table recipe that breaks one Cloth Belt into 2 Fabric Scrap, with base labor 25
 * and craft time 2. The defaults are registered once with EGRecipeResolver when the type is first
 * used. The constructor then fills every recipe field from that resolver before it initializes the
 * recipe and attaches it to the resolved station.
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
    /// This must stay in step with RequiredSkillLevel 2 in Defaults.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 2)]
    public class TDClothBeltRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// A new model is built on every access. The one speed-talent array lists two talents,
        /// while ingredient improvement takes a single talent type.
        /// </summary>
        private static RecipeDefaultModel Defaults => new RecipeDefaultModel
        {
            ModelType = typeof(TDClothBeltRecipe).Name,
            Assembly = typeof(TDClothBeltRecipe).AssemblyQualifiedName,
            HiddenName = "Cloth Belt Recycling",
            LocalizableName = Localizer.DoStr("Cloth Belt Recycling"),
            IngredientList = new List<EGIngredient>() { new EGIngredient("ClothBeltItem", false, 1f, false) },
            ProductList = new List<EGCraftable>()
            {
                new EGCraftable("TDFabricScrapItem", 2f)
            },
            BaseExperienceOnCraft = 3,
            BaseLabor = 25,
            LaborIsStatic = false,
            BaseCraftTime = 2,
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
        /// The type's static constructor always finishes before any instance exists, so
        /// ResolveRecipe below can find these defaults.
        /// </summary>
        static TDClothBeltRecipe()
        {
            EGRecipeResolver.AddDefaults(Defaults);
        }


        public TDClothBeltRecipe()
        {
            // Recipes must be resolved first, because the later calls describe this same recipe
            // family.
            this.Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);

            this.LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);

            this.CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);

            this.ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);

            this.Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), GetType());

            // The recipe is registered on the resolved station last, once its name and values are
            // all set.
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }
    }
}
