/*
 * Declares Copper Scrap, a serialized 500-weight product item listed under Products in the
 * Ecopedia.
 */
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [LocDisplayName("Copper Scrap")]
    [Weight(500)]
    [Ecopedia("Items", "Products", true, true, null)]
    [LocDescription("Copper Scrap from Recycling")]
    public class TDCopperScrapItem : Item { }
}
