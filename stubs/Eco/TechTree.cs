// Stand-in for Eco's game server (Eco.Mods.TechTree): not Eco's code. The vanilla skills, talents,
// items and stations that the TD Recycling mod names, by type or by name string; each holds nothing
// of the game's own values (display names come from the type names).
using System;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;

namespace Eco.Mods.TechTree
{
    public class CarpentrySkill : Skill { }
    public class MechanicsSkill : Skill { }
    public class SelfImprovementSkill : Skill { }
    public class SmeltingSkill : Skill { }
    public class SmithSkill : Skill { }

    /// <summary>
    /// Gives null for the talent group, unlike Eco, where each of these talents returns the type of
    /// its own talent group, so code that reaches a group through TalentGroupType finds none here.
    /// </summary>
    public class CarpentryFocusedSpeedTalent : FocusedWorkflowTalent { public override Type TalentGroupType => null; }
    public class CarpentryParallelSpeedTalent : ParallelProcessingTalent { public override Type TalentGroupType => null; }
    public class CarpentryLavishResourcesTalent : LavishWorkspaceTalent { public override Type TalentGroupType => null; }
    public class MechanicsFocusedSpeedTalent : FocusedWorkflowTalent { public override Type TalentGroupType => null; }
    public class MechanicsParallelSpeedTalent : ParallelProcessingTalent { public override Type TalentGroupType => null; }
    public class MechanicsLavishResourcesTalent : LavishWorkspaceTalent { public override Type TalentGroupType => null; }

    [RequireComponent(typeof(CraftingComponent)), RequireComponent(typeof(PluginModulesComponent))]
    public class AssemblyLineObject : WorldObject { }
    [RequireComponent(typeof(CraftingComponent)), RequireComponent(typeof(PluginModulesComponent))]
    public class CarpentryTableObject : WorldObject { }
    [RequireComponent(typeof(CraftingComponent)), RequireComponent(typeof(PluginModulesComponent))]
    public class LaboratoryObject : WorldObject { }
    [RequireComponent(typeof(CraftingComponent)), RequireComponent(typeof(PluginModulesComponent))]
    public class SawmillObject : WorldObject { }
    public class LaboratoryItem : WorldObjectItem<LaboratoryObject> { }
    public class SawmillItem : WorldObjectItem<SawmillObject> { }

    /// <summary>
    /// These items have empty bodies, unlike Eco's, which set their own weight and other
    /// attributes; here they carry only what the Item base gives.
    /// </summary>
    public class SpoiledFoodItem : FoodItem { }
    public class AdvancedUpgradeLvl4Item : Item { }
    public class ArrastraItem : Item { }
    public class BasicBackpackItem : Item { }
    public class BasicEngineeringUpgradeItem : Item { }
    public class BasicUpgradeLvl4Item : Item { }
    public class BigBackpackItem : Item { }
    public class BlacksmithAdvancedUpgradeItem : Item { }
    public class BlacksmithUpgradeItem : Item { }
    public class BrickItem : Item { }
    public class ButcheryUpgradeItem : Item { }
    public class CampfireCookingUpgradeItem : Item { }
    public class CampfireItem : Item { }
    public class CampsiteItem : Item { }
    public class CarpentryAdvancedUpgradeItem : Item { }
    public class CarpentryBasicUpgradeItem : Item { }
    public class CelluloseFiberItem : Item { }
    public class ClayItem : Item { }
    public class ClothBeltItem : Item { }
    public class ClothCapeItem : Item { }
    public class CompositesUpgradeItem : Item { }
    public class CompostItem : Item { }
    public class CookingUpgradeItem : Item { }
    public class CrushedMixedRockItem : Item { }
    public class DerpyHatItem : Item { }
    public class DirtItem : Item { }
    public class DirtRampItem : Item { }
    public class ElectronicsUpgradeItem : Item { }
    public class FarmingUpgradeItem : Item { }
    public class GatheringAdvancedUpgradeItem : Item { }
    public class GatheringBasicUpgradeItem : Item { }
    public class GigotSleeveShirtItem : Item { }
    public class GlassworkingAdvancedUpgradeItem : Item { }
    public class GlassworkingModernUpgradeItem : Item { }
    public class HenleyItem : Item { }
    public class HewnHardwoodTableItem : Item { }
    public class HewnNightstandItem : Item { }
    public class HewnSoftwoodBenchItem : Item { }
    public class HewnSoftwoodChairItem : Item { }
    public class HewnSoftwoodDoorItem : Item { }
    public class HewnSoftwoodTableItem : Item { }
    public class HewnTableItem : Item { }
    public class HuntingUpgradeItem : Item { }
    public class IceboxItem : Item { }
    public class IndustryUpgradeItem : Item { }
    public class IronPipeItem : Item { }
    public class IronPlateItem : Item { }
    public class LatrineItem : Item { }
    public class LightBackpackItem : Item { }
    public class LimestoneItem : Item { }
    public class LimestoneOtterStatueItem : Item { }
    public class LimestoneOwlStatueItem : Item { }
    public class LoggingAdvancedUpgradeItem : Item { }
    public class LowTopShoesItem : Item { }
    public class MetallurgyResearchPaperAdvancedItem : Item { }
    public class MetallurgyResearchPaperBasicItem : Item { }
    public class MillingUpgradeItem : Item { }
    public class MiningBasicUpgradeItem : Item { }
    public class MiningModernUpgradeItem : Item { }
    public class ModernUpgradeLvl4Item : Item { }
    public class NailItem : Item { }
    public class OilDrillingUpgradeItem : Item { }
    public class PlantFibersItem : Item { }
    public class PotteryUpgradeItem : Item { }
    public class RockerBoxItem : Item { }
    public class SandItem : Item { }
    public class ScrewsItem : Item { }
    public class ShipwrightAdvancedUpgradeItem : Item { }
    public class ShipwrightBasicUpgradeItem : Item { }
    public class ShortsItem : Item { }
    public class SmallStockpileItem : Item { }
    public class SmallWoodCartItem : Item { }
    public class SmeltingBasicUpgradeItem : Item { }
    public class SmeltingUpgradeItem : Item { }
    public class SmogItem : Item { }
    public class StoneBrickItem : Item { }
    public class StorageChestItem : Item { }
    public class StorageSiloItem : Item { }
    public class StoreItem : Item { }
    public class TailingsItem : Item { }
    public class TailoringModernUpgradeItem : Item { }
    public class WetTailingsItem : Item { }
    public class WoodCartItem : Item { }
    public class WoodPulpItem : Item { }
    public class WoodShopCartItem : Item { }
}
