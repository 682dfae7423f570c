/*
 * Defines a recipe for the recycling table that turns one CookingUpgradeItem into one
 * AdvancedUpgradeLvl4Item. Its default model is passed to EGRecipeResolver once, in the static
 * constructor. Each new instance then fills its recipe list, labor, craft minutes and experience
 * from the resolver singleton. Only after that does it initialize under the resolved name and
 * register with the resolved station through CraftingComponent.
 */
using System;
using System.Collections.Generic;

using Eco.Shared.Localization;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Players;
using Eco.Gameplay.Blocks;
using Eco.Shared.Math;
using Eco.Shared.Services;
using Eco.Shared.Utils;
using Eco.EGTools.Core.Resolvers;
using Eco.Core.IoC;

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// This level 4 is stated apart from RequiredSkillLevel in Defaults, so a change to one needs
    /// the same change to the other.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDCookingUpgradeRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// A fresh model is built on each read. Base labor 6000 and craft time 15 match the
        /// Gathering Advanced recycling recipe, which also yields AdvancedUpgradeLvl4Item.
        /// </summary>
        private static RecipeDefaultModel Defaults
        {
            // ModelType holds the short class name and Assembly the assembly-qualified one, both
            // read through typeof.
            get { return new RecipeDefaultModel
            {
                ModelType                       =   typeof(TDCookingUpgradeRecyclingRecipe).Name,
                Assembly                        =   typeof(TDCookingUpgradeRecyclingRecipe).AssemblyQualifiedName,
                HiddenName                      =   "Cooking Upgrade Recycling",
                LocalizableName                 =   Localizer.DoStr("Cooking Upgrade Recycling"),
                
                
                IngredientList                  =   new List<EGIngredient>{new EGIngredient("CookingUpgradeItem", false, 1, true), },
                ProductList                     =   new List<EGCraftable>{new EGCraftable("AdvancedUpgradeLvl4Item",1), },
                
                BaseExperienceOnCraft           =   4,
                BaseLabor                       =   6000,
                LaborIsStatic                   =   false,
                BaseCraftTime                   =   15,
                CraftTimeIsStatic               =   false,
                CraftingStation                 =   "TDRecyclingTableItem",
                RequiredSkillType               =   typeof(TDRecyclingSkill),
                RequiredSkillLevel              =   4,
                IngredientImprovementTalents    =   typeof(TDRecyclingLavishResourcesTalent),
                SpeedImprovementTalents         =   new Type[]{typeof(TDRecyclingFocusedSpeedTalent),typeof(TDRecyclingParallelSpeedTalent), }
            };

            }
        }
        /// <summary>
        /// Static constructors run before any instance constructor, so these defaults reach the
        /// resolver before the first Resolve call.
        /// </summary>
        static TDCookingUpgradeRecyclingRecipe()
        {
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDCookingUpgradeRecyclingRecipe()
        {
            //Resolve Recipe Variables
            Recipes                         = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            // Each value is resolved from this instance rather than read from Defaults.
            this.LaborInCalories            = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
            this.CraftMinutes               = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
            // All four values are set before Initialize and AddRecipe, so registration sees a
            // filled-in recipe.
            ExperienceOnCraft               = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);

            //Initialize
            this.Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), this.GetType());

            //Register
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }

    }
}
