/*
 * Builds the Recycling Furnace station, a metal table on the recycling worktable base that burns
 * fuel, emits smog through a chimney and counts toward housing. Initialize wires its components
 * together: parts and crafting for wear, fuel supply and consumption for power, a liquid producer
 * that feeds air pollution, and a link range.
 */
using Eco.Core.Items;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Components.Storage;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Occupancy;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.World.Blocks;
using System;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [RequireComponent(typeof(AirPollutionComponent))]
    [RequireComponent(typeof(ChimneyComponent))]
    [RequireComponent(typeof(AttachmentComponent))]
    [RequireComponent(typeof(OnOffComponent))]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(PartsComponent))]
    [RequireComponent(typeof(CraftingComponent))]
    [RequireComponent(typeof(FuelSupplyComponent))]
    [RequireComponent(typeof(FuelConsumptionComponent))]
    [RequireComponent(typeof(HousingComponent))]
    [RequireComponent(typeof(OccupancyRequirementComponent))]
    [RequireComponent(typeof(PluginModulesComponent))]
    [RequireComponent(typeof(ForSaleComponent))]
    [Tag("Usable")]
    [Ecopedia("Work Stations", "Craft Tables", createAsSubPage: false, searchName: "Recycling Furnace Item")]
    public partial class TDRecyclingFurnaceObject : TDRecyclingAWorktableObjectBase, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Recycling Furnace"); } }
        public override TableTextureMode TableTexture => TableTextureMode.Metal;

        public virtual Type RepresentedItemType { get { return typeof(TDRecyclingFurnaceItem); } }
        /// <summary>
        /// Fuel slots accept only items tagged "Burnable Fuel".
        /// </summary>
        static string[] fuelTagList = new string[] { "Burnable Fuel" };

        protected override void Initialize()
        {
            // The part's decay text is read from the CraftingComponent through the lambda whenever
            // it is needed, and the furnace uses one IronPlateItem as its part.
            this.GetComponent<PartsComponent>().Config(() => this.GetComponent<CraftingComponent>().DecayDescription, new PartsComponent.PartInfo() { TypeName = "IronPlateItem", Quantity = 1 });
            this.GetComponent<MinimapComponent>().SetCategory(Localizer.DoStr("Crafting"));
            // Two fuel slots, restricted to the tag list above.
            this.GetComponent<FuelSupplyComponent>().Initialize(2, fuelTagList);
            // Burns fuel at a rate of 50, the same figure the item's tooltip shows in watts.
            this.GetComponent<FuelConsumptionComponent>().Initialize(50);
            this.GetComponent<HousingComponent>().HomeValue = TDRecyclingFurnaceItem.homeValue;
            // The smog rate of 1.15 and the Air occupancy repeat the LiquidProducer attribute on
            // the item. The producer must be set up before the next line hands it to the air
            // pollution component.
            this.GetComponent<LiquidProducerComponent>().Setup(typeof(SmogItem), 1.15f, BlockOccupancyType.Air);
            this.GetComponent<AirPollutionComponent>().Initialize(this.GetComponent<LiquidProducerComponent>());
            this.GetComponent<LinkComponent>().Initialize(30f); 
        }
    }
}
