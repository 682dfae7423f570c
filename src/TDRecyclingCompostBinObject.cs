/*
 * Defines the Compost Bin crafting station, a wooden table built on the shared recycling worktable
 * base. Its required components give it on/off control, ownership, minimap presence, occupancy
 * checks, linking, crafting, plugin modules and sale support.
 */
using Eco.Core.Items;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Occupancy;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Shared.Items;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using System;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [RequireComponent(typeof(OnOffComponent))]
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(MinimapComponent))]
    [RequireComponent(typeof(OccupancyRequirementComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(CraftingComponent))]
    [RequireComponent(typeof(PluginModulesComponent))]
    [RequireComponent(typeof(ForSaleComponent))]
    [Tag("Usable")]
    [Ecopedia("Work Stations", "Craft Tables", createAsSubPage: false, searchName: "Compost Bin Item")]
    public partial class TDRecyclingCompostBinObject : TDRecyclingAWorktableObjectBase, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Compost Bin"); } }
        public override TableTextureMode TableTexture => TableTextureMode.Wood;

        public virtual Type RepresentedItemType { get { return typeof(TDRecyclingCompostBinItem); } }

        /// <summary>
        /// Initialize only sets the minimap category and a link range of 30. Unlike the Recycling
        /// Table and Furnace, this station has no PartsComponent to configure.
        /// </summary>
        protected override void Initialize()
        {
            this.GetComponent<MinimapComponent>().SetCategory(Localizer.DoStr("Crafting"));
            this.GetComponent<LinkComponent>().Initialize(30f);
        }
    }
}
