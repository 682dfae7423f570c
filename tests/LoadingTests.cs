/*
 * Loads the mod's assembly through Program.LoadMod, then reads CraftingComponent's station
 * registry to check that each RecipeFamily type the assembly defines landed on at least one
 * station.
 */
using System.Linq;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items.Recipes;
using Eco.Mods.TechTree;
using Eco.TD.Mods.Recycling;
using TDRecycling.Example;
using Xunit;

namespace TDRecycling.Tests
{
    public class LoadingTests
    {
        [Fact]
        public void EveryRecipeFamilyConstructsAndLandsOnAStation()
        {
            var mod = typeof(TDRecyclingSkill).Assembly;
            Program.LoadMod(mod);

            var landed = CraftingComponent.Stations.SelectMany(CraftingComponent.RecipesOn).Select(f => f.GetType()).ToHashSet();
            var families = mod.GetTypes().Where(t => typeof(RecipeFamily).IsAssignableFrom(t)).ToList();
            // The count pins the number of families, so adding or removing a family fails here
            // until this number is updated.
            Assert.Equal(75, families.Count);
            Assert.All(families, family => Assert.Contains(family, landed));
            Assert.Equal(3, CraftingComponent.RecipesOn(typeof(TDShredderObject)).Select(f => f.GetType()).Distinct().Count());
            // Assert.Subset here requires all eight listed stations to be registered, while other
            // registered stations are allowed.
            Assert.Subset(CraftingComponent.Stations.ToHashSet(), new[] { typeof(TDRecyclingTableObject), typeof(TDRecyclingFurnaceObject), typeof(TDRecyclingCompostBinObject), typeof(TDShredderObject), typeof(CarpentryTableObject), typeof(AssemblyLineObject), typeof(SawmillObject), typeof(LaboratoryObject) }.ToHashSet());
        }
    }
}
