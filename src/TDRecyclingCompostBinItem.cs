/*
 * Defines the Compost Bin placement item, which sits on the surface below it and accepts the
 * advanced recycling upgrade as a plugin module, and carries a persistent data slot that is saved
 * and synced to the client view.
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
    [LocDisplayName("Compost Bin")]
    [LocDescription("Compost Bin for recycling organic waste.")]
    [IconGroup("World Object Minimap")]
    [Ecopedia("Work Stations", "Craft Tables", createAsSubPage: false, searchName: "Compost Bin Item")]
    [Tag("Crafting Table")]
    [Weight(5000)]
    //We add Modules here to directly facilitate advanced upgrades.
    [AllowPluginModules(Tags = new[] { "AdvancedUpgrade"}, ItemTypes = new[] { typeof(TDAdvancedRecyclingUpgradeItem) })]
    public partial class TDRecyclingCompostBinItem : WorldObjectItem<TDRecyclingCompostBinObject>, IPersistentData
    {
        // The object attaches along the down axis, so it needs a surface beneath it.
        protected override OccupancyContext GetOccupancyContext => new SideAttachedContext(DirectionAxisFlags.Down, GetOccupancyInfo(this.WorldObjectType));

        [Serialized]
        [SyncToView]
        public object PersistentData { get; set; }
    }
}
