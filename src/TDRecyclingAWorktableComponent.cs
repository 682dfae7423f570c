/*
 * Empty serialized component that worktable objects get through their RequireComponent attribute.
 */
using Eco.Gameplay.Objects;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    public class TDRecyclingAWorktableComponent : WorldObjectComponent
    {
    }
}
