/*
 * Checks that the Big Shovel item and its anvil recipe take the values that the constructor writes
 * to Configs/BigShovel/BigShovel.eco. xUnit makes a new instance of this class for each test, so
 * the file is rewritten before every test runs.
 */
using System.ComponentModel;
using System.IO;
using System.Reflection;
using Bravero.Mods.BigShovel;
using Eco.Gameplay.Components;
using Eco.Gameplay.DynamicValues;
using Eco.Gameplay.Items;
using Eco.Gameplay.Skills;
using Eco.Mods.TechTree;
using Xunit;

// BigShovelItem keeps its config for the whole process, so the settings file is written before
// anything touches it; both tests share this class and so never run at once.
public class BigShovelTests
{
    /// <summary>
    /// The path is relative, so the file lands under the test run's working directory, which is
    /// where EcoModConfig looks for Configs/.
    /// </summary>
    public BigShovelTests()
    {
        Directory.CreateDirectory("Configs/BigShovel");
        File.WriteAllText("Configs/BigShovel/BigShovel.eco", "{ \"Durability\": 200, \"CraftIronIngotCost\": 40, \"CraftTimeMinutes\": 2 }");
    }

    [Fact]
    public void ItemTakesItsValuesFromTheSettings()
    {
        var item = Item.Get<BigShovelItem>();
        var calories = (SkillModifiedValue)item.CaloriesBurn;

        Assert.Equal("Big Shovel", item.FriendlyName);
        Assert.Equal(1000, typeof(BigShovelItem).GetCustomAttribute<WeightAttribute>().Weight);
        Assert.Equal("Tool", typeof(BigShovelItem).GetCustomAttribute<CategoryAttribute>().Category);
        Assert.Equal((20f, typeof(ShovelEfficiencySkill)), (calories.StartValue, calories.SkillType));
        Assert.Equal(0.5f, item.DurabilityRate);
        // Item.Get caches one instance per type, so the repair item must be that very object and
        // not merely an equal one.
        Assert.Same(Item.Get<IronIngotItem>(), item.RepairItem);
        Assert.Equal(20, item.FullRepairAmount);
    }

    [Fact]
    public void RecipeOnTheAnvilTakesItsValuesFromTheSettings()
    {
        new BigShovelRecipe();
        // CraftingComponent's registry is static and only grows. The single recipe expected here
        // holds only while nothing else in the process has made a BigShovelRecipe.
        var recipe = Assert.Single(CraftingComponent.RecipesOf(typeof(AnvilObject)));

        Assert.Equal(3, typeof(BigShovelRecipe).GetCustomAttribute<RequiresSkillAttribute>().Level);
        Assert.Equal(1, typeof(BigShovelRecipe).GetCustomAttribute<RepairRequiresSkillAttribute>().Level);
        var product = Assert.Single(recipe.Products);
        Assert.Equal((Item.Get<BigShovelItem>(), 1f), (product.Item, product.Quantity));
        // Assert.Collection checks both the count and the order: exactly two ingredients, boards
        // first, then ingots. The 40 ingots come from CraftIronIngotCost in the settings file.
        Assert.Collection(recipe.Ingredients,
            boards => Assert.Equal((Item.Get<BoardItem>(), 50f), (boards.Item, boards.Quantity)),
            ingots => Assert.Equal((Item.Get<IronIngotItem>(), 40f), (ingots.Item, ingots.Quantity)));
        // The 2 minutes come from CraftTimeMinutes in the settings file.
        Assert.Equal(2f, recipe.CraftMinutes.StartValue);
    }
}
