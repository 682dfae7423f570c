/*
 * Defines the item that upgrades a recycling station to its advanced type. AreIncompatible decides
 * whether the upgrade may go onto a given object. When it is applied, SetStationType switches the
 * station's CurrentStationType to Advanced.
 */
using Eco.Core.Controller;
using Eco.Core.Items;
using Eco.Gameplay.Components;
using Eco.Gameplay.Economy;
using Eco.Gameplay.EconomyOverrides;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Occupancy;
using Eco.Gameplay.Players;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Modules;
using Eco.Mods.TechTree;
using Eco.Shared;
using Eco.Shared.Localization;
using Eco.Shared.Math;
using Eco.Shared.Serialization;
using Eco.Shared.Utils;
using Eco.World;
using Eco.World.Blocks;
using static Eco.Gameplay.Components.RoadComponent;
using Eco.Gameplay.Modules.Station.Components;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    public partial class TDAdvancedRecyclingUpgradeItem : StationUpgradeItem<TDRecyclingAWorktableObjectBase, TDRecyclingAWorktableObjectBase.StationType>
    {
        [NewTooltip(CacheAs.SubType, "Upgrades a Recycling Object's to advanced Type each.")]
        public override ILoc Description => Localizer.DoStr($"Upgrades a Recycling Object's to advanced object.");

        /// <summary>
        /// Checks run in order and the first match wins. An object without the recycling worktable
        /// component rejects the upgrade, and an object with no plugin-module helper accepts it. An
        /// object that already carries a module with this item's tags rejects a duplicate.
        /// Otherwise the upgrade is rejected only when a module with one of the incompatible tags
        /// is present.
        /// </summary>
        public override Target AreIncompatible(WorldObject newObj)
        {
            PluginModuleHelper helper = newObj?.GetComponent<PluginModulesComponent>()?.Helper;
            if (!newObj.HasComponent<TDRecyclingAWorktableComponent>())
                return Target.Them;

            if (helper == null)
                return Target.Neither;

            if (helper.HasModulesOfTags(newObj, this.Tags()) )
                return Target.Them;

            if (!helper.HasModulesOfTags(newObj, this.IncompatibleTags()) )
                return Target.Neither;

            return Target.Them;
        }

        public override void SetStationType(TDRecyclingAWorktableObjectBase upgradedStation)
        {
            Log.WriteLine(Localizer.DoStr($"Station Type is: {upgradedStation}"));
            // Sets the advanced type directly, whatever the station's current type was; the log
            // line above records the station before the change.
            upgradedStation.CurrentStationType = TDRecyclingAWorktableObjectBase.StationType.Advanced;
        }
        [Serialized]
        [SyncToView]
        public object PersistentData { get; set; }
    }
}
