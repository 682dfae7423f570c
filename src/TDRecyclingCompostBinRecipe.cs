/*
 * Declares the Compost Bin recipe, crafted at the carpentry table from nails, hewn logs and dirt,
 * with one recipe in the family.
 */
using Eco.Core.Items;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;
using System.Collections.Generic;

namespace Eco.TD.Mods.Recycling
{
    [RequiresSkill(typeof(CarpentrySkill), 1)]
    [Ecopedia("Work Stations", "Craft Tables", createAsSubPage: false, searchName: "Compost Bin Item")]
    public partial class TDRecyclingCompostBinRecipe : RecipeFamily
    {
        public TDRecyclingCompostBinRecipe()
        {
            var recipe = new Recipe();
            // Each ingredient amount is tied to Carpentry skill and the Carpentry lavish resources
            // talent; "HewnLog" is passed as a string rather than as an item type.
            recipe.Init(
                "TDRecyclingCompostBin",
                Localizer.DoStr("Compost Bin"),
                new List<IngredientElement>
                {
                    new IngredientElement(typeof(NailItem), 20, typeof(CarpentrySkill), typeof(CarpentryLavishResourcesTalent)),
                    new IngredientElement("HewnLog", 40, typeof(CarpentrySkill), typeof(CarpentryLavishResourcesTalent)),
                    new IngredientElement(typeof(DirtItem), 15, typeof(CarpentrySkill), typeof(CarpentryLavishResourcesTalent)),
                },
                new List<CraftingElement>
                {
                    new CraftingElement<TDRecyclingCompostBinItem>(),
                });
            this.Recipes = new List<Recipe> { recipe };

            this.ExperienceOnCraft = 5;
            // 1000 base calories of labor, tied to Carpentry skill.
            this.LaborInCalories = CreateLaborInCaloriesValue(1000, typeof(CarpentrySkill));
            // Base time of 10 minutes, tied to Carpentry skill and both carpentry speed talents.
            this.CraftMinutes = CreateCraftTimeValue(typeof(TDRecyclingCompostBinRecipe), 10, typeof(CarpentrySkill), typeof(CarpentryFocusedSpeedTalent), typeof(CarpentryParallelSpeedTalent));
            this.Initialize(Localizer.DoStr("Compost Bin"), typeof(TDRecyclingCompostBinRecipe));

            // Registers the family with the carpentry table, so it is offered there once the
            // family is constructed.
            CraftingComponent.AddRecipe(typeof(CarpentryTableObject), this);
        }
    }
}
