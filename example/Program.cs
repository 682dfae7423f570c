// The start: does Eco's server's part for the TD Recycling mod and no more. It loads the mod as the
// server does, places one of each of the mod's stations, and prints each crafting station with its
// recipes as EGTools resolved them from their defaults.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Eco.Gameplay.Components;
using Eco.Gameplay.Items;
using Eco.Gameplay.Items.Recipes;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Skills;
using Eco.TD.Mods.Recycling;

namespace TDRecycling.Example
{
    public static class Program
    {
        /// <summary>Creates the mod's skills, talent groups, talents, items and recipe families as the server
        /// does at start-up (each family registers itself on its station), then places each of its stations.</summary>
        public static Dictionary<Type, WorldObject> LoadMod(Assembly mod)
        {
            var types = mod.GetTypes().Where(t => !t.IsAbstract && !t.ContainsGenericParameters).ToList();
            foreach (var type in types.Where(t => typeof(Item).IsAssignableFrom(t)))
                Item.Get(type);
            foreach (var type in types.Where(t => typeof(TalentGroup).IsAssignableFrom(t) || typeof(Talent).IsAssignableFrom(t) || typeof(RecipeFamily).IsAssignableFrom(t)))
                Activator.CreateInstance(type);
            return types.Where(t => typeof(WorldObjectItem).IsAssignableFrom(t))
                        .Select(t => ((WorldObjectItem)Item.Get(t)).Place())
                        .ToDictionary(o => o.GetType());
        }

        public static void Main()
        {
            var placed = LoadMod(typeof(TDRecyclingSkill).Assembly);
            foreach (var station in CraftingComponent.Stations)
            {
                var stationObject = placed.GetValueOrDefault(station) ?? (WorldObject)Activator.CreateInstance(station);
                Console.WriteLine(stationObject.DisplayName);
                foreach (var family in CraftingComponent.RecipesOn(station))
                    Console.WriteLine("  " + Describe(family));
                Console.WriteLine();
            }
        }

        private static string Describe(RecipeFamily family)
        {
            var skills = string.Join(", ", family.RequiredSkills.Select(s => $"{Item.Get(s.SkillType).DisplayName} {s.Level}"));
            var recipes = family.Recipes.Select(r =>
                string.Join(" + ", r.Ingredients.Select(i => $"{i.Quantity.GetBaseValue} {(i.Item != null ? i.Item.DisplayName : i.Tag + " (tag)")}"))
                + " -> " + string.Join(" + ", r.Items.Select(p => $"{p.Quantity} {p.Item.DisplayName}")));
            return $"{family.RecipeName} [{(skills == "" ? "no skill" : skills)}]: {string.Join("; ", recipes)}; "
                 + $"labor {family.LaborInCalories.GetBaseValue}, {family.CraftMinutes.GetBaseValue} min, {family.ExperienceOnCraft} xp";
        }
    }
}
