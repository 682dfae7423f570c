/*
 * Declares Steel Scrap, a serialized 800-weight product item listed under Products in the
 * Ecopedia.
 */
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [LocDisplayName("Steel Scrap")]
    [Weight(800)]
    [Ecopedia("Items", "Products", true, true, null)]
    [LocDescription("Steel Scrap from Recycling")]
    public class TDSteelScrapItem : Item { }
}
