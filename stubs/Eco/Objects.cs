// Stand-in for Eco's game server (Eco.Gameplay.Objects): not Eco's code. Placing an object gives it
// the components that [RequireComponent] names on it and on those components, then runs its Initialize.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Shared.Items;
using Eco.Shared.Localization;
using Eco.Shared.Utils;

namespace Eco.Gameplay.Objects
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = true)]
    public class RequireComponentAttribute : Attribute
    {
        public RequireComponentAttribute(Type componentType) => this.ComponentType = componentType;
        public Type ComponentType { get; }
    }

    public interface IRepresentsItem { Type RepresentedItemType { get; } }

    public abstract class WorldObjectComponent
    {
        public WorldObject Parent { get; internal set; }
    }

    public abstract class WorldObject
    {
        private readonly List<WorldObjectComponent> components = new();

        public virtual LocString DisplayName => Localizer.DoStr(Text.SplitName(this.GetType(), "Object"));
        public virtual TableTextureMode TableTexture => TableTextureMode.Wood;

        public T GetComponent<T>() where T : WorldObjectComponent => this.components.OfType<T>().FirstOrDefault();
        public bool HasComponent<T>() where T : WorldObjectComponent => this.GetComponent<T>() != null;

        protected virtual void Initialize() { }

        /// <summary>Places an object of that type: it gets its required components, then its Initialize runs.</summary>
        internal static WorldObject Place(Type type)
        {
            var obj = (WorldObject)Activator.CreateInstance(type);
            obj.AddRequiredComponents(type);
            obj.Initialize();
            return obj;
        }

        private void AddRequiredComponents(Type type)
        {
            foreach (var required in type.GetCustomAttributes<RequireComponentAttribute>(true))
                if (!this.components.Any(c => c.GetType() == required.ComponentType))
                {
                    var component = (WorldObjectComponent)Activator.CreateInstance(required.ComponentType);
                    component.Parent = this;
                    this.components.Add(component);
                    this.AddRequiredComponents(required.ComponentType);
                }
        }
    }
}
