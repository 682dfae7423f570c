/*
 * Sets up a recycling recipe whose default model breaks one BigBackpackItem into 10
 * TDLeatherScrapItem and 5 TDFabricScrapItem at TDRecyclingTableItem. The static constructor hands
 * that model to EGRecipeResolver once per type. Every instance then reads its recipe, labor, craft
 * minutes, experience, name and station back from the resolver instead of from the model directly.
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
    /// The level here is 4, matching RequiredSkillLevel in the model below; the two are written
    /// separately, so changing one means changing the other to keep them in step.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 4)]
    public class TDBigBackpackRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Because this is expression-bodied, each read builds a new model, but only the static
        /// constructor reads it. Base figures: 1 backpack gives 15 scrap items in all, for 300
        /// labor and 6 craft time.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = typeof(TDBigBackpackRecyclingRecipe).Name,
            Assembly = typeof(TDBigBackpackRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Big Backpack Recycling",
            LocalizableName = Localizer.DoStr("Big Backpack Recycling"),
            IngredientList = new() { new EGIngredient("BigBackpackItem", false, 1, false) },
            ProductList = new() {   new EGCraftable("TDLeatherScrapItem", 10),
                                    new EGCraftable("TDFabricScrapItem", 5) },
            BaseExperienceOnCraft = 1,
            BaseLabor = 300,
            LaborIsStatic = false,
            BaseCraftTime = 6,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 4,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };

        static TDBigBackpackRecyclingRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        public TDBigBackpackRecyclingRecipe()
        {
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            // Runs only after the four resolved values above are assigned, and receives the
            // resolved name and this concrete type.
            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
