/*
 * Defines a recipe for the recycling table that breaks one ElectronicsUpgradeItem into one
 * ModernUpgradeLvl4Item. The static constructor registers a default model with EGRecipeResolver a
 * single time. Every instance constructor then resolves the recipe list, labor, craft minutes and
 * experience through the resolver singleton. It then initializes under the resolved name and adds
 * itself to the resolved station with CraftingComponent.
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
    /// Keep this level 4 equal to RequiredSkillLevel in Defaults, since the two are declared
    /// independently.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDElectronicsUpgradeRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// A new model is returned each time. Base labor 9000 and craft time 18 are the same as the
        /// Composites recycling recipe, which has the same product.
        /// </summary>
        private static RecipeDefaultModel Defaults
        {
            // The ingredient list and product list each hold one entry with a quantity of 1.
            get { return new RecipeDefaultModel
            {
                ModelType                       =   typeof(TDElectronicsUpgradeRecyclingRecipe).Name,
                Assembly                        =   typeof(TDElectronicsUpgradeRecyclingRecipe).AssemblyQualifiedName,
                HiddenName                      =   "Electronics Upgrade Recycling",
                LocalizableName                 =   Localizer.DoStr("Electronics Upgrade Recycling"),
                
                
                IngredientList                  =   new List<EGIngredient>{new EGIngredient("ElectronicsUpgradeItem", false, 1, true), },
                ProductList                     =   new List<EGCraftable>{new EGCraftable("ModernUpgradeLvl4Item",1), },
                
                BaseExperienceOnCraft           =   4,
                BaseLabor                       =   9000,
                LaborIsStatic                   =   false,
                BaseCraftTime                   =   18,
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
        /// C# guarantees this runs once and before the first instance is built, so AddDefaults
        /// precedes every Resolve call.
        /// </summary>
        static TDElectronicsUpgradeRecyclingRecipe()
        {
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDElectronicsUpgradeRecyclingRecipe()
        {
            //Resolve Recipe Variables
            Recipes                         = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            // Labor, craft minutes and experience are resolved per instance, not copied from
            // Defaults.
            this.LaborInCalories            = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
            this.CraftMinutes               = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
            // These assignments precede Initialize and AddRecipe, so the recipe is registered
            // complete.
            ExperienceOnCraft               = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);

            //Initialize
            this.Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), this.GetType());

            //Register
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }

    }
}
