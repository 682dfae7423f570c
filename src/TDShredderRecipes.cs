/*
 * Holds three recycling-level-6 shredder recipe families, and each one turns 4 units of a wood
 * product into wood pulp at the shredder. The three differ only in ingredient, pulp output and
 * labor, and pulp per unit doubles at each step: hewn log, then lumber, then composite lumber.
 * Each class uses the same pattern. A static constructor registers the class's defaults with
 * EGRecipeResolver. The instance constructor then fills in the recipe, labor, craft minutes,
 * experience and name from the resolver's singleton and adds the family to the station it
 * resolves.
 */
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Utils;

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// Must match RequiredSkillLevel = 6 in the defaults below, because the attribute and the
    /// resolver's model each hold their own copy.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 6)]
    public class TDShredderHewnLogLvl2Recipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Expression-bodied, so every read builds a new model. 4 hewn logs give 90 pulp, which is
        /// 22.5 per log, at a base labor of 60.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = typeof(TDShredderHewnLogLvl2Recipe).Name,
            Assembly = typeof(TDShredderHewnLogLvl2Recipe).AssemblyQualifiedName,
            HiddenName = "Shredder Hewn Log Lvl 2",
            LocalizableName = Localizer.DoStr("Shredder Hewn Log Lvl 2"),
            IngredientList = new()
            {
                new("HewnLog", true, 4, false)
            },
            ProductList = new()
            {
                new("WoodPulpItem", 90)
            },
            BaseExperienceOnCraft = 3,
            BaseLabor = 60,
            LaborIsStatic = false,
            BaseCraftTime = 3,
            CraftTimeIsStatic = false,
            CraftingStation = "TDShredderItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 6,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new System.Type[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };

        /// <summary>
        /// Runs once per type, before the first instance is constructed, so AddDefaults has the
        /// model when the constructor asks the resolver for values.
        /// </summary>
        static TDShredderHewnLogLvl2Recipe() => EGRecipeResolver.AddDefaults(Defaults);

        /// <summary>
        /// All values come from the resolver singleton and none come from Defaults directly, so a
        /// value is only used here if the resolver returns it.
        /// </summary>
        public TDShredderHewnLogLvl2Recipe()
        {
            Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
            CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
            // Initialize runs after the recipe, labor, minutes and experience are assigned, and
            // the station registration below runs last of all.
            Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), GetType());
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }
    }

    [RequiresSkill(typeof(TDRecyclingSkill), 6)]
    public class TDShredderLumberLvl2Recipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// 4 lumber give 180 pulp, which is 45 per board, twice the hewn log rate, and base labor
        /// rises from 60 to 90.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = typeof(TDShredderLumberLvl2Recipe).Name,
            Assembly = typeof(TDShredderLumberLvl2Recipe).AssemblyQualifiedName,
            HiddenName = "Shredder Lumber Lvl 2",
            LocalizableName = Localizer.DoStr("Shredder Lumber Lvl 2"),
            IngredientList = new()
            {
                new("Lumber", true, 4, false)
            },
            ProductList = new()
            {
                new("WoodPulpItem", 180)
            },
            BaseExperienceOnCraft = 3,
            BaseLabor = 90,
            LaborIsStatic = false,
            BaseCraftTime = 3,
            CraftTimeIsStatic = false,
            CraftingStation = "TDShredderItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 6,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new System.Type[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };

        /// <summary>
        /// Registers this class's own model. Each family needs its own call, because ModelType and
        /// Assembly are taken from the class itself.
        /// </summary>
        static TDShredderLumberLvl2Recipe() => EGRecipeResolver.AddDefaults(Defaults);

        public TDShredderLumberLvl2Recipe()
        {
            Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
            CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
            Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), GetType());
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }
    }

    [RequiresSkill(typeof(TDRecyclingSkill), 6)]
    public class TDShredderCompositeLvl2Recipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// 4 composite lumber give 360 pulp, which is 90 per unit, double the lumber rate, at a
        /// base labor of 120.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = typeof(TDShredderCompositeLvl2Recipe).Name,
            Assembly = typeof(TDShredderCompositeLvl2Recipe).AssemblyQualifiedName,
            HiddenName = "Shredder Composite Lvl 2",
            LocalizableName = Localizer.DoStr("Shredder Composite Lvl 2"),
            IngredientList = new()
            {
                new("CompositeLumber", true, 4, false)
            },
            ProductList = new()
            {
                new("WoodPulpItem", 360)
            },
            BaseExperienceOnCraft = 3,
            BaseLabor = 120,
            LaborIsStatic = false,
            BaseCraftTime = 3,
            CraftTimeIsStatic = false,
            CraftingStation = "TDShredderItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 6,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new System.Type[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };

        static TDShredderCompositeLvl2Recipe() => EGRecipeResolver.AddDefaults(Defaults);

        public TDShredderCompositeLvl2Recipe()
        {
            Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
            CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
            Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), GetType());
            // CraftingStation is the string "TDShredderItem" in all three families, so the
            // resolver ties all three to the same station.
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }
    }
}
