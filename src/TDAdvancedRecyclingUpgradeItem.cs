/*
 * Declares the Advanced Recycling Upgrade as a serialized upgrade module item of weight 1, tagged
 * Upgrade and filed under Specialty Upgrades in the Ecopedia.
 */
using Eco.Core.Items;
using Eco.Gameplay.Items;
using Eco.Gameplay.Modules;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;

namespace Eco.TD.Mods.Recycling
{
    [Serialized]
    [LocDisplayName("Advanced Recycling Upgrade")]
    [LocDescription("Basic Upgrade that greatly increases efficiency when crafting Recycling recipes.")]
    [Weight(1)]
    [Ecopedia("Upgrade Modules", "Specialty Upgrades", true, true, null)]
    [Tag("Upgrade")]
    public partial class TDAdvancedRecyclingUpgradeItem
    {
        /// <summary>
        /// The two ModuleTypes flags are OR-ed into one value, so a single module covers both
        /// resource and speed efficiency; its bonus is tied to TDRecyclingSkill at 0.5 per level.
        /// </summary>
        public TDAdvancedRecyclingUpgradeItem() : base(ModuleTypes.ResourceEfficiency | ModuleTypes.SpeedEfficiency, 0.55f, typeof(TDRecyclingSkill), percentBonusPerLevel:0.5f) { }
    }
}
