/*
 * Declares the Recycling Table recipe, which needs Carpentry level 2 and is crafted at the
 * carpentry table from screws, hewn logs and stone bricks, with one recipe in the family.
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
    [RequiresSkill(typeof(CarpentrySkill), 2)]
    [Ecopedia("Work Stations", "Craft Tables", createAsSubPage: false, searchName: "Recycling Table Item")]
    public partial class TDRecyclingTableRecipe : RecipeFamily
    {
        public TDRecyclingTableRecipe()
        {
            var recipe = new Recipe();
            // "TDRecyclingTable" is the recipe's internal name. Each ingredient amount is tied to
            // Carpentry skill and the Carpentry lavish resources talent, and the product is one
            // table item.
            recipe.Init(
                "TDRecyclingTable",
                Localizer.DoStr("Recycling Table"),
                new List<IngredientElement>
                {
                    new IngredientElement(typeof(ScrewsItem), 20, typeof(CarpentrySkill), typeof(CarpentryLavishResourcesTalent)),
                    new IngredientElement("HewnLog", 40, typeof(CarpentrySkill), typeof(CarpentryLavishResourcesTalent)),
                    new IngredientElement(typeof(StoneBrickItem), 10, typeof(CarpentrySkill), typeof(CarpentryLavishResourcesTalent)),
                },
                new List<CraftingElement>
                {
                    new CraftingElement<TDRecyclingTableItem>(),
                });
            this.Recipes = new List<Recipe> { recipe };

            this.ExperienceOnCraft = 10;
            // 700 base calories of labor, tied to Carpentry skill.
            this.LaborInCalories = CreateLaborInCaloriesValue(700, typeof(CarpentrySkill));
            // Base time of 10 minutes, tied to Carpentry skill and both carpentry speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(TDRecyclingTableRecipe), 10, typeof(CarpentrySkill), typeof(CarpentryFocusedSpeedTalent), typeof(CarpentryParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Recycling Table"), typeof(TDRecyclingTableRecipe));

            // Registration with the carpentry table is the last step, after Initialize has named
            // the family.
            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
        }
    }
}
