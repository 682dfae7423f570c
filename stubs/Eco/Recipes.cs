// Stand-in for Eco's game server (Eco.Gameplay.Items.Recipes, Eco.Gameplay.DynamicValues): not Eco's
// code. Recipe families, recipes and their elements keep what the mod gives them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Players;
using Eco.Gameplay.Skills;
using Eco.Shared.Localization;

namespace Eco.Gameplay.DynamicValues
{
    public interface IDynamicValue
    {
        float GetBaseValue { get; }
        float GetCurrentValue(User user);
    }

    public class ConstantValue : IDynamicValue
    {
        public ConstantValue(float value) => this.GetBaseValue = value;
        public float GetBaseValue { get; }
        public float GetCurrentValue(User user) => this.GetBaseValue;
    }

    /// <summary>A base value that the skill (and the talents) named with it modify for a crafter.</summary>
    public class SkillModifiedValue : IDynamicValue
    {
        public SkillModifiedValue(float baseValue, Type skillType, params Type[] talentTypes)
        {
            this.GetBaseValue = baseValue;
            this.SkillType = skillType;
            this.TalentTypes = talentTypes.Where(t => t != null).ToArray();
        }

        public float GetBaseValue { get; }
        public Type SkillType { get; }
        public Type[] TalentTypes { get; }

        /// <summary>The base × the skill's multiplier at the user's level × the value of each of these talents that the user has.</summary>
        public float GetCurrentValue(User user)
        {
            var factor = (Item.Get(this.SkillType) as Skill)?.MultiStrategy?.GetFactor(user.Skillset.GetLevel(this.SkillType)) ?? 1;
            return user.Talents.Where(t => this.TalentTypes.Contains(t.GetType())).Aggregate(this.GetBaseValue * factor, (value, talent) => value * talent.Value);
        }
    }

    public class MultiplicativeStrategy
    {
        private readonly float[] factors;
        public MultiplicativeStrategy(float[] factors) => this.factors = factors;
        public float GetFactor(int level) => this.factors[level];
    }

    public class AdditiveStrategy
    {
        private readonly float[] additions;
        public AdditiveStrategy(float[] additions) => this.additions = additions;
    }
}

namespace Eco.Gameplay.Items.Recipes
{
    public class IngredientElement
    {
        public IngredientElement(Type itemType, float quantity, Type skillType = null, Type talentType = null)
            : this(quantity, skillType, talentType) => this.Item = Item.Get(itemType);

        public IngredientElement(string tag, float quantity, Type skillType = null, Type talentType = null)
            : this(quantity, skillType, talentType) => this.Tag = tag;

        private IngredientElement(float quantity, Type skillType, Type talentType)
            => this.Quantity = skillType == null ? new ConstantValue(quantity) : new SkillModifiedValue(quantity, skillType, talentType);

        public Item Item { get; }
        public string Tag { get; }
        public IDynamicValue Quantity { get; }
    }

    public class CraftingElement
    {
        public CraftingElement(Type itemType, float quantity)
        {
            this.Item = Item.Get(itemType);
            this.Quantity = quantity;
        }

        public Item Item { get; }
        public float Quantity { get; }
    }

    public class CraftingElement<T> : CraftingElement where T : Item
    {
        public CraftingElement(float quantity = 1) : base(typeof(T), quantity) { }
    }

    public class Recipe
    {
        public string Name { get; private set; }
        public LocString DisplayName { get; private set; }
        public List<IngredientElement> Ingredients { get; private set; }
        public List<CraftingElement> Items { get; private set; }

        public void Init(string name, LocString displayName, List<IngredientElement> ingredients, List<CraftingElement> items)
        {
            this.Name = name;
            this.DisplayName = displayName;
            this.Ingredients = ingredients;
            this.Items = items;
        }
    }

    public abstract class RecipeFamily
    {
        public List<Recipe> Recipes { get; set; }
        public IDynamicValue LaborInCalories { get; set; }
        public IDynamicValue CraftMinutes { get; set; }
        public float ExperienceOnCraft { get; set; }
        public LocString RecipeName { get; private set; }
        public IEnumerable<RequiresSkillAttribute> RequiredSkills => this.GetType().GetCustomAttributes<RequiresSkillAttribute>();

        public void Initialize(LocString displayText, Type recipeType) => this.RecipeName = displayText;

        public static IDynamicValue CreateLaborInCaloriesValue(float start, Type skillType) => new SkillModifiedValue(start, skillType);

        public static IDynamicValue CreateCraftTimeValue(Type beneficiary, float start, Type skillType, params Type[] talentTypes)
            => new SkillModifiedValue(start, skillType, talentTypes);
    }
}
