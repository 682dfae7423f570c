/*
 * Shredder world object: placing it adds a crafting component, and its display name is fixed to
 * "Shredder".
 */
using Eco.Gameplay.Components;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [RequireComponent(typeof(CraftingComponent))]
    public partial class TDShredderObject : WorldObject
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Shredder"); } }
    }
}
