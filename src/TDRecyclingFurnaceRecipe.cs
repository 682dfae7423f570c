/*
 * Declares the Recycling Furnace recipe, which needs Mechanics level 5 and is crafted at the
 * assembly line from screws, bricks, iron plates and iron pipes, with one recipe in the family.
 */
using Eco.Core.Items;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;
using System.Collections.Generic;

namespace Eco.TD.Mods.Recycling
{
    [RequiresSkill(typeof(MechanicsSkill), 5)]
    [Ecopedia("Work Stations", "Craft Tables", createAsSubPage: false, searchName: "Recycling Furnace Item")]
    public partial class TDRecyclingFurnaceRecipe : RecipeFamily
    {
        public TDRecyclingFurnaceRecipe()
        {
            var recipe = new Recipe();
            // All four ingredient amounts are tied to Mechanics skill and the Mechanics lavish
            // resources talent; the single product is one furnace item.
            recipe.Init(
                "TDRecyclingFurnace",
                Localizer.DoStr("Recycling Furnace"),
                new List<IngredientElement>
                {
                    new IngredientElement(typeof(ScrewsItem), 12, typeof(MechanicsSkill), typeof(MechanicsLavishResourcesTalent)),
                    new IngredientElement(typeof(BrickItem), 8, typeof(MechanicsSkill), typeof(MechanicsLavishResourcesTalent)),
                    new IngredientElement(typeof(IronPlateItem), 18, typeof(MechanicsSkill), typeof(MechanicsLavishResourcesTalent)),
                    new IngredientElement(typeof(IronPipeItem), 10, typeof(MechanicsSkill), typeof(MechanicsLavishResourcesTalent))
                },
                new List<CraftingElement>
                {
                    new CraftingElement<TDRecyclingFurnaceItem>()
                });
            this.Recipes = new List<Recipe> { recipe };

            this.ExperienceOnCraft = 20;
            // 600 base calories of labor, tied to Mechanics skill.
            this.LaborInCalories = CreateLaborInCaloriesValue(600, typeof(MechanicsSkill));
            // Base time of 25 minutes, tied to Mechanics skill and both Mechanics speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(TDRecyclingFurnaceRecipe), 25, typeof(MechanicsSkill), typeof(MechanicsFocusedSpeedTalent), typeof(MechanicsParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Recycling Furnace"), typeof(TDRecyclingFurnaceRecipe));

            // The family is registered with the assembly line, not with the carpentry table that
            // hosts the other two recycling stations.
            CraftingComponent.AddRecipe(typeof(AssemblyLineObject), this);
        }
    }
}
