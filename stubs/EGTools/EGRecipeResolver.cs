// Small working replacement for EGTools' recipe resolver (Eco.EGTools.Core.Resolvers): not EGTools'
// code, written from the TD Recycling mod's calls. A recipe registers its defaults once; the resolver
// then builds the recipe family's recipe, labor, craft time, experience, name and station from them.
using System;
using System.Collections.Generic;
using System.Linq;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Shared.Localization;
using Eco.Shared.Utils;

namespace Eco.EGTools.Core.Resolvers
{
    /// <summary>Marks a recipe family whose values come from its registered defaults.</summary>
    public interface IConfigurableRecipe { }

    public class EGIngredient
    {
        public EGIngredient(string name, bool isTag, float volume = 1, bool isStatic = false)
        {
            this.Name = name;
            this.IsTag = isTag;
            this.Volume = volume;
            this.IsStatic = isStatic;
        }

        public string Name { get; }
        public bool IsTag { get; }
        public float Volume { get; }
        public bool IsStatic { get; }
    }

    public class EGCraftable
    {
        public EGCraftable(string name, float amount)
        {
            this.Name = name;
            this.Amount = amount;
        }

        public string Name { get; }
        public float Amount { get; }
    }

    public class RecipeDefaultModel
    {
        public string ModelType { get; set; }
        public string Assembly { get; set; }
        public string HiddenName { get; set; }
        public string LocalizableName { get; set; }
        public List<EGIngredient> IngredientList { get; set; }
        public List<EGCraftable> ProductList { get; set; }
        public float BaseExperienceOnCraft { get; set; }
        public float BaseLabor { get; set; }
        public bool LaborIsStatic { get; set; }
        public float BaseCraftTime { get; set; }
        public bool CraftTimeIsStatic { get; set; }
        public string CraftingStation { get; set; }
        public Type RequiredSkillType { get; set; }
        public int RequiredSkillLevel { get; set; }
        public Type IngredientImprovementTalents { get; set; }
        public Type[] SpeedImprovementTalents { get; set; }
    }

    public class EGRecipeResolver : AutoSingleton<EGRecipeResolver>
    {
        private static readonly Dictionary<string, RecipeDefaultModel> Defaults = new();

        public static void AddDefaults(RecipeDefaultModel defaults) => Defaults[defaults.ModelType] = defaults;

        public List<Recipe> ResolveRecipe(RecipeFamily family)
        {
            var defaults = Get(family);
            var ingredients = defaults.IngredientList.Select(i => Ingredient(defaults, i)).ToList();
            var products = defaults.ProductList.Select(p => new CraftingElement(ItemNamed(defaults, p.Name).GetType(), p.Amount)).ToList();
            var recipe = new Recipe();
            recipe.Init(defaults.HiddenName, Localizer.DoStr(defaults.LocalizableName), ingredients, products);
            return new List<Recipe> { recipe };
        }

        public IDynamicValue ResolveLabor(RecipeFamily family)
        {
            var defaults = Get(family);
            return defaults.LaborIsStatic ? new ConstantValue(defaults.BaseLabor) : RecipeFamily.CreateLaborInCaloriesValue(defaults.BaseLabor, defaults.RequiredSkillType);
        }

        public IDynamicValue ResolveCraftMinutes(RecipeFamily family)
        {
            var defaults = Get(family);
            return defaults.CraftTimeIsStatic
                ? new ConstantValue(defaults.BaseCraftTime)
                : RecipeFamily.CreateCraftTimeValue(family.GetType(), defaults.BaseCraftTime, defaults.RequiredSkillType, defaults.SpeedImprovementTalents ?? Type.EmptyTypes);
        }

        public float ResolveExperience(RecipeFamily family) => Get(family).BaseExperienceOnCraft;

        public LocString ResolveRecipeName(RecipeFamily family) => Localizer.DoStr(Get(family).LocalizableName);

        /// <summary>The world object that the item named as the crafting station places.</summary>
        public Type ResolveStation(RecipeFamily family)
        {
            var defaults = Get(family);
            return ItemNamed(defaults, defaults.CraftingStation) is WorldObjectItem station
                ? station.WorldObjectType
                : throw new InvalidOperationException($"{defaults.ModelType}: {defaults.CraftingStation} places no world object.");
        }

        private static RecipeDefaultModel Get(RecipeFamily family)
            => Defaults.TryGetValue(family.GetType().Name, out var defaults) ? defaults : throw new InvalidOperationException($"{family.GetType().Name}: no recipe defaults registered.");

        private static IngredientElement Ingredient(RecipeDefaultModel defaults, EGIngredient ingredient)
        {
            var skill = ingredient.IsStatic ? null : defaults.RequiredSkillType;
            var talent = ingredient.IsStatic ? null : defaults.IngredientImprovementTalents;
            return ingredient.IsTag
                ? new IngredientElement(ingredient.Name, ingredient.Volume, skill, talent)
                : new IngredientElement(ItemNamed(defaults, ingredient.Name).GetType(), ingredient.Volume, skill, talent);
        }

        private static Item ItemNamed(RecipeDefaultModel defaults, string name)
            => Item.Get(name) ?? throw new InvalidOperationException($"{defaults.ModelType}: {name} is no item.");
    }
}
