/*
 * Declares Plastic Scrap, a serialized 250-weight product item listed under Products in the
 * Ecopedia.
 */
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [LocDisplayName("Plastic Scrap")]
    [Weight(250)]
    [Ecopedia("Items", "Products", true, true, null)]
    [LocDescription("Plastic Scrap from Recycling")]
    public class TDPlasticScrapItem : Item { }
}
