/*
 * Defines the inventory item that places a Decay Bin attached to the surface below it, and
 * supplies a tooltip line about shelf life.
 */
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Occupancy;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [LocDisplayName("Decay Bin")]
    [LocDescription("A Decay Bin for Spoling Items.")]
    [Ecopedia("Crafted Objects", "Storage", createAsSubPage: true)]
    [Weight(5000)]
    public partial class TDDecayBinItem : WorldObjectItem<TDDecayBinObject>
    {
        protected override OccupancyContext GetOccupancyContext => new SideAttachedContext(DirectionAxisFlags.Down, GetOccupancyInfo(this.WorldObjectType));

        public static LocString UpdateTooltip()
        {
            // The figure shown is a fixed 98%, which matches the 0.02 multiplier the bin object
            // sets; it is not read from the bin's storage.
            return Localizer.Do($"{Localizer.DoStr("Decreases")} total shelf life by: {Text.InfoLight( Text.Percent(0.98f) )}").Dash();
        }
    }
}
