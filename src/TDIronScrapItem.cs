/*
 * Declares Iron Scrap, a serialized 600-weight product item inside the Metals region, listed under
 * Products in the Ecopedia.
 */
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    #region Metals
    [Serialized]
    [LocDisplayName("Iron Scrap")]
    [Weight(600)]
    [Ecopedia("Items", "Products", true, true, null)]
    [LocDescription("Iron Scrap from Recycling")]
    public class TDIronScrapItem : Item { }
    #endregion
}
