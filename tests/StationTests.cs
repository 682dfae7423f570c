using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Storage;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Mods.TechTree;
using Eco.TD.Mods.Recycling;
using Xunit;

namespace TDRecycling.Tests
{
    public class StationTests
    {
        /// <summary>
        /// A food that is not spoiled, used to show the decay bin filters by item.
        /// </summary>
        private class BerriesItem : FoodItem { }

        /// <summary>
        /// Relies on the station's item name being the object name with "Object" changed to "Item".
        /// Every occurrence of "Object" is replaced, not only the suffix.
        /// </summary>
        private static T Place<T>() where T : WorldObject
            => Assert.IsType<T>(((WorldObjectItem)Item.Get(typeof(T).Name.Replace("Object", "Item"))).Place());

        [Fact]
        public void PlacedStationsSetUpTheirComponents()
        {
            Assert.Equal(30, Place<TDRecyclingTableObject>().GetComponent<LinkComponent>().LinkRange);
            Assert.Equal(30, Place<TDRecyclingCompostBinObject>().GetComponent<LinkComponent>().LinkRange);
            Assert.True(Place<TDShredderObject>().HasComponent<CraftingComponent>());

            var furnace = Place<TDRecyclingFurnaceObject>();
            Assert.Equal(2, furnace.GetComponent<FuelSupplyComponent>().Slots);
            Assert.Equal(new[] { "Burnable Fuel" }, furnace.GetComponent<FuelSupplyComponent>().FuelTags);
            Assert.Equal(50, furnace.GetComponent<FuelConsumptionComponent>().JoulesPerSecond);

            var decayBin = Place<TDDecayBinObject>().GetComponent<PublicStorageComponent>();
            Assert.Equal(25, decayBin.NumSlots);
            // A multiplier of 0.02 is the 98% shelf-life cut shown in the tooltip.
            Assert.Equal(0.02f, decayBin.ShelfLifeMultiplier);
        }

        [Fact]
        public void DecayBinTakesOnlySpoiledFoodUpToTenStacks()
        {
            var storage = Place<TDDecayBinObject>().GetComponent<PublicStorageComponent>().Storage;
            var spoiled = Item.Get(typeof(SpoiledFoodItem));

            // The bin has 25 slots but takes only 10 full stacks, so one more item is refused.
            // Other food and non-food are refused even when there is room.
            Assert.True(storage.TryAddItems(spoiled, 10 * spoiled.MaxStackSize));
            Assert.False(storage.TryAddItems(spoiled, 1));
            Assert.False(storage.TryAddItems(new BerriesItem(), 1));
            Assert.False(storage.TryAddItems(Item.Get(typeof(DirtItem)), 1));
        }

        [Fact]
        public void FurnaceBurnsPeatBriquettesButNotScrap()
        {
            var fuel = Place<TDRecyclingFurnaceObject>().GetComponent<FuelSupplyComponent>();

            Assert.True(fuel.Accepts(Item.Get(typeof(TDPeatBriquetteItem))));
            Assert.False(fuel.Accepts(Item.Get(typeof(TDWoodScrapItem))));
        }

        [Fact]
        public void TooltipsGiveTheirNumbers()
        {
            Assert.Equal("- Decreases total shelf life by: 98%", TDDecayBinItem.UpdateTooltip());
            // 50 joules per second from the fuel component is shown as 50w.
            Assert.Equal("Consumes: 50w of Heat power from fuel.", TDRecyclingFurnaceItem.PowerConsumptionTooltip());
        }

        [Fact]
        public void AdvancedUpgradeMakesARecyclingTableAdvanced()
        {
            var table = Place<TDRecyclingTableObject>();

            Assert.True(table.GetComponent<PluginModulesComponent>().Install(new TDAdvancedRecyclingUpgradeItem()));
            Assert.Equal(TDRecyclingAWorktableObjectBase.StationType.Advanced, table.CurrentStationType);
        }

        [Fact]
        public void AdvancedUpgradeIsRefusedByOtherStationsAndByATableThatHoldsOne()
        {
            var laboratory = ((WorldObjectItem)Item.Get(typeof(LaboratoryItem))).Place().GetComponent<PluginModulesComponent>();
            // A refused install must leave no module behind.
            Assert.False(laboratory.Install(new TDAdvancedRecyclingUpgradeItem()));
            Assert.Empty(laboratory.Helper.Modules);

            var table = Place<TDRecyclingTableObject>().GetComponent<PluginModulesComponent>();
            Assert.True(table.Install(new TDAdvancedRecyclingUpgradeItem()));
            // A table that already holds the upgrade refuses a second one and keeps exactly one
            // module.
            Assert.False(table.Install(new TDAdvancedRecyclingUpgradeItem()));
            Assert.Single(table.Helper.Modules);
        }
    }
}
