// Stand-in for Eco's game server (Eco.Gameplay.Modules): not Eco's code. Plugin modules that a
// station's PluginModulesComponent holds.
using System;
using System.Collections.Generic;
using System.Linq;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;

namespace Eco.Gameplay.Modules
{
    [Flags]
    public enum ModuleTypes { ResourceEfficiency = 1, SpeedEfficiency = 2 }

    /// <summary>Which side of a pairing is incompatible: Neither lets a module go in.</summary>
    public enum Target { Neither, Them }

    [AttributeUsage(AttributeTargets.Class)]
    public class AllowPluginModulesAttribute : Attribute
    {
        public string[] Tags { get; set; }
        public Type[] ItemTypes { get; set; }
    }

    public class EfficiencyModule : Item
    {
        /// <summary>
        /// This stub's constructor drops every argument, unlike Eco's EfficiencyModule, which keeps
        /// the module types and the multiplier it applies.
        /// </summary>
        public EfficiencyModule(ModuleTypes moduleTypes, float efficiencyMultiplier, Type skillType = null, float percentBonusPerLevel = 0) { }

        public virtual Target AreIncompatible(WorldObject newObj) => Target.Neither;
        public IEnumerable<string> IncompatibleTags() => Enumerable.Empty<string>();
        internal virtual void OnInstalled(WorldObject station) { }
    }

    public class PluginModuleHelper
    {
        public List<Item> Modules { get; } = new();

        public bool HasModulesOfTags(WorldObject obj, IEnumerable<string> tags) => this.Modules.Any(m => m.Tags().Intersect(tags).Any());
    }
}

namespace Eco.Gameplay.Modules.Station.Components
{
    public abstract class StationUpgradeItem<TStation, TStationType> : EfficiencyModule where TStation : WorldObject
    {
        protected StationUpgradeItem(ModuleTypes moduleTypes, float efficiencyMultiplier, Type skillType = null, float percentBonusPerLevel = 0)
            : base(moduleTypes, efficiencyMultiplier, skillType, percentBonusPerLevel) { }

        public abstract void SetStationType(TStation upgradedStation);

        /// <summary>Installed on its kind of station, the upgrade sets that station's type.</summary>
        internal override void OnInstalled(WorldObject station)
        {
            if (station is TStation upgraded)
                this.SetStationType(upgraded);
        }
    }
}

namespace Eco.Gameplay.Systems.Tooltip
{
    public enum CacheAs { SubType }

    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Method)]
    public class NewTooltipAttribute : Attribute { public NewTooltipAttribute(CacheAs cacheAs, string text = null) { } }
}
