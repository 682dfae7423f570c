/*
 * Abstract base for worktable objects: it requires the worktable component and keeps a serialized
 * Basic or Advanced station type.
 */
using Eco.Gameplay.Objects;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [RequireComponent(typeof(TDRecyclingAWorktableComponent))]
    public abstract class TDRecyclingAWorktableObjectBase : WorldObject
    {
        public enum StationType { Basic, Advanced }

        [Serialized]
        public StationType CurrentStationType { get; set; }
    }
}
