/*
 * Defines the Recycling Table placement item. It attaches to the surface below it, accepts the
 * advanced recycling upgrade as a plugin module through the AllowPluginModules attribute, and
 * carries a persistent data slot.
 */
using Eco.Core.Controller;
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Occupancy;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [LocDisplayName("Recycling Table")]
    [LocDescription("Recycling Table for recycling.")]
    [IconGroup("World Object Minimap")]
    [Ecopedia("Work Stations", "Craft Tables", createAsSubPage: false, searchName: "Recycling Table Item")]
    [Tag("Crafting Table")]
    [Weight(5000)]
    //We add Modules here to directly facilitate advanced upgrades.
    [AllowPluginModules(Tags = new[] { "AdvancedUpgrade" }, ItemTypes = new[] { typeof(TDAdvancedRecyclingUpgradeItem) })]
    public partial class TDRecyclingTableItem : WorldObjectItem<TDRecyclingTableObject>, IPersistentData
    {
        protected override OccupancyContext GetOccupancyContext => new SideAttachedContext(DirectionAxisFlags.Down, GetOccupancyInfo(this.WorldObjectType));

        // Serialized and synced to the view, so whatever is stored here is saved and sent to
        // clients.
        [Serialized]
        [SyncToView]
        public object PersistentData { get; set; }
    }
}
