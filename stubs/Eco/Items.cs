// Stand-in for Eco's game server (Eco.Gameplay.Items): not Eco's code. Only the members that the
// TD Recycling mod calls, plus the item registry that finds every Item type by its type name.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Core.Items;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;
using Eco.Shared.Utils;

namespace Eco.Gameplay.Items
{
    /// <summary>
    /// The weight passed in is dropped in this stub, unlike Eco, whose attribute keeps it as the
    /// item's weight.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public class WeightAttribute : Attribute { public WeightAttribute(int weight) { } }

    [AttributeUsage(AttributeTargets.Class)]
    public class FuelAttribute : Attribute { public FuelAttribute(int joules) { } }

    [AttributeUsage(AttributeTargets.Class)]
    public class IconGroupAttribute : Attribute { public IconGroupAttribute(string group) { } }

    [AttributeUsage(AttributeTargets.Class)]
    public class TierAttribute : Attribute { public TierAttribute(int tier) { } }

    public interface IPersistentData { object PersistentData { get; set; } }

    public abstract class Item
    {
        private static readonly Dictionary<string, Item> Registry = new();

        public string Name => this.GetType().Name;
        public virtual LocString DisplayName => Localizer.DoStr(this.GetType().GetCustomAttribute<LocDisplayNameAttribute>()?.Name ?? Text.SplitName(this.GetType(), "Item", "Skill"));
        public virtual ILoc Description => Localizer.DoStr(this.GetType().GetCustomAttribute<LocDescriptionAttribute>()?.Description);
        public virtual int MaxStackSize => 100;
        public IEnumerable<string> Tags() => this.GetType().GetCustomAttributes<TagAttribute>(true).Select(t => t.Tag);

        /// <summary>The registry: the one instance of the Item type of that name, or null; loaded assemblies are searched again for a name not yet seen.</summary>
        public static Item Get(string typeName)
        {
            lock (Registry)
            {
                if (!Registry.ContainsKey(typeName))
                    foreach (var type in AppDomain.CurrentDomain.GetAssemblies().SelectMany(LoadableTypes))
                        if (typeof(Item).IsAssignableFrom(type) && !type.IsAbstract && !type.ContainsGenericParameters && type.GetConstructor(Type.EmptyTypes) != null && !Registry.ContainsKey(type.Name))
                            Registry[type.Name] = (Item)Activator.CreateInstance(type);
                return Registry.GetValueOrDefault(typeName);
            }
        }

        public static Item Get(Type type) => Get(type.Name);

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }
    }

    public abstract class FoodItem : Item { }

    public abstract class WorldObjectItem : Item
    {
        public abstract Type WorldObjectType { get; }
        protected virtual Occupancy.OccupancyContext GetOccupancyContext => null;
        public virtual Housing.PropertyValues.HomeFurnishingValue HomeValue => null;

        /// <summary>Places the object that this item stands for.</summary>
        public WorldObject Place() => WorldObject.Place(this.WorldObjectType);

        protected static List<Occupancy.BlockOccupancy> GetOccupancyInfo(Type worldObjectType) => new();
    }

    public abstract class WorldObjectItem<T> : WorldObjectItem where T : WorldObject
    {
        public override Type WorldObjectType => typeof(T);
    }

    public abstract class InventoryRestriction
    {
        public abstract LocString Message { get; }
        public abstract int MaxAccepted(Item item, int currentQuantity);
    }

    public class Inventory
    {
        private readonly List<InventoryRestriction> restrictions = new();
        private readonly Dictionary<Type, int> quantities = new();

        public void AddInvRestriction(InventoryRestriction restriction) => this.restrictions.Add(restriction);

        public int Quantity(Item item) => this.quantities.GetValueOrDefault(item.GetType());

        /// <summary>A player drops items in: they go in only where every restriction accepts that many of the item.</summary>
        public bool TryAddItems(Item item, int quantity)
        {
            var held = this.Quantity(item);
            if (this.restrictions.Any(r => held + quantity > r.MaxAccepted(item, held)))
                return false;
            this.quantities[item.GetType()] = held + quantity;
            return true;
        }
    }
}

namespace Eco.Gameplay.Occupancy
{
    using Eco.Shared.Math;

    public class BlockOccupancy { }
    public abstract class OccupancyContext { }

    public class SideAttachedContext : OccupancyContext
    {
        public SideAttachedContext(DirectionAxisFlags sides, List<BlockOccupancy> occupancy) { }
    }
}
