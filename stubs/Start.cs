// Stand-in for the game server's start-up: it creates every recipe and gets the item, as the
// server does, then prints what a player would see of them. Settings come from Configs/ in the
// working directory.

using System;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using Bravero.Mods.BigShovel;
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;

public static class Start
{
    public static void Main()
    {
        // Only concrete Recipe subclasses in this assembly are made, each once through its
        // parameterless constructor, which is where a recipe adds itself to CraftingComponent.
        foreach (var type in typeof(Start).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(Recipe)) && !t.IsAbstract))
            Activator.CreateInstance(type);

        foreach (var recipe in CraftingComponent.RecipesOf(typeof(AnvilObject)))
        {
            var craft = recipe.GetType().GetCustomAttribute<RequiresSkillAttribute>();
            var repair = recipe.GetType().GetCustomAttribute<RepairRequiresSkillAttribute>();
            Console.WriteLine($"Anvil recipe: {recipe.Name}");
            foreach (var product in recipe.Products) Console.WriteLine($"  makes {product.Quantity} {product.Item.FriendlyName}");
            foreach (var ingredient in recipe.Ingredients) Console.WriteLine($"  takes {ingredient.Quantity} {ingredient.Item.FriendlyName}, scaled by {ingredient.SkillType?.Name}");
            Console.WriteLine($"  craft minutes: {Describe(recipe.CraftMinutes)}");
            Console.WriteLine($"  to craft: {craft.SkillType.Name} {craft.Level}; to repair: {repair.SkillType.Name} {repair.Level}");
        }

        var item = Item.Get<BigShovelItem>();
        Console.WriteLine($"Item: {item.FriendlyName}");
        Console.WriteLine($"  weight: {item.GetType().GetCustomAttribute<WeightAttribute>().Weight}");
        Console.WriteLine($"  category: {item.GetType().GetCustomAttribute<CategoryAttribute>().Category}");
        Console.WriteLine($"  calories burned: {Describe(item.CaloriesBurn)}");
        Console.WriteLine($"  durability rate: {item.DurabilityRate}");
        Console.WriteLine($"  repair: {item.FullRepairAmount} {item.RepairItem.FriendlyName} for a full repair");
    }

    /// <summary>
    /// The cast throws InvalidCastException for any IDynamicValue other than SkillModifiedValue.
    /// </summary>
    private static string Describe(IDynamicValue value) => $"{value.StartValue}, scaled by {((SkillModifiedValue)value).SkillType.Name}";
}
