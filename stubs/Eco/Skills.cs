// Stand-in for Eco's game server (Eco.Gameplay.Skills, Eco.Gameplay.Players): not Eco's code. Skills,
// talents and a user with the level of each skill it has.
using System;
using System.Collections.Generic;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Shared.Localization;

namespace Eco.Gameplay.Skills
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class RequiresSkillAttribute : Attribute
    {
        public RequiresSkillAttribute(Type skillType, int level)
        {
            this.SkillType = skillType;
            this.Level = level;
        }

        public Type SkillType { get; }
        public int Level { get; }
    }

    public abstract class Skill : Item
    {
        public virtual MultiplicativeStrategy MultiStrategy => null;
        public virtual AdditiveStrategy AddStrategy => null;
        public virtual int MaxLevel => 7;
        public virtual int Tier => 1;
        public virtual void OnLevelUp(Players.User user) { }
    }

    public abstract class TalentGroup
    {
        public Type[] Talents { get; set; }
        public Type OwningSkill { get; set; }
        public int Level { get; set; }
    }

    public abstract class Talent
    {
        public float Value { get; set; }
        public virtual bool Base => true;
        public abstract Type TalentGroupType { get; }
    }

    public abstract class FocusedWorkflowTalent : Talent { }
    public abstract class ParallelProcessingTalent : Talent { }
    public abstract class LavishWorkspaceTalent : Talent { }
    public abstract class FrugalWorkspaceTalent : Talent { }

    public abstract class SkillBook<TSkill, TScroll> : Item where TSkill : Skill where TScroll : Item { }
    public abstract class SkillScroll<TSkill, TBook> : Item where TSkill : Skill where TBook : Item { }
}

namespace Eco.Gameplay.Players
{
    using Eco.Gameplay.Skills;

    public class Skillset
    {
        private readonly User user;
        private readonly Dictionary<Type, int> levels = new();
        private readonly Dictionary<Type, float> experience = new();

        public Skillset(User user) => this.user = user;

        public int GetLevel(Type skillType) => this.levels.GetValueOrDefault(skillType);

        /// <summary>The server's level-up: the skill's level rises by one, then the skill's OnLevelUp runs.</summary>
        public void LevelUp(Type skillType)
        {
            this.levels[skillType] = this.GetLevel(skillType) + 1;
            ((Skill)Item.Get(skillType)).OnLevelUp(this.user);
        }

        public void AddExperience(Type skillType, float amount, LocString reason)
            => this.experience[skillType] = this.GetExperience(skillType) + amount;

        public float GetExperience(Type skillType) => this.experience.GetValueOrDefault(skillType);
    }

    public class User
    {
        public User() => this.Skillset = new Skillset(this);

        public Skillset Skillset { get; }
        public List<Talent> Talents { get; } = new();
    }
}
