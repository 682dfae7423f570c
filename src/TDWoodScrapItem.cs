/*
 * Declares Wood Scrap, a serialized 250-weight product item inside the Wood region, listed under
 * Ecopedia Products.
 */
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    #region Wood

    [Serialized]
    [LocDisplayName("Wood Scrap")]
    [Weight(250)]
    [Ecopedia("Items", "Products", true, true, null)]
    [LocDescription("Wood Scrap from Recycling")]
    public class TDWoodScrapItem : Item { }
    #endregion
}
