/*
 * Sets up a recycling recipe whose default model breaks one LightBackpackItem into 10
 * CelluloseFiberItem and 10 TDFabricScrapItem at TDRecyclingTableItem, at TDRecyclingSkill level
 * 3. The static constructor registers the model with EGRecipeResolver. Each instance then takes
 * every craft value from the resolver, initializes, and adds itself to the resolved station.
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
    /// This value must stay equal to RequiredSkillLevel in the model; both are 3 and they are not
    /// linked in code.
    /// </summary>
    [RequiresSkill(typeof(TDRecyclingSkill), 3)]
    public class TDLightBackpackRecyclingRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// Base figures: 1 backpack gives 20 items in all for 210 labor, 5 craft time and 3
        /// experience. Both talent entries are the same as in the other recipes in this namespace.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = typeof(TDLightBackpackRecyclingRecipe).Name,
            Assembly = typeof(TDLightBackpackRecyclingRecipe).AssemblyQualifiedName,
            HiddenName = "Light Backpack Recycling",
            LocalizableName = Localizer.DoStr("Light Backpack Recycling"),
            IngredientList = new() { new EGIngredient("LightBackpackItem", false, 1, false) },
            ProductList = new() {   new EGCraftable("CelluloseFiberItem", 10),
                                    new EGCraftable("TDFabricScrapItem", 10) },
            BaseExperienceOnCraft = 3,
            BaseLabor = 210,
            LaborIsStatic = false,
            BaseCraftTime = 5,
            CraftTimeIsStatic = false,
            CraftingStation = "TDRecyclingTableItem",
            RequiredSkillType = typeof(TDRecyclingSkill),
            RequiredSkillLevel = 3,
            IngredientImprovementTalents = typeof(TDRecyclingLavishResourcesTalent),
            SpeedImprovementTalents = new[] { typeof(TDRecyclingFocusedSpeedTalent), typeof(TDRecyclingParallelSpeedTalent) }
        };

        /// <summary>
        /// C# runs this once, before the first instance, which puts the defaults in place before
        /// the constructor asks the resolver for anything.
        /// </summary>
        static TDLightBackpackRecyclingRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        public TDLightBackpackRecyclingRecipe()
        {
            Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);
            // Receives the resolved name, so a name set through the resolver takes precedence over
            // HiddenName here.
            Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
