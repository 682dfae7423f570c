/*
 * Declares the Decay Bin recipe through a recipe resolver. A default model is registered once,
 * when the type is first used. Each instance then asks the resolver for its recipes, labor, craft
 * time, experience, name and station, and finally registers itself with that station.
 */
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;
using Eco.Shared.Utils;

namespace Eco.TD.Mods.Recycling
{
    [RequiresSkill(typeof(CarpentrySkill), 6)]
    public class TDDecayBinRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// A new model is built on each access. It names ingredients, product, labor, time, station
        /// and skill as plain strings and types, and the resolver turns them into the values
        /// assigned in the constructor.
        /// </summary>
        private static RecipeDefaultModel Defaults => new()
        {
            ModelType = typeof(TDDecayBinRecipe).Name,
            Assembly = typeof(TDDecayBinRecipe).AssemblyQualifiedName,
            HiddenName = "Decay Bin",
            LocalizableName = Localizer.DoStr("Decay Bin"),
            IngredientList = new() 
            { 
                new("Lumber", true, volume: 8),
                new(nameof(NailItem), false, volume: 16),
                new(nameof(DirtItem), false, volume: 1),
                new(nameof(CompostItem), false, volume: 1)
            },
            ProductList = new() { new(nameof(TDDecayBinItem), 1) },
            BaseExperienceOnCraft = 10,
            BaseLabor = 240,
            LaborIsStatic = false,
            BaseCraftTime = 10,
            CraftTimeIsStatic = false,
            CraftingStation = nameof(SawmillItem),
            RequiredSkillType = typeof(CarpentrySkill),
            RequiredSkillLevel = 6,
            IngredientImprovementTalents = typeof(CarpentryLavishResourcesTalent),
            SpeedImprovementTalents = new[] { typeof(CarpentryParallelSpeedTalent), typeof(CarpentryFocusedSpeedTalent) }
        };

        static TDDecayBinRecipe()
        {
            // A static constructor runs before any instance is constructed, so these defaults are
            // registered before the constructor asks the resolver for them.
            EGRecipeResolver.AddDefaults(Defaults);
        }

        public TDDecayBinRecipe()
        {
            this.Recipes = AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipe(this);
            this.LaborInCalories = AutoSingleton<EGRecipeResolver>.Obj.ResolveLabor(this);
            this.CraftMinutes = AutoSingleton<EGRecipeResolver>.Obj.ResolveCraftMinutes(this);
            this.ExperienceOnCraft = AutoSingleton<EGRecipeResolver>.Obj.ResolveExperience(this);
            this.Initialize(AutoSingleton<EGRecipeResolver>.Obj.ResolveRecipeName(this), this.GetType());
            // Registration comes last, after Initialize has given the family its resolved name.
            CraftingComponent.AddRecipe(AutoSingleton<EGRecipeResolver>.Obj.ResolveStation(this), this);
        }
    }
}
