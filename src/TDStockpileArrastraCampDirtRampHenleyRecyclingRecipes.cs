/*
 * Registers six recycling recipes, each turning one item into scrap or raw materials at the same
 * recycling table. Every class follows one pattern: a static Defaults property builds a
 * RecipeDefaultModel, and the static constructor passes it to EGRecipeResolver.AddDefaults. The
 * instance constructor then asks the shared AutoSingleton<EGRecipeResolver> instance for
 * ingredients and products, labor, craft minutes, experience, name and station, initializes the
 * family and attaches it to that station. C# runs a class's static constructor before its first
 * instance is built, so each class's defaults are registered before the resolver is queried for
 * it.
 */
using System.Diagnostics.CodeAnalysis;
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Items.Talents;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;
using Eco.Shared.Utils;

namespace Eco.TD.Mods.Recycling
{
	/// <summary>
	/// Skill level 1 here matches RequiredSkillLevel in Defaults; changing one without the other
	/// leaves the attribute and the registered model disagreeing.
	/// </summary>
	[RequiresSkill(
		typeof(TDRecyclingSkill), 1)]
	public class TDSmallStockpileRecyclingRecipe : RecipeFamily
		, IConfigurableRecipe
	{
		/// <summary>
		/// Being expression-bodied, this property builds a fresh model on every read; only the
		/// static constructor reads it. ModelType holds the short class name and Assembly the
		/// assembly-qualified name. One small stockpile becomes 2 wood scrap at base labor 25 and
		/// base craft time 2. The ingredient talent and the two speed talents are the same in all
		/// six recipes.
		/// </summary>
		private static RecipeDefaultModel Defaults => new()
		{
			ModelType = typeof(TDSmallStockpileRecyclingRecipe).Name,
			Assembly = typeof(TDSmallStockpileRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Small Stockpile Recycling",
            LocalizableName = Localizer.DoStr("Small Stockpile Recycling"),
            IngredientList = new()
            {
                new("SmallStockpileItem", false, 1)
            },
            ProductList = new()
            {
                new("TDWoodScrapItem", 2)
            },
            BaseExperienceOnCraft = 2,
            BaseLabor = 25,
			LaborIsStatic = false,
            BaseCraftTime = 2,
            CraftTimeIsStatic = false,
			CraftingStation = "TDRecyclingTableItem",
			RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 1,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };
		static TDSmallStockpileRecyclingRecipe()
		{
			// Runs once, before the first constructor call below, so the resolver already holds
			// these defaults when ResolveRecipe is reached.
			EGRecipeResolver.AddDefaults(
				Defaults);
		}
		/// <summary>
		/// Values come from the resolver rather than straight from Defaults, so whatever the
		/// resolver returns for this recipe is what the crafting system uses.
		/// </summary>
		public TDSmallStockpileRecyclingRecipe()
		{
            		Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
			LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
			CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
			ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
			// Recipes, labor, craft minutes and experience are all assigned before Initialize,
			// which receives the resolved name and this runtime type.
			Initialize(
				AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this),
				GetType());
			// Attaching comes last, after the family is fully set up; the station name is resolved
			// per instance, with TDRecyclingTableItem as the registered default.
			CraftingComponent.AddRecipe(
				AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this),
				this);

		}
	}

	
	/// <summary>
	/// Level 2 here matches RequiredSkillLevel in Defaults.
	/// </summary>
	[
	RequiresSkill(
		typeof(TDRecyclingSkill), 2)]
	public class TDArrastraRecyclingRecipe : RecipeFamily
        , IConfigurableRecipe
    {
		/// <summary>
		/// One arrastra yields two products, 7 wood scrap and 10 crushed mixed rock. Its base labor
		/// of 300 and base craft time of 5 are the highest in this file, against 25 or less and 2
		/// for the others.
		/// </summary>
		private static RecipeDefaultModel Defaults => new()
		{
			ModelType = typeof(TDArrastraRecyclingRecipe).Name,
			Assembly = typeof(TDArrastraRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Arrastra Recycling",
            LocalizableName = Localizer.DoStr("Arrastra Recycling"),
            IngredientList = new()
            {
                new("ArrastraItem", false, 1)
                },
            ProductList = new()
            {
                new("TDWoodScrapItem", 7),
                new("CrushedMixedRockItem", 10)
            },
            BaseExperienceOnCraft = 5,
            BaseLabor = 300,
            LaborIsStatic = false,
            BaseCraftTime = 5,
            CraftTimeIsStatic = false,
 			CraftingStation = "TDRecyclingTableItem",
			RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 2,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };
		static TDArrastraRecyclingRecipe()
		{
			// Registers this class's defaults once, ahead of the first instance.
			EGRecipeResolver.AddDefaults(
				Defaults);
		}
		/// <summary>
		/// Same order as the other recipes: resolve values, initialize, then attach to the resolved
		/// station.
		/// </summary>
		public TDArrastraRecyclingRecipe()
		{
			Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
			CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
			ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
			Initialize(
				AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this),
				GetType());
			CraftingComponent.AddRecipe(
				AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this),
				this);

		}
	}
	/// <summary>
	/// Level 1 here matches RequiredSkillLevel in Defaults.
	/// </summary>
	[
	RequiresSkill(
		typeof(TDRecyclingSkill), 1)]
	public class TDCampfireRecyclingRecipe : RecipeFamily
        , IConfigurableRecipe
    {
		/// <summary>
		/// One campfire yields 1 wood scrap and 6 crushed mixed rock. Its base experience of 10 is
		/// the highest in this file, while its base labor of 10 is the lowest.
		/// </summary>
		private static RecipeDefaultModel Defaults => new()
		{
			ModelType = typeof(TDCampfireRecyclingRecipe).Name,
			Assembly = typeof(TDCampfireRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Campfire Recycling",
            LocalizableName = Localizer.DoStr("Campfire Recycling"),
            IngredientList = new()
            {
                new("CampfireItem", false, 1)
            },
            ProductList = new()
            {
                new("TDWoodScrapItem", 1),
                new("CrushedMixedRockItem", 6)
            },
            BaseExperienceOnCraft = 10,
            BaseLabor = 10,
			LaborIsStatic = false,
            BaseCraftTime = 2,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
			RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 1,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };
		static TDCampfireRecyclingRecipe()
		{
			// Registers this class's defaults once, ahead of the first instance.
			EGRecipeResolver.AddDefaults(
				Defaults);
		}
		/// <summary>
		/// Relies on the defaults registered by the static constructor above; the resolve calls all
		/// pass this instance.
		/// </summary>
		public TDCampfireRecyclingRecipe()
		{
			Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
			CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
			ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
			Initialize(
				AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this),
				GetType());
			// Attaches the campfire recycling family to the resolved station.
			CraftingComponent.AddRecipe(
				AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this),
				this);

		}
	}
	/// <summary>
	/// Level 2 here matches RequiredSkillLevel in Defaults.
	/// </summary>
	[RequiresSkill(
		typeof(TDRecyclingSkill), 2)]
	public class TDCampsiteRecyclingRecipe : RecipeFamily
        , IConfigurableRecipe
    {
		/// <summary>
		/// The ingredient quantity is written as the float 1f, while the other recipes pass the int
		/// 1. An int converts implicitly to float, so both mean one item. One campsite gives 10
		/// wood scrap and 12 fabric scrap.
		/// </summary>
		private static RecipeDefaultModel Defaults => new()
		{
			ModelType = typeof(TDCampsiteRecyclingRecipe).Name,
			Assembly = typeof(TDCampsiteRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Campsite Recycling",
            LocalizableName = Localizer.DoStr("Campsite Recycling"),
            IngredientList = new()
            {
                new("CampsiteItem", false, 1f)
                },
            ProductList = new()
            {
                new("TDWoodScrapItem", 10),
                new("TDFabricScrapItem", 12)
            },
            BaseExperienceOnCraft = 2,
            BaseLabor = 20,
			LaborIsStatic = false,
            BaseCraftTime = 2,
            CraftTimeIsStatic = false,
 			CraftingStation = "TDRecyclingTableItem",
			RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 2,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };
		static TDCampsiteRecyclingRecipe()
		{
			// Registers this class's defaults once, ahead of the first instance.
			EGRecipeResolver.AddDefaults(
				Defaults);
		}
		/// <summary>
		/// Resolves its values in the same order as the other recipes.
		/// </summary>
		public TDCampsiteRecyclingRecipe()
		{
			Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
			CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
			ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
			Initialize(
				AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this),
				GetType());
			// Attaches the campsite recycling family to the resolved station.
			CraftingComponent.AddRecipe(
				AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this),
				this);

		}
	}
	/// <summary>
	/// Level 4 is the highest requirement in this file, shared only with the henley recipe; it
	/// matches RequiredSkillLevel in Defaults.
	/// </summary>
	[
	RequiresSkill(
		typeof(TDRecyclingSkill), 4)]
	public class TDDirtRampRecyclingRecipe : RecipeFamily
        , IConfigurableRecipe
    {
		/// <summary>
		/// One dirt ramp returns 4 dirt. Its base experience of 1 is the lowest in this file, at
		/// base labor 20 and craft time 2.
		/// </summary>
		private static RecipeDefaultModel Defaults => new()
		{
			ModelType = typeof(TDDirtRampRecyclingRecipe).Name,
			Assembly = typeof(TDDirtRampRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Dirt Ramp Recycling",
            LocalizableName = Localizer.DoStr("Dirt Ramp Recycling"),
            IngredientList = new()
            {
                new("DirtRampItem", false, 1)
            },
            ProductList = new()
            {
                new("DirtItem", 4)
            },
            BaseExperienceOnCraft = 1,
            BaseLabor = 20,
			LaborIsStatic = false,
            BaseCraftTime = 2,
            CraftTimeIsStatic = false,
 			CraftingStation = "TDRecyclingTableItem",
			RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 4,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };
		static TDDirtRampRecyclingRecipe()
		{
			// Registers this class's defaults once, ahead of the first instance.
			EGRecipeResolver.AddDefaults(
				Defaults);
		}
		/// <summary>
		/// Resolves its values in the same order as the other recipes.
		/// </summary>
		public TDDirtRampRecyclingRecipe()
		{
			Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
			CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
			ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
			Initialize(
				AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this),
				GetType());
			// Attaches the dirt ramp recycling family to the resolved station.
			CraftingComponent.AddRecipe(
				AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this),
				this);

		}
	}
	/// <summary>
	/// Level 4 here matches RequiredSkillLevel in Defaults.
	/// </summary>
	[RequiresSkill(
		typeof(TDRecyclingSkill), 4)]
	public class TDHenleyRecyclingRecipe : RecipeFamily
        , IConfigurableRecipe
    {
		/// <summary>
		/// One henley yields 1 leather scrap and 12 plant fibers, at base experience 4, base labor
		/// 20 and base craft time 2.
		/// </summary>
		private static RecipeDefaultModel Defaults => new()
		{
			ModelType = typeof(TDHenleyRecyclingRecipe).Name,
			Assembly = typeof(TDHenleyRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Henley Recycling",
            LocalizableName = Localizer.DoStr("Henley Recycling"),
            IngredientList = new()
            {
                new("HenleyItem", false, 1)
            },
            ProductList = new()
            {
                new("TDLeatherScrapItem", 1),
                new("PlantFibersItem", 12)
            },
            BaseExperienceOnCraft = 4,
            BaseLabor = 20,
			LaborIsStatic = false,
            BaseCraftTime = 2,
            CraftTimeIsStatic = false,
 			CraftingStation = "TDRecyclingTableItem",
			RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 4,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };
		static TDHenleyRecyclingRecipe()
		{
			// Registers this class's defaults once, ahead of the first instance.
			EGRecipeResolver.AddDefaults(
				Defaults);
		}
		/// <summary>
		/// Resolves its values in the same order as the other recipes.
		/// </summary>
		public TDHenleyRecyclingRecipe()
		{
			Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
			CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
			ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
			// Receives the resolved name only after recipes, labor, craft minutes and experience
			// are assigned.
			Initialize(
				AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this),
				GetType());
			// Attaches the henley recycling family to the resolved station, completing the same
			// sequence as the five recipes above.
			CraftingComponent.AddRecipe(
				AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this),
				this);

		}
	}
}
