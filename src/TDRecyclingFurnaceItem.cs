/*
 * Defines the Recycling Furnace placement item. It attaches to the surface below, produces smog as
 * a liquid output, counts as industrial home furnishing and accepts the advanced recycling upgrade
 * module. It also provides a power-consumption tooltip and a persistent data slot.
 */
using Eco.Core.Controller;
using Eco.Core.Items;
using Eco.Gameplay.Components;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Housing.PropertyValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Occupancy;
using Eco.Gameplay.Pipes.Gases;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Mods.TechTree;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.World.Blocks;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [LocDisplayName("Recycling Furnace")]
    [LocDescription("A Furnace that can Recycle items")]
    [IconGroup("World Object Minimap")]
    [Ecopedia("Work Stations", "Craft Tables", createAsSubPage: true)]
    [LiquidProducer(typeof(SmogItem), 1.15f)]
    [Weight(10000)]
    //We add Modules here to directly facilitate advanced upgrades.
    [AllowPluginModules(Tags = new[] { "AdvancedUpgrade" }, ItemTypes = new[] { typeof(TDAdvancedRecyclingUpgradeItem) })]
    public partial class TDRecyclingFurnaceItem : WorldObjectItem<TDRecyclingFurnaceObject>, IPersistentData
    {
        protected override OccupancyContext GetOccupancyContext => new SideAttachedContext(DirectionAxisFlags.Down, GetOccupancyInfo(this.WorldObjectType));

        public override HomeFurnishingValue HomeValue => homeValue;
        // This shared static value is also assigned to the furnace object's HousingComponent, so
        // the item and the placed object report the same furnishing entry.
        public readonly static HomeFurnishingValue homeValue = new HomeFurnishingValue()
        {
            ObjectName = typeof(TDRecyclingFurnaceObject).UILink(),
            Category = HousingConfig.GetRoomCategory("Industrial"),
            TypeForRoomLimit = Localizer.DoStr("")
        };

        public static LocString PowerConsumptionTooltip()
        {
            // The 50 shown here is written in directly and matches the FuelConsumptionComponent
            // rate of 50 set in the object's Initialize; changing one does not change the other.
            return Localizer.Do($"Consumes: {Text.Info(50)}w of {new HeatPower().Name} power from fuel.");
        }

        [Serialized]
        [SyncToView]
        public object PersistentData { get; set; }
    }
}
