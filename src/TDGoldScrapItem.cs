/*
 * Declares Gold Scrap, a serialized 670-weight product item shown under Products in the Ecopedia.
 */
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [LocDisplayName("Gold Scrap")]
    [Weight(670)]
    [Ecopedia("Items", "Products", true, true, null)]
    [LocDescription("Gold Scrap from Recycling")]
    public class TDGoldScrapItem : Item { }
}
