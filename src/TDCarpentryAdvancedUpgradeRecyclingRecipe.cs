/*
 * Defines a recipe family for TDRecyclingTableItem with CarpentryAdvancedUpgradeItem as ingredient
 * and AdvancedUpgradeLvl4Item as product, and requires TDRecyclingSkill level 4. The static
 * constructor registers the Defaults model through EGRecipeResolver.AddDefaults. Each instance
 * constructor reads its recipes, labor, craft minutes, experience, name and station back from
 * EGRecipeResolver.Obj and then adds itself to that station.
 */
using System;
using System.Collections.Generic;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Components;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;

namespace Eco.TD.Mods.Recycling
{
	[RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDCarpentryAdvancedUpgradeRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
		/// <summary>
		/// BaseCraftTime is 15 here, against 10 in the other recycling recipes. BaseLabor is 6000,
		/// like the blacksmith advanced recipe.
		/// </summary>
		private static RecipeDefaultModel Defaults
		{
			get
			{
				return new RecipeDefaultModel()
				{
					ModelType = typeof(TDCarpentryAdvancedUpgradeRecyclingRecipe).Name,
					Assembly = typeof(TDCarpentryAdvancedUpgradeRecyclingRecipe).AssemblyQualifiedName,

					HiddenName = "Carpentry Advanced Upgrade Recycling",

					LocalizableName = Localizer.DoStr("Carpentry Advanced Upgrade Recycling"),
					IngredientList = new List<EGIngredient> { new EGIngredient("CarpentryAdvancedUpgradeItem", false, 1, true) },
					ProductList = new List<EGCraftable> { new EGCraftable("AdvancedUpgradeLvl4Item", 1) },
					BaseExperienceOnCraft = 4,
					BaseLabor = 6000,
					LaborIsStatic = false,
					BaseCraftTime = 15,
					CraftTimeIsStatic = false,
					CraftingStation = "TDRecyclingTableItem",

					RequiredSkillType = typeof(TDRecyclingSkill),
					RequiredSkillLevel = 4,

					IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
					SpeedImprovementTalents = new Type[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) },
				};
			}
		}

		/// <summary>
		/// Guaranteed to run before the first instance is created, so AddDefaults precedes the
		/// Resolve calls below.
		/// </summary>
		static TDCarpentryAdvancedUpgradeRecyclingRecipe() { EGRecipeResolver.AddDefaults(Defaults); }

		public TDCarpentryAdvancedUpgradeRecyclingRecipe()
		{
			this.Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
			this.LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
			this.CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
			this.ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
			this.Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
			CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
		}
	}
}
