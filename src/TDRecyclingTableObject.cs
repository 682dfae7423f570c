/*
 * Defines the Recycling Table crafting station, a wooden table on the recycling worktable base
 * that takes plugin modules and has a replaceable part. Initialize sets up that part, the minimap
 * category and the link range.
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
    [RequireComponent(typeof(PartsComponent))]
    [RequireComponent(typeof(CraftingComponent))]
    [RequireComponent(typeof(PluginModulesComponent))]
    [RequireComponent(typeof(ForSaleComponent))]
    [Tag("Usable")]
    [Ecopedia("Work Stations", "Craft Tables", createAsSubPage: false, searchName: "Recycling Table Item")]
    public partial class TDRecyclingTableObject : TDRecyclingAWorktableObjectBase, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Recycling Table"); } }
        public override TableTextureMode TableTexture => TableTextureMode.Wood;

        public virtual Type RepresentedItemType { get { return typeof(TDRecyclingTableItem); } }

        protected override void Initialize()
        {
            // The part's decay text comes from the CraftingComponent through a lambda evaluated
            // when the text is needed. One IronPlateItem serves as the part, the same part the
            // furnace uses.
            this.GetComponent<PartsComponent>().Config(() => this.GetComponent<CraftingComponent>().DecayDescription, new PartsComponent.PartInfo { TypeName = "IronPlateItem", Quantity = 1 });
            this.GetComponent<MinimapComponent>().SetCategory(Localizer.DoStr("Crafting"));
            // Link range of 30, the same as the other recycling stations.
            this.GetComponent<LinkComponent>().Initialize(30f);
        }
    }
}
