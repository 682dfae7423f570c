/*
 * Declares Peat Briquette, a serialized 1000-weight item with a fuel value of 21000, tagged Fuel
 * and Burnable Fuel.
 */
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [LocDisplayName("Peat Briquette")]
    [Weight(1000)]
    [Fuel(21000)]
    [Tag("Fuel")]
    [Tag("Burnable Fuel")]
    [Ecopedia("Items", "Products", true, true, null)]
    [LocDescription("Briquettes from Dirt")]
    public class TDPeatBriquetteItem : Item { }
}
