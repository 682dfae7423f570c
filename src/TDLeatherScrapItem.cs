/*
 * Declares Leather Scrap, a serialized 250-weight Ecopedia product that the backpack, cape and hat
 * recycling recipes produce.
 */
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    #region Imports and Petro
    [Serialized]
    [LocDisplayName("Leather Scrap")]
    [Weight(250)]
    [Ecopedia("Items", "Products", true, true, null)]
    [LocDescription("Leather Scrap from Recycling")]
    public class TDLeatherScrapItem : Item { }
    #endregion
}
