// Stand-in for Eco's game server (Eco.Gameplay.Components and the other component namespaces): not
// Eco's code. Plain components that keep what an object's Initialize sets, readable back; the
// crafting component keeps the recipe families registered on each station type.
using System;
using System.Collections.Generic;
using System.Linq;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Objects;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Components
{
    public class CraftingComponent : WorldObjectComponent
    {
        private static readonly Dictionary<Type, List<RecipeFamily>> RecipesByStation = new();

        /// <summary>The station types that have recipes, in the order they got their first.</summary>
        public static IEnumerable<Type> Stations => RecipesByStation.Keys;

        public static void AddRecipe(Type worldObjectType, RecipeFamily family)
        {
            if (!RecipesByStation.TryGetValue(worldObjectType, out var families))
                RecipesByStation[worldObjectType] = families = new List<RecipeFamily>();
            families.Add(family);
        }

        public static IEnumerable<RecipeFamily> RecipesOn(Type worldObjectType) => RecipesByStation.GetValueOrDefault(worldObjectType) ?? Enumerable.Empty<RecipeFamily>();

        public LocString DecayDescription => Localizer.DoStr("Parts wear while crafting.");
    }

    public class LinkComponent : WorldObjectComponent
    {
        public float LinkRange { get; private set; }
        public void Initialize(float linkRange) => this.LinkRange = linkRange;
    }

    public class MinimapComponent : WorldObjectComponent
    {
        public LocString Category { get; private set; }
        public void SetCategory(LocString category) => this.Category = category;
    }

    public class PartsComponent : WorldObjectComponent
    {
        public class PartInfo
        {
            public string TypeName { get; set; }
            public int Quantity { get; set; }
        }

        public Func<LocString> DecayDescription { get; private set; }
        public PartInfo[] Parts { get; private set; }

        public void Config(Func<LocString> decayDescription, params PartInfo[] parts)
        {
            this.DecayDescription = decayDescription;
            this.Parts = parts;
        }
    }

    public class FuelSupplyComponent : WorldObjectComponent
    {
        public int Slots { get; private set; }
        public string[] FuelTags { get; private set; }

        public void Initialize(int slots, string[] fuelTags)
        {
            this.Slots = slots;
            this.FuelTags = fuelTags;
        }

        /// <summary>Whether the item may go in as fuel: one of its tags is a fuel tag.</summary>
        public bool Accepts(Item item) => item.Tags().Intersect(this.FuelTags).Any();
    }

    public class FuelConsumptionComponent : WorldObjectComponent
    {
        public float JoulesPerSecond { get; private set; }
        public void Initialize(float joulesPerSecond) => this.JoulesPerSecond = joulesPerSecond;
    }

    [RequireComponent(typeof(Pipes.LiquidComponents.LiquidProducerComponent))]
    public class AirPollutionComponent : WorldObjectComponent
    {
        public Pipes.LiquidComponents.LiquidProducerComponent Producer { get; private set; }
        public void Initialize(Pipes.LiquidComponents.LiquidProducerComponent producer) => this.Producer = producer;
    }

    public class PluginModulesComponent : WorldObjectComponent
    {
        public Modules.PluginModuleHelper Helper { get; } = new();

        /// <summary>A player puts a module in the upgrade slot: it goes in only where its AreIncompatible answers Neither.</summary>
        public bool Install(Modules.EfficiencyModule module)
        {
            if (module.AreIncompatible(this.Parent) != Modules.Target.Neither)
                return false;
            this.Helper.Modules.Add(module);
            module.OnInstalled(this.Parent);
            return true;
        }
    }

    /// <summary>
    /// OnOffComponent has no members in this stub, unlike Eco, where the component holds whether
    /// the object is switched on.
    /// </summary>
    public class OnOffComponent : WorldObjectComponent { }
    public class ForSaleComponent : WorldObjectComponent { }
    public class AttachmentComponent : WorldObjectComponent { }
    public class RoadComponent : WorldObjectComponent { }

    public class HeatPower
    {
        public LocString Name => Localizer.DoStr("Heat");
    }
}

namespace Eco.Gameplay.Components.Auth
{
    /// <summary>
    /// Empty in this stub, unlike Eco, where PropertyAuthComponent decides which players may use or
    /// change the object.
    /// </summary>
    public class PropertyAuthComponent : WorldObjectComponent { }
}

namespace Eco.Gameplay.Components.Storage
{
    public class PublicStorageComponent : WorldObjectComponent
    {
        public Inventory Storage { get; private set; }
        public int NumSlots { get; private set; }
        public float ShelfLifeMultiplier { get; set; } = 1;

        public void Initialize(int numSlots)
        {
            this.NumSlots = numSlots;
            this.Storage = new Inventory();
        }
    }
}

namespace Eco.Gameplay.Occupancy
{
    public class OccupancyRequirementComponent : WorldObjectComponent { }
}

namespace Eco.Gameplay.Pipes.LiquidComponents
{
    using Eco.World.Blocks;

    [AttributeUsage(AttributeTargets.Class)]
    public class LiquidProducerAttribute : Attribute { public LiquidProducerAttribute(Type liquidType, float rate) { } }

    public class LiquidProducerComponent : WorldObjectComponent
    {
        public Type LiquidType { get; private set; }
        public float Rate { get; private set; }

        public void Setup(Type liquidType, float rate, BlockOccupancyType occupancy)
        {
            this.LiquidType = liquidType;
            this.Rate = rate;
        }
    }
}

namespace Eco.Gameplay.Pipes.Gases
{
    public class ChimneyComponent : WorldObjectComponent { }
}

namespace Eco.World.Blocks
{
    public enum BlockOccupancyType { Air }
}

namespace Eco.Gameplay.Housing
{
    public class RoomCategory
    {
        public string Name { get; init; }
    }

    public static class HousingConfig
    {
        public static RoomCategory GetRoomCategory(string name) => new RoomCategory { Name = name };
    }

    public class HousingComponent : WorldObjectComponent
    {
        public PropertyValues.HomeFurnishingValue HomeValue { get; set; }
    }
}

namespace Eco.Gameplay.Housing.PropertyValues
{
    public class HomeFurnishingValue
    {
        public string ObjectName { get; set; }
        public RoomCategory Category { get; set; }
        public LocString TypeForRoomLimit { get; set; }
    }
}

namespace Eco.Gameplay.Systems.TextLinks
{
    using Eco.Shared.Utils;

    public static class TextLinkExtensions
    {
        /// <summary>A link to the type in the client's text; the stand-in gives its name.</summary>
        public static string UILink(this Type type) => Text.SplitName(type, "Object");
    }
}
