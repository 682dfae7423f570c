/*
 * Declares Fabric Scrap, a serialized 250-weight Ecopedia product that the backpack, belt and hat
 * recycling recipes produce.
 */
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [LocDisplayName("Fabric Scrap")]
    [Weight(250)]
    [Ecopedia("Items", "Products", true, true, null)]
    [LocDescription("Fabric Scrap from Recycling")]
    public class TDFabricScrapItem : Item { }
}
