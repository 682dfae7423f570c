/*
 * Sets up a composting recipe whose default model turns 50 "Seeds" plus 2 DirtItem into 1
 * CompostItem at TDRecyclingCompostBinItem. Its figures match the crop composting recipe except
 * for the first ingredient. The static constructor registers the model with EGRecipeResolver. Each
 * instance then pulls its resolved values, initializes, and adds itself to the resolved station.
 */
using Eco.Shared.Utils;

using Eco.Gameplay.Blocks;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Players;

using Eco.Shared.Localization;
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.Systems.TextLinks;
using Eco.World;
using Eco.World.Blocks;
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// Keep this level equal to RequiredSkillLevel in the model; both are 2 and neither is derived
    /// from the other.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 2)]
    public class TDCompostSeedsRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Base figures per craft: 50 seeds and 2 dirt give 1 compost, with 40 labor, 15 craft time
        /// and 8 experience.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = typeof(TDCompostSeedsRecipe).Name,
            Assembly = typeof(TDCompostSeedsRecipe).AssemblyQualifiedName,
            HiddenName = "Compost Seeds",
            LocalizableName = Localizer.DoStr("Compost Seeds"),
            IngredientList = new() { new EGIngredient("Seeds", true, 50, true),
                                    new EGIngredient("DirtItem", false, 2, true) },
            ProductList = new() {   new EGCraftable("CompostItem", 1) },
            BaseExperienceOnCraft = 8,
            BaseLabor = 40,
            LaborIsStatic = false,
            BaseCraftTime = 15,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingCompostBinItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 2,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };

        static TDCompostSeedsRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        public TDCompostSeedsRecipe()
        {
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
            // Registration comes last, so the station receives a family that is already
            // initialized.
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
