using Eco.Gameplay.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [LocDisplayName("Shredder")]
    public partial class TDShredderItem : WorldObjectItem<TDShredderObject>
    {
    }
}
