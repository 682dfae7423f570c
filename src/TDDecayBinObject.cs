/*
 * Builds the Decay Bin world object: a 25-slot public storage that only accepts spoiled food and
 * applies a shelf-life multiplier of 0.02. Initialize configures the storage, its restriction and
 * the link range. The nested restriction decides, item by item, how many may be stored.
 */
using Eco.Core.Items;
using Eco.Gameplay.Components;
using Eco.Gameplay.Components.Auth;
using Eco.Gameplay.Components.Storage;
using Eco.Gameplay.Housing;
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
    [RequireComponent(typeof(PropertyAuthComponent))]
    [RequireComponent(typeof(LinkComponent))]
    [RequireComponent(typeof(PublicStorageComponent))]
    [RequireComponent(typeof(OccupancyRequirementComponent))]
    [RequireComponent(typeof(ForSaleComponent))]
    [Tag("Usable")]
    [Ecopedia("Crafted Objects", "Storage", createAsSubPage: false, searchName: "Decay Bin Item")]
    public partial class TDDecayBinObject : WorldObject, IRepresentsItem
    {
        public override LocString DisplayName { get { return Localizer.DoStr("Decay Bin"); } }
        public override TableTextureMode TableTexture => TableTextureMode.Wood;

        public virtual Type RepresentedItemType { get { return typeof(TDDecayBinItem); } }

        protected override void Initialize()
        {
            PublicStorageComponent publicStorageComp = this.GetComponent<PublicStorageComponent>();
            publicStorageComp.Initialize(25);
            // The restriction is attached to the storage inventory, so inserts are limited by
            // MaxAccepted; the argument 10 scales each stack limit.
            publicStorageComp.Storage.AddInvRestriction(new TDDecayBinRestriction(10));
            publicStorageComp.ShelfLifeMultiplier = 0.02f; //2% of total shelflife
            this.GetComponent<LinkComponent>().Initialize(30f);
        }

        public class TDDecayBinRestriction : InventoryRestriction
        {
            public override LocString Message => Localizer.DoStr("Decay Bin only accept items that can decay.");
            private int _multiplier;

            public TDDecayBinRestriction(int multiplier)
            {
                _multiplier = multiplier;
            }
            
            public override int MaxAccepted(Item item, int currentQuantity)
            {
                // An item is accepted only when it is a FoodItem whose Name is exactly
                // "SpoiledFoodItem". The limit is its stack size times the multiplier, so a stack
                // size of 20 with multiplier 10 allows 200. Every other item gets 0, which rejects
                // it, and currentQuantity is not consulted.
                if (item is FoodItem && item.Name == "SpoiledFoodItem") // Only allow spoiled food.
                    return (item.MaxStackSize)*_multiplier;
                return 0;
            }
        }
    }
}
