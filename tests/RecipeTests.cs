/*
 * Builds single recipe families of the mod and checks, one station at a time, that each is
 * registered on the expected station and has the expected ingredients, products, skill, labor,
 * time and name. LandedOn does the station check and returns the family's only recipe. Products
 * turns that recipe's outputs into type and quantity pairs, so whole output lists compare in
 * order. Quantities here are base values, and SkillTests checks how skill and talents scale them.
 */
using System;
using System.Linq;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items.Recipes;
using Eco.Mods.TechTree;
using Eco.TD.Mods.Recycling;
using Xunit;

namespace TDRecycling.Tests
{
    public class RecipeTests
    {
        /// <summary>The family's one recipe, once the family is found on the station.</summary>
        private static Recipe LandedOn<TStation>(RecipeFamily family)
        {
            Assert.Contains(family, CraftingComponent.RecipesOn(typeof(TStation)));
            // Assert.Single fails the test when the family has no recipe or more than one, so
            // every test below may assume exactly one.
            return Assert.Single(family.Recipes);
        }

        /// <summary>
        /// Using runtime types and keeping the order of Items means Assert.Equal checks both the
        /// exact product items and their order.
        /// </summary>
        private static (Type, float)[] Products(Recipe recipe) => recipe.Items.Select(p => (p.Item.GetType(), p.Quantity)).ToArray();

        [Fact]
        public void IceboxRecyclingLandsOnTheRecyclingTable()
        {
            var family = new TDIceboxRecyclingRecipe();

            var recipe = LandedOn<TDRecyclingTableObject>(family);
            var ingredient = Assert.Single(recipe.Ingredients);
            // GetBaseValue is the unscaled amount: one icebox in and ten wood scrap out, before
            // any skill or talent adjustment.
            Assert.Equal((typeof(IceboxItem), 1f), (ingredient.Item.GetType(), ingredient.Quantity.GetBaseValue));
            Assert.Equal(new[] { (typeof(TDWoodScrapItem), 10f) }, Products(recipe));
            var skill = Assert.Single(family.RequiredSkills);
            Assert.Equal((typeof(TDRecyclingSkill), 4), (skill.SkillType, skill.Level));
            // Base labor 75 and five minutes are the figures SkillTests scales, for example 75 ×
            // 0.65 = 48.75 at level 4.
            Assert.Equal(75, family.LaborInCalories.GetBaseValue);
            Assert.Equal(5, family.CraftMinutes.GetBaseValue);
            Assert.Equal("Icebox Recycling", family.RecipeName);
        }

        [Fact]
        public void RecyclingTableRecipesTakeTheObjectTheyAreNamedForAtTheirLevel()
        {
            Assert.IsType<LightBackpackItem>(Assert.Single(LandedOn<TDRecyclingTableObject>(new TDLightBackpackRecyclingRecipe()).Ingredients).Item);
            Assert.Equal(5, Assert.Single(new TDRecycleLimestoneOwlStatueRecipe().RequiredSkills).Level);
        }

        [Fact]
        public void FurnaceDriesWetTailingsAndBreaksTailingsDown()
        {
            var dry = LandedOn<TDRecyclingFurnaceObject>(new TDDryTailingsRecyclingRecipe());
            var tailings = LandedOn<TDRecyclingFurnaceObject>(new TDTailingsRecyclingRecipe());

            Assert.IsType<WetTailingsItem>(Assert.Single(dry.Ingredients).Item);
            Assert.Equal(new[] { (typeof(TailingsItem), 1f) }, Products(dry));
            Assert.IsType<TailingsItem>(Assert.Single(tailings.Ingredients).Item);
            Assert.Equal(new[] { (typeof(ClayItem), 2f), (typeof(SandItem), 2f), (typeof(DirtItem), 2f) }, Products(tailings));
        }

        [Fact]
        public void CompostBinTurnsCropsSeedsAndSpoiledFoodWithDirtIntoCompost()
        {
            var recipes = new RecipeFamily[] { new TDCompostCropRecipe(), new TDCompostSeedsRecipe(), new TDCompostSpoiledFoodRecipe() }
                .Select(LandedOn<TDRecyclingCompostBinObject>).ToList();

            // The crop and seed recipes take their first ingredient by tag, so the spoiled food
            // recipe, which names an item, has a null tag there.
            Assert.Equal(new[] { "Crop", "Seeds", null }, recipes.Select(r => r.Ingredients[0].Tag));
            Assert.IsType<SpoiledFoodItem>(recipes[2].Ingredients[0].Item);
            // In all three recipes dirt is the second ingredient and compost the only product.
            Assert.All(recipes, r => Assert.IsType<DirtItem>(r.Ingredients[1].Item));
            Assert.All(recipes, r => Assert.IsType<CompostItem>(Assert.Single(r.Items).Item));
        }

        [Fact]
        public void ShredderShredsHewnLogLumberAndCompositeIntoPulp()
        {
            var recipes = new RecipeFamily[] { new TDShredderHewnLogLvl2Recipe(), new TDShredderLumberLvl2Recipe(), new TDShredderCompositeLvl2Recipe() }
                .Select(LandedOn<TDShredderObject>).ToList();

            Assert.Equal(new[] { "HewnLog", "Lumber", "CompositeLumber" }, recipes.Select(r => Assert.Single(r.Ingredients).Tag));
            // Pulp doubles from hewn log to lumber to composite lumber, giving 90, 180 and 360,
            // compared in that order.
            Assert.Equal(new[] { (typeof(WoodPulpItem), 90f), (typeof(WoodPulpItem), 180f), (typeof(WoodPulpItem), 360f) }, recipes.SelectMany(Products));
        }

        [Fact]
        public void ModsOwnThingsAreCraftedOnTheirStations()
        {
            // The mod's stations and skill scroll are made on vanilla stations, and its upgrade is
            // made on the mod's own recycling table.
            Assert.IsType<TDRecyclingTableItem>(Assert.Single(LandedOn<CarpentryTableObject>(new TDRecyclingTableRecipe()).Items).Item);
            Assert.IsType<TDRecyclingCompostBinItem>(Assert.Single(LandedOn<CarpentryTableObject>(new TDRecyclingCompostBinRecipe()).Items).Item);
            Assert.IsType<TDRecyclingFurnaceItem>(Assert.Single(LandedOn<AssemblyLineObject>(new TDRecyclingFurnaceRecipe()).Items).Item);
            Assert.IsType<TDDecayBinItem>(Assert.Single(LandedOn<SawmillObject>(new TDDecayBinRecipe()).Items).Item);
            Assert.IsType<TDRecyclingSkillScroll>(Assert.Single(LandedOn<LaboratoryObject>(new TDRecyclingSkillBookRecipe()).Items).Item);
            Assert.IsType<TDAdvancedRecyclingUpgradeItem>(Assert.Single(LandedOn<TDRecyclingTableObject>(new TDRecyclingUpgradeRecipe()).Items).Item);
        }
    }
}
