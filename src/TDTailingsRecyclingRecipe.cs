/*
 * Defines a two-step chain at the recycling furnace. At skill level 3, one wet tailings is dried
 * into one tailings. At level 4, one tailings is recycled into two each of clay, sand and dirt.
 * Taken together, 1 wet tailings yields 6 items over two crafts, and each step is gated by its own
 * skill level. Both classes register their defaults with EGRecipeResolver in a static constructor,
 * and their instance constructors take every value back from that resolver.
 */
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;
using Eco.Shared.Utils;

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// Level 3 is the lower of the two gates, so a player can dry tailings one level before being
    /// able to recycle them.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 3)]
    public class TDDryTailingsRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// This is a 1-to-1 conversion, and it gives 6 base experience, against 1 for the next
        /// step. Both steps cost the same base labor of 45.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = typeof(TDDryTailingsRecyclingRecipe).Name,
            Assembly = typeof(TDDryTailingsRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Dry Tailings Recycling",
            LocalizableName = Localizer.DoStr("Dry Tailings Recycling"),
            IngredientList = new()
            {
                new("WetTailingsItem", false, 1, true)
            },
            ProductList = new()
            {
                new("TailingsItem", 1)
            },
            BaseExperienceOnCraft = 6,
            BaseLabor = 45,
            LaborIsStatic = false,
            BaseCraftTime = 3,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingFurnaceItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 3,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new System.Type[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };

        /// <summary>
        /// The static constructor runs before the first instance, so the resolver already has this
        /// model when the constructor below queries it.
        /// </summary>
        static TDDryTailingsRecyclingRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        public TDDryTailingsRecyclingRecipe()
        {
            Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
            CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
            Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), GetType());
            // The station is resolved from the CraftingStation string "TDRecyclingFurnaceItem",
            // the same string the next recipe uses.
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }
    }

    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDTailingsRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// The TailingsItem output of the drying recipe is this recipe's input. 1 tailings gives 2
        /// clay, 2 sand and 2 dirt, with a base craft time of 2.5 against 3 for drying.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = typeof(TDTailingsRecyclingRecipe).Name,
            Assembly = typeof(TDTailingsRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Tailings Recycling",
            LocalizableName = Localizer.DoStr("Tailings Recycling"),
            IngredientList = new()
            {
                new("TailingsItem", false, 1, true)
            },
            ProductList = new()
            {
                new("ClayItem", 2),
                new("SandItem", 2),
                new("DirtItem", 2),
            },
            BaseExperienceOnCraft = 1,
            BaseLabor = 45,
            LaborIsStatic = false,
            BaseCraftTime = 2.5f,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingFurnaceItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 4,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new System.Type[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };

        /// <summary>
        /// Registers only this class's model, so each recipe family is configured by its own type
        /// name.
        /// </summary>
        static TDTailingsRecyclingRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        public TDTailingsRecyclingRecipe()
        {
            Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
            CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
            Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), GetType());
            // Adding the family to the station comes last, after Initialize has named it from the
            // resolver.
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }
    }
}
