/*
 * Defines six recycling recipes. Each takes one finished item, such as a table, latrine, chest,
 * silo or limestone statue, and turns it into scrap or limestone at the same crafting station.
 * Every class follows one pattern. A static Defaults model holds the base ingredients, products,
 * labor, craft time, experience, skill requirement and talent types. The static constructor hands
 * that model to EGRecipeResolver.AddDefaults. Each instance constructor then asks
 * EGRecipeResolver.Obj for the resolved values, initializes itself and registers with the station.
 * C# runs a class's static constructor before its first instance constructor, so a type's defaults
 * are always registered before the resolver is asked about that type.
 */
using System.Collections.Generic;
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
// ReSharper disable UnusedMember.Global
// ReSharper disable StaticMemberInGenericType

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// Recycles one HewnSoftwoodTableItem into 13 TDSoftwoodScrapItem. The skill level 3 here and
    /// RequiredSkillLevel in Defaults are two separate literals, so a change to one has to be
    /// copied to the other to keep them equal.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 3)]
    public class TDHewnSoftwoodTableRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Because this is expression-bodied, every read builds a new model instead of returning a
        /// cached one; the static constructor reads it once. ModelType comes from nameof and
        /// Assembly from the type's AssemblyQualifiedName, so renaming the class keeps both in
        /// step. HiddenName and LocalizableName are plain strings that have to be edited by hand.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType                   = nameof(TDHewnSoftwoodTableRecyclingRecipe),
            Assembly                    = typeof(TDHewnSoftwoodTableRecyclingRecipe).AssemblyQualifiedName,
            HiddenName                  = "Hewn Softwood Table Recycling",
            LocalizableName             = Localizer.DoStr("Hewn Softwood Table Recycling"),
            IngredientList              = new List<EGIngredient>()
                                          {
                                              new EGIngredient("HewnSoftwoodTableItem", false, 1)
                                          },
            ProductList                 = new List<EGCraftable>()
                                          {
                                              new EGCraftable("TDSoftwoodScrapItem", 13)
                                          },
            BaseExperienceOnCraft       = 2,
            BaseLabor                   = 25,
            LaborIsStatic               = false,
            BaseCraftTime               = 2,
            CraftTimeIsStatic           = false,
            CraftingStation             = "TDRecyclingTableItem",
            RequiredSkillType           = typeof(TDRecyclingSkill),
            RequiredSkillLevel          = 3,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents      = new[]
                                          {
                                              typeof(TDRecyclingFocusedSpeedTalent),
                                              typeof(TDRecyclingParallelSpeedTalent)
                                          }
        };

        /// <summary>
        /// Runs once for this type, before the first instance is constructed. That order guarantees
        /// the resolver already holds these defaults when the constructor below asks it for values.
        /// </summary>
        static TDHewnSoftwoodTableRecyclingRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        /// <summary>
        /// Every field is filled from the resolver rather than read straight from Defaults.
        /// Whatever the resolver returns for this instance, not the literal model above, becomes
        /// the recipe's data.
        /// </summary>
        public TDHewnSoftwoodTableRecyclingRecipe()
        {
            // Each resolve call receives this instance, so the resolver can match it to the
            // defaults registered under this type. The four results fill the recipe list, labor,
            // craft minutes and experience before Initialize runs.
            Recipes             = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories     = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes        = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft   = EGRecipeResolver.Obj.ResolveExperience(this);
            
            // Called only after Recipes and the three cost fields are set. It receives the
            // resolved display name and the runtime type of this instance.
            this.Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType() );
            // Station registration comes last, after the recipe has been initialized. The station
            // is looked up through the resolver; the Defaults model names TDRecyclingTableItem,
            // the same station used by all six recipes here.
            CraftingComponent.AddRecipe( EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
    
    /// <summary>
    /// Same skill level and costs as the table recipe. One LatrineItem yields 11 TDWoodScrapItem,
    /// which is plain wood scrap rather than the softwood scrap the table gives.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 3)]
    public class TDLatrineRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Base labor 25, base craft time 2 and experience 2 match the table recipe. Only the
        /// names, the ingredient and the product count differ.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType                   = nameof(TDLatrineRecyclingRecipe),
            Assembly                    = typeof(TDLatrineRecyclingRecipe).AssemblyQualifiedName,
            HiddenName                  = "Latrine Recycling",
            LocalizableName             = Localizer.DoStr("Latrine Recycling"),
            IngredientList              = new List<EGIngredient>()
                                          {
                                              new EGIngredient("LatrineItem", false, 1)
                                          },
            ProductList                 = new List<EGCraftable>()
                                          {
                                              new EGCraftable("TDWoodScrapItem", 11)
                                          },
            BaseExperienceOnCraft       = 2,
            BaseLabor                   = 25,
            LaborIsStatic               = false,
            BaseCraftTime               = 2,
            CraftTimeIsStatic           = false,
            CraftingStation             = "TDRecyclingTableItem",
            RequiredSkillType           = typeof(TDRecyclingSkill),
            RequiredSkillLevel          = 3,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents      = new[]
                                          {
                                              typeof(TDRecyclingFocusedSpeedTalent),
                                              typeof(TDRecyclingParallelSpeedTalent)
                                          }
        };

        /// <summary>
        /// Registers the latrine defaults once, ahead of any instance.
        /// </summary>
        static TDLatrineRecyclingRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        /// <summary>
        /// Identical resolution sequence to the table recipe. The resolver tells the two apart only
        /// through the instance it is handed.
        /// </summary>
        public TDLatrineRecyclingRecipe()
        {
            Recipes             = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories     = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes        = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft   = EGRecipeResolver.Obj.ResolveExperience(this);
            
            this.Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType() );
            CraftingComponent.AddRecipe( EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
    
    /// <summary>
    /// Skill level 3 again. A StorageChestItem returns only 2 TDWoodScrapItem, the smallest yield
    /// among these recipes.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 3)]
    public class TDStorageChestRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Apart from the ingredient name and the product count of 2, every cost and talent setting
        /// matches the latrine recipe.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType                   = nameof(TDStorageChestRecyclingRecipe),
            Assembly                    = typeof(TDStorageChestRecyclingRecipe).AssemblyQualifiedName,
            HiddenName                  = "Storage Chest Recycling",
            LocalizableName             = Localizer.DoStr("Storage Chest Recycling"),
            IngredientList              = new List<EGIngredient>()
                                          {
                                              new EGIngredient("StorageChestItem", false, 1)
                                          },
            ProductList                 = new List<EGCraftable>()
                                          {
                                              new EGCraftable("TDWoodScrapItem", 2)
                                          },
            BaseExperienceOnCraft       = 2,
            BaseLabor                   = 25,
            LaborIsStatic               = false,
            BaseCraftTime               = 2,
            CraftTimeIsStatic           = false,
            CraftingStation             = "TDRecyclingTableItem",
            RequiredSkillType           = typeof(TDRecyclingSkill),
            RequiredSkillLevel          = 3,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents      = new[]
                                          {
                                              typeof(TDRecyclingFocusedSpeedTalent),
                                              typeof(TDRecyclingParallelSpeedTalent)
                                          }
        };

        /// <summary>
        /// Registers the chest defaults before the first chest recipe instance is built.
        /// </summary>
        static TDStorageChestRecyclingRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        /// <summary>
        /// Same order as the other constructors: resolve the values, initialize, then add to the
        /// station.
        /// </summary>
        public TDStorageChestRecyclingRecipe()
        {
            Recipes             = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories     = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes        = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft   = EGRecipeResolver.Obj.ResolveExperience(this);
            
            this.Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType() );
            CraftingComponent.AddRecipe( EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
    
    /// <summary>
    /// Requires skill level 4, one level above the furniture recipes. Both the attribute and
    /// RequiredSkillLevel carry the 4.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDStorageSiloRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// The only recipe here with two products. One StorageSiloItem gives 9 TDWoodScrapItem plus
        /// 3 TDIronScrapItem, so 12 scrap items in all, while labor, time and experience stay at
        /// the furniture values.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType                   = nameof(TDStorageSiloRecyclingRecipe),
            Assembly                    = typeof(TDStorageSiloRecyclingRecipe).AssemblyQualifiedName,
            HiddenName                  = "Storage Silo Recycling",
            LocalizableName             = Localizer.DoStr("Storage Silo Recycling"),
            IngredientList              = new List<EGIngredient>()
                                          {
                                              new EGIngredient("StorageSiloItem", false, 1)
                                          },
            ProductList                 = new List<EGCraftable>()
                                          {
                                              new EGCraftable("TDWoodScrapItem", 9),
                                              new EGCraftable("TDIronScrapItem", 3)
                                          },
            BaseExperienceOnCraft       = 2,
            BaseLabor                   = 25,
            LaborIsStatic               = false,
            BaseCraftTime               = 2,
            CraftTimeIsStatic           = false,
            CraftingStation             = "TDRecyclingTableItem",
            RequiredSkillType           = typeof(TDRecyclingSkill),
            RequiredSkillLevel          = 4,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents      = new[]
                                          {
                                              typeof(TDRecyclingFocusedSpeedTalent),
                                              typeof(TDRecyclingParallelSpeedTalent)
                                          }
        };

        /// <summary>
        /// Registers the silo defaults, including both product entries, before any instance exists.
        /// </summary>
        static TDStorageSiloRecyclingRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        /// <summary>
        /// Resolution follows the same steps. Recipes is built from the two-product default list
        /// registered above.
        /// </summary>
        public TDStorageSiloRecyclingRecipe()
        {
            Recipes             = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories     = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes        = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft   = EGRecipeResolver.Obj.ResolveExperience(this);
            
            this.Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType() );
            CraftingComponent.AddRecipe( EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
    
    /// <summary>
    /// Requires skill level 5. One LimestoneOtterStatueItem returns 10 LimestoneItem, a raw
    /// material rather than scrap.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 5)]
    public class TDRecycleLimestoneStatueRecipe : RecipeFamily , IConfigurableRecipe
    {
        /// <summary>
        /// Differs from the furniture recipes in several base values. Experience is 0 and labor is
        /// 60 instead of 25. The ingredient takes a fourth argument, true. The speed talents are
        /// listed with the parallel talent first.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType                   = nameof(TDRecycleLimestoneStatueRecipe),
            Assembly                    = typeof(TDRecycleLimestoneStatueRecipe).AssemblyQualifiedName,
            HiddenName                  = "Recycle Limestone Otter Statue",
            LocalizableName             = Localizer.DoStr("Recycle Limestone Otter Statue"),
            IngredientList              = new List<EGIngredient>()
                                          {
                                              new EGIngredient("LimestoneOtterStatueItem", false, 1, true)
                                          },
            ProductList                 = new List<EGCraftable>()
                                          {
                                              new EGCraftable("LimestoneItem", 10)
                                          },
            BaseExperienceOnCraft       = 0,
            BaseLabor                   = 60,
            LaborIsStatic               = false,
            BaseCraftTime               = 2,
            CraftTimeIsStatic           = false,
            CraftingStation             = "TDRecyclingTableItem",
            RequiredSkillType           = typeof(TDRecyclingSkill),
            RequiredSkillLevel          = 5,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents      = new[]
                                          {
                                              typeof(TDRecyclingParallelSpeedTalent),
                                              typeof(TDRecyclingFocusedSpeedTalent)
                                          }
        };

        /// <summary>
        /// Registers the otter statue defaults, including the zero base experience and 60 base
        /// labor.
        /// </summary>
        static TDRecycleLimestoneStatueRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        /// <summary>
        /// ResolveExperience here starts from a base of 0, and the resolved value, not the literal,
        /// is what lands in ExperienceOnCraft.
        /// </summary>
        public TDRecycleLimestoneStatueRecipe()
        {
            Recipes             = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories     = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes        = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft   = EGRecipeResolver.Obj.ResolveExperience(this);
            
            this.Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType() );
            CraftingComponent.AddRecipe( EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
    
    /// <summary>
    /// Skill level 5 like the otter recipe. One LimestoneOwlStatueItem returns 15 LimestoneItem for
    /// 25 base labor, against the otter's 10 for 60.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 5)]
    public class TDRecycleLimestoneOwlStatueRecipe : RecipeFamily , IConfigurableRecipe
    {
        /// <summary>
        /// BaseCraftTime is written as the float literal 1.5f, the only fractional time here.
        /// Experience is 1, and the ingredient again passes true as the fourth argument.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType                   = nameof(TDRecycleLimestoneOwlStatueRecipe),
            Assembly                    = typeof(TDRecycleLimestoneOwlStatueRecipe).AssemblyQualifiedName,
            HiddenName                  = "Recycle Limestone Owl Statue",
            LocalizableName             = Localizer.DoStr("Recycle Limestone Owl Statue"),
            IngredientList              = new List<EGIngredient>()
                                          {
                                              new EGIngredient("LimestoneOwlStatueItem", false, 1, true)
                                          },
            ProductList                 = new List<EGCraftable>()
                                          {
                                              new EGCraftable("LimestoneItem", 15)
                                          },
            BaseExperienceOnCraft       = 1,
            BaseLabor                   = 25,
            LaborIsStatic               = false,
            BaseCraftTime               = 1.5f,
            CraftTimeIsStatic           = false,
            CraftingStation             = "TDRecyclingTableItem",
            RequiredSkillType           = typeof(TDRecyclingSkill),
            RequiredSkillLevel          = 5,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents      = new[]
                                          {
                                              typeof(TDRecyclingParallelSpeedTalent),
                                              typeof(TDRecyclingFocusedSpeedTalent)
                                          }
        };
        /// <summary>
        /// Registers the owl statue defaults ahead of the constructor's resolver calls.
        /// </summary>
        static TDRecycleLimestoneOwlStatueRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        /// <summary>
        /// Same order as the other classes: resolve the four values, initialize, then add to the
        /// station.
        /// </summary>
        public TDRecycleLimestoneOwlStatueRecipe()
        {
            Recipes             = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories     = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes        = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            // Resolves from a base experience of 1, between the otter's 0 and the furniture
            // recipes' 2.
            ExperienceOnCraft   = EGRecipeResolver.Obj.ResolveExperience(this);
            
            this.Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType() );
            // Adds the owl recipe to the resolved station after initialization.
            CraftingComponent.AddRecipe( EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
