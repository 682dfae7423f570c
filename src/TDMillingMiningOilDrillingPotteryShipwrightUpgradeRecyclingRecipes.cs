/*
 * Defines six crafting recipes for the recycling table. Each takes one specific upgrade item and
 * returns one level-4 basic, modern or advanced upgrade item. Every class uses the same two steps:
 * a static constructor registers a freshly built RecipeDefaultModel with EGRecipeResolver, then
 * the instance constructor asks EGRecipeResolver.Obj for this recipe's items, labor, craft time,
 * experience, name and station, and adds the family to that station. C# runs a static constructor
 * before the first instance of its class is built, so the defaults are registered before any
 * Resolve call from that class. All six need recycling skill level 4 and use the same talent
 * types; they differ in ingredient, product, labor and craft time.
 */
using System;
using System.Collections.Generic;
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.SharedTypes;
using Eco.Shared.Utils;


namespace Eco.TD.Mods.Recycling
{
    #region Milling Upgrade Recycling
    /// <summary>
    /// Milling upgrade recycling yields a BasicUpgradeLvl4Item for 3000 base labor and 15 base
    /// craft time. The level 4 in this attribute is repeated separately as RequiredSkillLevel
    /// inside Defaults, so changing one without the other leaves them disagreeing.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDMillingUpgradeRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// The getter builds a new RecipeDefaultModel on every read, so each access returns a
        /// separate object. It is read only once, from the static constructor.
        /// </summary>
        private static RecipeDefaultModel Defaults
        {
            get
            {
                var defaults = new RecipeDefaultModel();
                // ModelType takes the short class name, while Assembly takes the
                // assembly-qualified name, which adds the namespace and the assembly identity, for
                // example "Eco.TD.Mods.Recycling.TDMillingUpgradeRecyclingRecipe, " followed by
                // the assembly details.
                defaults.ModelType = typeof(TDMillingUpgradeRecyclingRecipe).Name;
                defaults.Assembly = typeof(TDMillingUpgradeRecyclingRecipe).AssemblyQualifiedName;

                // HiddenName is the plain string, and LocalizableName passes the same text through
                // Localizer.DoStr. Edit both together so the two names stay matched.
                defaults.HiddenName = "Milling Upgrade Recycling";
                defaults.LocalizableName = Localizer.DoStr("Milling Upgrade Recycling");

                // The items are named by string, not by type, so the compiler does not check the
                // names. One MillingUpgradeItem goes in and one BasicUpgradeLvl4Item comes out.
                defaults.IngredientList = new List<EGIngredient>() { new EGIngredient("MillingUpgradeItem", false, 1, true) };
                defaults.ProductList = new List<EGCraftable>() { new EGCraftable("BasicUpgradeLvl4Item", 1) };

                // These are base values only. The instance constructor turns them into
                // LaborInCalories, CraftMinutes and ExperienceOnCraft through the resolver, so the
                // numbers here are its inputs, not the final figures.
                defaults.BaseExperienceOnCraft = 4;
                defaults.BaseLabor = 3000f;
                defaults.LaborIsStatic = false;
                defaults.BaseCraftTime = 15;
                defaults.CraftTimeIsStatic = false;
                defaults.CraftingStation = "TDRecyclingTableItem";

                defaults.RequiredSkillType = typeof(TDRecyclingSkill);
                defaults.RequiredSkillLevel = 4;

                // One talent type is given for ingredient improvement and two for speed
                // improvement. The same three types are used by every recipe in this file.
                defaults.IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent);
                defaults.SpeedImprovementTalents = new Type[] { typeof(TDRecyclingFocusedSpeedTalent),
                    typeof(TDRecyclingParallelSpeedTalent) };

                return defaults;
            }
        }

        /// <summary>
        /// The static constructor runs once per class, before the first instance is created. It
        /// hands the defaults to EGRecipeResolver.AddDefaults so they are in place when the
        /// constructor below calls the resolver.
        /// </summary>
        static TDMillingUpgradeRecyclingRecipe()
        {
            EGRecipeResolver.AddDefaults(Defaults);
        }

        /// <summary>
        /// Each Resolve call receives this instance. Recipes, labor, craft minutes and experience
        /// are assigned first, then Initialize gets the resolved name and the concrete type, and
        /// the last step adds the family to the station returned by ResolveStation.
        /// </summary>
        public TDMillingUpgradeRecyclingRecipe()
        {
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
    #endregion

    #region Mining Basic Upgrade Recycling
    /// <summary>
    /// Mining basic upgrade recycling gives the same BasicUpgradeLvl4Item as milling for the same
    /// 3000 base labor, but it needs less time.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDMiningBasicUpgradeRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        private static RecipeDefaultModel Defaults
        {
            get
            {
                var defaults = new RecipeDefaultModel();
                defaults.ModelType = typeof(TDMiningBasicUpgradeRecyclingRecipe).Name;
                defaults.Assembly = typeof(TDMiningBasicUpgradeRecyclingRecipe).AssemblyQualifiedName;

                defaults.HiddenName = "Mining Basic Upgrade Recycling";
                defaults.LocalizableName = Localizer.DoStr("Mining Basic Upgrade Recycling");

                // Only the ingredient name differs from the milling recipe's item list.
                defaults.IngredientList = new List<EGIngredient>() { new EGIngredient("MiningBasicUpgradeItem", false, 1, true) };
                defaults.ProductList = new List<EGCraftable>() { new EGCraftable("BasicUpgradeLvl4Item", 1) };

                defaults.BaseExperienceOnCraft = 4;
                defaults.BaseLabor = 3000f;
                defaults.LaborIsStatic = false;
                // A base craft time of 10 is the shortest in this file, against 15 for most of the
                // others and 18 for modern mining.
                defaults.BaseCraftTime = 10;
                defaults.CraftTimeIsStatic = false;
                defaults.CraftingStation = "TDRecyclingTableItem";

                defaults.RequiredSkillType = typeof(TDRecyclingSkill);
                defaults.RequiredSkillLevel = 4;

                defaults.IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent);
                defaults.SpeedImprovementTalents = new Type[] { typeof(TDRecyclingFocusedSpeedTalent),
                    typeof(TDRecyclingParallelSpeedTalent) };

                return defaults;
            }
        }

        static TDMiningBasicUpgradeRecyclingRecipe()
        {
            // The registration step is identical in every class. Only the type whose Defaults
            // getter is read changes.
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDMiningBasicUpgradeRecyclingRecipe()
        {
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
    #endregion

    #region Mining Modern Upgrade Recycling
    /// <summary>
    /// Mining modern upgrade recycling is the costliest recipe here, with 9000 base labor (three
    /// times the 3000 of basic mining recycling) and 18 base craft time.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDMiningModernUpgradeRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        private static RecipeDefaultModel Defaults
        {
            get
            {
                var defaults = new RecipeDefaultModel();
                defaults.ModelType = typeof(TDMiningModernUpgradeRecyclingRecipe).Name;
                defaults.Assembly = typeof(TDMiningModernUpgradeRecyclingRecipe).AssemblyQualifiedName;

                defaults.HiddenName = "Mining Modern Upgrade Recycling";
                defaults.LocalizableName = Localizer.DoStr("Mining Modern Upgrade Recycling");

                defaults.IngredientList = new List<EGIngredient>() { new EGIngredient("MiningModernUpgradeItem", false, 1, true) };
                // ModernUpgradeLvl4Item is also the product of oil drilling recycling, but that
                // recipe needs less labor and time.
                defaults.ProductList = new List<EGCraftable>() { new EGCraftable("ModernUpgradeLvl4Item", 1) };

                defaults.BaseExperienceOnCraft = 4;
                // 9000 is the largest base labor in this file. The other values are 3000 and 6000.
                defaults.BaseLabor = 9000f;
                defaults.LaborIsStatic = false;
                defaults.BaseCraftTime = 18;
                defaults.CraftTimeIsStatic = false;
                defaults.CraftingStation = "TDRecyclingTableItem";

                defaults.RequiredSkillType = typeof(TDRecyclingSkill);
                defaults.RequiredSkillLevel = 4;

                defaults.IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent);
                defaults.SpeedImprovementTalents = new Type[] { typeof(TDRecyclingFocusedSpeedTalent),
                    typeof(TDRecyclingParallelSpeedTalent) };

                return defaults;
            }
        }

        static TDMiningModernUpgradeRecyclingRecipe()
        {
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDMiningModernUpgradeRecyclingRecipe()
        {
            // The same resolve sequence is used here. The values are resolved for this type, so
            // they come from the defaults registered for modern mining.
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
    #endregion

    #region Oil Drilling Upgrade Recycling
    /// <summary>
    /// Oil drilling upgrade recycling returns a ModernUpgradeLvl4Item for 6000 base labor and 15
    /// base craft time.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDOilDrillingUpgradeRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        private static RecipeDefaultModel Defaults
        {
            get
            {
                var defaults = new RecipeDefaultModel();
                defaults.ModelType = typeof(TDOilDrillingUpgradeRecyclingRecipe).Name;
                defaults.Assembly = typeof(TDOilDrillingUpgradeRecyclingRecipe).AssemblyQualifiedName;

                defaults.HiddenName = "Oil Drilling Upgrade Recycling";
                defaults.LocalizableName = Localizer.DoStr("Oil Drilling Upgrade Recycling");

                // One OilDrillingUpgradeItem is consumed for the single product item.
                defaults.IngredientList = new List<EGIngredient>() { new EGIngredient("OilDrillingUpgradeItem", false, 1, true) };
                defaults.ProductList = new List<EGCraftable>() { new EGCraftable("ModernUpgradeLvl4Item", 1) };

                defaults.BaseExperienceOnCraft = 4;
                defaults.BaseLabor = 6000f;
                defaults.LaborIsStatic = false;
                defaults.BaseCraftTime = 15;
                defaults.CraftTimeIsStatic = false;
                defaults.CraftingStation = "TDRecyclingTableItem";

                defaults.RequiredSkillType = typeof(TDRecyclingSkill);
                defaults.RequiredSkillLevel = 4;

                defaults.IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent);
                defaults.SpeedImprovementTalents = new Type[] { typeof(TDRecyclingFocusedSpeedTalent),
                    typeof(TDRecyclingParallelSpeedTalent) };

                return defaults;
            }
        }

        static TDOilDrillingUpgradeRecyclingRecipe()
        {
            // The defaults are registered before the instance constructor's resolver calls, as in
            // every other class here.
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDOilDrillingUpgradeRecyclingRecipe()
        {
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
    #endregion

    #region Pottery Upgrade Recycling
    /// <summary>
    /// Pottery upgrade recycling returns an AdvancedUpgradeLvl4Item. Its base labor of 6000 and
    /// craft time of 15 match the shipwright recipe exactly.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDPotteryUpgradeRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        private static RecipeDefaultModel Defaults
        {
            get
            {
                var defaults = new RecipeDefaultModel();
                defaults.ModelType = typeof(TDPotteryUpgradeRecyclingRecipe).Name;
                defaults.Assembly = typeof(TDPotteryUpgradeRecyclingRecipe).AssemblyQualifiedName;

                defaults.HiddenName = "Pottery Upgrade Recycling";
                defaults.LocalizableName = Localizer.DoStr("Pottery Upgrade Recycling");

                // One PotteryUpgradeItem in, one AdvancedUpgradeLvl4Item out.
                defaults.IngredientList = new List<EGIngredient>() { new EGIngredient("PotteryUpgradeItem", false, 1, true) };
                defaults.ProductList = new List<EGCraftable>() { new EGCraftable("AdvancedUpgradeLvl4Item", 1) };

                defaults.BaseExperienceOnCraft = 4;
                defaults.BaseLabor = 6000f;
                defaults.LaborIsStatic = false;
                defaults.BaseCraftTime = 15;
                defaults.CraftTimeIsStatic = false;
                defaults.CraftingStation = "TDRecyclingTableItem";

                defaults.RequiredSkillType = typeof(TDRecyclingSkill);
                defaults.RequiredSkillLevel = 4;

                defaults.IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent);
                defaults.SpeedImprovementTalents = new Type[] { typeof(TDRecyclingFocusedSpeedTalent),
                    typeof(TDRecyclingParallelSpeedTalent) };

                return defaults;
            }
        }

        static TDPotteryUpgradeRecyclingRecipe()
        {
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDPotteryUpgradeRecyclingRecipe()
        {
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType());
            // Station registration comes last, after Initialize has been given the resolved name.
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
    #endregion

    #region Shipwright Advanced Upgrade Recycling
    /// <summary>
    /// Shipwright advanced upgrade recycling shares its product, labor and time with the pottery
    /// recipe. Only the ingredient and the names differ.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDShipwrightAdvancedUpgradeRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        private static RecipeDefaultModel Defaults
        {
            get
            {
                var defaults = new RecipeDefaultModel();
                defaults.ModelType = typeof(TDShipwrightAdvancedUpgradeRecyclingRecipe).Name;
                defaults.Assembly = typeof(TDShipwrightAdvancedUpgradeRecyclingRecipe).AssemblyQualifiedName;

                defaults.HiddenName = "Shipwright Advanced Upgrade Recycling";
                defaults.LocalizableName = Localizer.DoStr("Shipwright Advanced Upgrade Recycling");

                // The ingredient string must match the item's registered name exactly, because
                // nothing here checks it.
                defaults.IngredientList = new List<EGIngredient>() { new EGIngredient("ShipwrightAdvancedUpgradeItem", false, 1, true) };
                defaults.ProductList = new List<EGCraftable>() { new EGCraftable("AdvancedUpgradeLvl4Item", 1) };

                defaults.BaseExperienceOnCraft = 4;
                defaults.BaseLabor = 6000f;
                defaults.LaborIsStatic = false;
                defaults.BaseCraftTime = 15;
                defaults.CraftTimeIsStatic = false;
                defaults.CraftingStation = "TDRecyclingTableItem";

                defaults.RequiredSkillType = typeof(TDRecyclingSkill);
                defaults.RequiredSkillLevel = 4;

                defaults.IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent);
                defaults.SpeedImprovementTalents = new Type[] { typeof(TDRecyclingFocusedSpeedTalent),
                    typeof(TDRecyclingParallelSpeedTalent) };

                return defaults;
            }
        }

        static TDShipwrightAdvancedUpgradeRecyclingRecipe()
        {
            // The resolver receives this class's defaults the first time the type is used.
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDShipwrightAdvancedUpgradeRecyclingRecipe()
        {
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType());
            // Adding the family to the resolved station is the final step, after every other
            // property has been set.
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
    #endregion
}
