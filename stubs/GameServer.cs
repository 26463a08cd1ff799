// Stand-in for the game server, which can't be had here: the namespaces and members that the mod's
// files call, kept plain. Namespaces from which the mod calls nothing stand empty.

namespace Eco.Core.Commands { }
namespace Eco.Core.Controller { }
namespace Eco.Core.Plugins.Interfaces { }
namespace Eco.Core.Serialization { }
namespace Eco.Core.Systems { }
namespace Eco.Core.Utils.Logging { }
namespace Eco.Gameplay.Auth { }
namespace Eco.Gameplay.Blocks { }
namespace Eco.Gameplay.Civics.Demographics { }
namespace Eco.Gameplay.Civics.Laws { }
namespace Eco.Gameplay.Civics.Objects { }
namespace Eco.Gameplay.Disasters { }
namespace Eco.Gameplay.EcoStats { }
namespace Eco.Gameplay.Economy { }
namespace Eco.Gameplay.GameActions { }
namespace Eco.Gameplay.Housing { }
namespace Eco.Gameplay.Interactions { }
namespace Eco.Gameplay.Minimap { }
namespace Eco.Gameplay.Objects { }
namespace Eco.Gameplay.Organisms { }
namespace Eco.Gameplay.Pipes.LiquidComponents { }
namespace Eco.Gameplay.Property { }
namespace Eco.Gameplay.Stats { }
namespace Eco.Gameplay.Systems.Chat { }
namespace Eco.Gameplay.Systems.Messaging.Chat.Channels { }
namespace Eco.Gameplay.Systems.TextLinks { }
namespace Eco.Gameplay.Systems.Tooltip { }
namespace Eco.Gameplay.UI { }
namespace Eco.Plugins.EcoPedia { }
namespace Eco.Plugins.Interfaces { }
namespace Eco.Plugins.Networking { }
namespace Eco.Plugins.Voxels { }
namespace Eco.Plugins.WorldGenerator { }
namespace Eco.Shared.Commands { }
namespace Eco.Shared.Gameplay.Stats { }
namespace Eco.Shared.Items { }
namespace Eco.Shared.Localization { }
namespace Eco.Shared.Math { }
namespace Eco.Shared.Networking { }
namespace Eco.Shared.PacketHandlers { }
namespace Eco.Shared.Services { }
namespace Eco.Shared.Utils { }
namespace Eco.Shared.View { }
namespace Eco.Simulation.Agents { }
namespace Eco.Simulation.Time { }
namespace Eco.World.Blocks { }
namespace Eco.WorldData.Geometry { }

namespace Eco.OrganicSim.Plant
{
    public class Sampler { }
    public class Ability { }
}

namespace Eco.Gameplay.Players
{
    public class Entity { }
}

namespace Eco.Shared.Serialization
{
    public class SerializedAttribute : System.Attribute { }
}

namespace Eco.Gameplay.DynamicValues
{
    using System;

    public interface IDynamicValue
    {
        float StartValue { get; }
    }

    /// <summary>Keeps the start value and the skill that would scale it; the scaling is the host's.</summary>
    public class SkillModifiedValue(float startValue, Type skillType) : IDynamicValue
    {
        public float StartValue { get; } = startValue;
        public Type SkillType { get; } = skillType;
    }
}

namespace Eco.Gameplay.Skills
{
    using System;

    public class RequiresSkillAttribute(Type skillType, int level) : Attribute
    {
        public Type SkillType { get; } = skillType;
        public int Level { get; } = level;
    }

    public class RepairRequiresSkillAttribute(Type skillType, int level) : Attribute
    {
        public Type SkillType { get; } = skillType;
        public int Level { get; } = level;
    }

    public class SkillStrategy { }
}

namespace Eco.Gameplay.Items
{
    using System;
    using System.Collections.Generic;
    using Eco.Gameplay.DynamicValues;
    using Eco.Gameplay.Skills;

    public class WeightAttribute(int weight) : Attribute
    {
        public int Weight { get; } = weight;
    }

    public abstract class Item
    {
        private static readonly Dictionary<Type, Item> instances = new();

        /// <summary>The one instance of an item type, made on first use.</summary>
        public static T Get<T>() where T : Item, new()
        {
            if (!instances.TryGetValue(typeof(T), out var item)) instances[typeof(T)] = item = new T();
            return (T)item;
        }

        public abstract string FriendlyName { get; }
        public string UILink() => this.FriendlyName;
    }

    public abstract class ToolItem : Item
    {
        /// <summary>
        /// The beneficiary and link are dropped, and the value only stores its start and skill: on
        /// the server it changes with the player's skill.
        /// </summary>
        public static SkillModifiedValue CreateCalorieValue(float start, Type skillType, Type beneficiary, string link) => new(start, skillType);

        public abstract IDynamicValue CaloriesBurn { get; }
        public abstract float DurabilityRate { get; }
        public abstract Item RepairItem { get; }
        public abstract int FullRepairAmount { get; }
    }

    public class CraftingElement
    {
        public Item Item { get; protected init; }
        public float Quantity { get; protected init; }
        public Type SkillType { get; protected init; }
    }

    public class CraftingElement<T> : CraftingElement where T : Item, new()
    {
        public CraftingElement(float quantity) { this.Item = Item.Get<T>(); this.Quantity = quantity; }
        public CraftingElement(Type skillType, float quantity, SkillStrategy strategy) : this(quantity) { this.SkillType = skillType; }
    }

    public abstract class Recipe
    {
        public string Name { get; private set; }
        public CraftingElement[] Products { get; protected set; }
        public CraftingElement[] Ingredients { get; protected set; }
        public IDynamicValue CraftMinutes { get; protected set; }

        protected static SkillModifiedValue CreateCraftTimeValue(Type beneficiary, string link, float start, Type skillType) => new(start, skillType);
        protected void Initialize(string name, Type recipeType) { this.Name = name; }
    }
}

namespace Eco.Gameplay.Components
{
    using System;
    using System.Collections.Generic;
    using Eco.Gameplay.Items;

    public static class CraftingComponent
    {
        private static readonly Dictionary<Type, List<Recipe>> recipes = new();

        public static void AddRecipe(Type tableType, Recipe recipe)
        {
            if (!recipes.TryGetValue(tableType, out var list)) recipes[tableType] = list = new();
            list.Add(recipe);
        }

        public static IReadOnlyList<Recipe> RecipesOf(Type tableType) => recipes.TryGetValue(tableType, out var list) ? list : [];
    }
}
