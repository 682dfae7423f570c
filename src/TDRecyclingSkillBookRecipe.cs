/*
 * Declares the book and scroll items for the recycling skill, each naming the other as its generic
 * partner, plus a laboratory recipe that makes the scroll. The recipe's static constructor hands a
 * default model to EGRecipeResolver. Each instance constructor then asks the resolver for recipes,
 * labor, craft time, experience, name and station, and registers itself with that station.
 */
using System.Collections.Generic;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Shared.Localization;
using Eco.Core.Items;
using Eco.Shared.Serialization;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Shared.Utils;
using Eco.EGTools.Core.Resolvers;
using Eco.Gameplay.Components;

namespace Eco.TD.Mods.Recycling
{
    /// <summary>
    /// The book weighs 1000 against the scroll's 100; its generic arguments bind it to
    /// TDRecyclingSkill and to TDRecyclingSkillScroll.
    /// </summary>
    [Serialized, Weight(1000), LocDisplayName("Recycling Skill Book"), Ecopedia("Items", "Skill Books", createAsSubPage: true)]
    public class TDRecyclingSkillBook : SkillBook<TDRecyclingSkill, TDRecyclingSkillScroll>
    {
        
    }

    [Serialized, Weight(100), LocDisplayName("Recycling Skill Scroll")]
    public class TDRecyclingSkillScroll : SkillScroll<TDRecyclingSkill, TDRecyclingSkillBook>
    {
        
    }

    /// <summary>
    /// The attribute and RequiredSkillLevel in Defaults both name SmeltingSkill at level 1, so a
    /// change to one should be mirrored in the other.
    /// </summary>
    [LocDisplayName("Recycling Skill Book Recipe"), RequiresSkill(typeof(SmeltingSkill), 1), Ecopedia("Professions", "Smith", createAsSubPage: false, groupByPageName: "Recycling Skill Book Item")]
    public class TDRecyclingSkillBookRecipe : RecipeFamily, IConfigurableRecipe
    {
        /// <summary>
        /// C# runs this once before the first instance is built, so the defaults are already
        /// registered when the constructor below queries the resolver.
        /// </summary>
        static TDRecyclingSkillBookRecipe() => EGRecipeResolver.AddDefaults(Defaults);

        /// <summary>
        /// Expression-bodied, so every read builds a fresh model; here it is read only by the
        /// static constructor.
        /// </summary>
        private static RecipeDefaultModel Defaults => new RecipeDefaultModel
        {
            ModelType = typeof(TDRecyclingSkillBookRecipe).Name,
            Assembly = typeof(TDRecyclingSkillBookRecipe).AssemblyQualifiedName,
            HiddenName = $"Recycling Skill Book Recipe",
            LocalizableName = Localizer.DoStr($"Recycling Skill Book Recipe"),
            IngredientList = new List<EGIngredient>
            {
                new EGIngredient("MetallurgyResearchPaperBasicItem", false, 20f, false),
                new EGIngredient("MetallurgyResearchPaperAdvancedItem", false, 20f, false),
                new EGIngredient("Basic Research", true, 10f, false),
            },
            ProductList = new List<EGCraftable>
            {
                new EGCraftable("TDRecyclingSkillScroll", 1f),
            },
            BaseExperienceOnCraft = 5f,
            BaseLabor = 2400f,
            LaborIsStatic = false,
            BaseCraftTime = 15f,
            CraftTimeIsStatic = false,
            CraftingStation = "LaboratoryItem",
            RequiredSkillType = typeof(SmeltingSkill),
            RequiredSkillLevel = 1,
        };

        /// <summary>
        /// Every value is taken from the resolver rather than straight from Defaults, and all four
        /// are assigned before Initialize and AddRecipe run.
        /// </summary>
        public TDRecyclingSkillBookRecipe()
        {
            this.Recipes = EGRecipeResolver.Obj.ResolveRecipe(this);
            this.LaborInCalories = EGRecipeResolver.Obj.ResolveLabor(this);
            this.CraftMinutes = EGRecipeResolver.Obj.ResolveCraftMinutes(this);
            this.ExperienceOnCraft = EGRecipeResolver.Obj.ResolveExperience(this);

            this.Initialize(EGRecipeResolver.Obj.ResolveRecipeName(this), this.GetType());
            CraftingComponent.AddRecipe(EGRecipeResolver.Obj.ResolveStation(this), this);
        }
    }
}
