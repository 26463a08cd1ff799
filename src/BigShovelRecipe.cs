/*
 * Registers the crafting recipe for the Big Shovel at the anvil, with ingredient amounts and craft
 * time read from the config object that BigShovelItem.getConf caches. The constructor sets
 * products, ingredients and craft time, then calls Initialize, and only after that adds itself to
 * the anvil's recipe list.
 */
using Eco.WorldData;
using Eco.Gameplay;
using Eco.Gameplay.Items;
using Eco.World;
using Eco.World.Blocks;
using Eco.Gameplay.Components;
using Eco.Gameplay.Objects;
using Eco.Gameplay.Organisms;
using Eco.Gameplay.Pipes.LiquidComponents;
using Eco.Gameplay.Players;
using Eco.Gameplay.Property;
using Eco.Gameplay.Skills;
using Eco.Gameplay.Systems.Tooltip;
using Eco.Gameplay.Housing;
using Eco.Gameplay.Interactions;
using Eco.Gameplay.UI;
using Eco.Gameplay.Minimap;
using Eco.Gameplay.Disasters;
using Eco.Gameplay.Systems.TextLinks;
using Eco.Gameplay.Civics;
using Eco.Gameplay.Civics.Demographics;
using Eco.Gameplay.Civics.Objects;
using Eco.Gameplay.Civics.Laws;
using Eco.Gameplay.Blocks;
using Eco.Gameplay.Economy;
using Eco.Gameplay.EcoStats;
using Eco.Gameplay.Auth;
using Eco.Gameplay.Stats; 
using Eco.Gameplay.Systems.Chat;
using Eco.Gameplay.GameActions;
using Eco.Gameplay.Systems.Messaging.Chat.Channels;

using Eco.Core.Plugins;
using Eco.Core.Plugins.Interfaces;
using Eco.Core.Serialization; 
using Eco.Core.Systems;
using Eco.Core.Utils;
using Eco.Core.Utils.Logging;
using Eco.Core.Controller;
using Eco.Core.Commands;

using Eco.Shared;         
using Eco.Shared.View;
using Eco.Shared.Localization;
using Eco.Shared.Serialization;
using Eco.Shared.Services; 
using Eco.Shared.Utils;
using Eco.Shared.Math;
using Eco.Shared.Items;
using Eco.Shared.Networking;
using Eco.Shared.Gameplay.Stats;
using Eco.Shared.Commands;
using Eco.Shared.PacketHandlers;

using Eco.World;
using Eco.World.Blocks;
using Eco.WorldData;
using Eco.WorldData.Geometry;

using Eco.Simulation;
using Eco.Simulation.Agents;
using Eco.Simulation.Time;

using Eco.OrganicSim.Plant;

using Sampler = Eco.OrganicSim.Plant.Sampler;
using Ability = Eco.OrganicSim.Plant.Ability;

using Eco.Plugins.Networking;
using Eco.Plugins;
using Eco.Plugins.Interfaces;
using Eco.Plugins.WorldGenerator;
using Eco.Plugins.Voxels;
using Eco.Plugins.EcoPedia;

using Eco.Gameplay.DynamicValues;
using Entity = Eco.Gameplay.Players.Entity;

using Eco.Mods.TechTree;

namespace Bravero.Mods.BigShovel
{
    /// <summary>
    /// Crafting needs Metalworking level 3, while repairing needs only level 1.
    /// </summary>
    [RequiresSkill(typeof(MetalworkingSkill), 3)]
    [RepairRequiresSkill(typeof(MetalworkingSkill), 1)]

    public class BigShovelRecipe : Recipe {
        public BigShovelRecipe() {

            this.Products = new CraftingElement[] {
                new CraftingElement<BigShovelItem>(1),
            };
            // getConf does not touch these ingredient keys, so the values passed here (50 boards,
            // 100 iron ingots) are their only defaults. Both amounts shrink with
            // MetalworkingEfficiencySkill through its multiplicative strategy.
            this.Ingredients = new CraftingElement[] {
                new CraftingElement < BoardItem >(typeof(MetalworkingEfficiencySkill), BigShovelItem.getConf().GetConfig("CraftBoardCost", 50), MetalworkingEfficiencySkill.MultiplicativeStrategy),
                new CraftingElement < IronIngotItem >(typeof(MetalworkingEfficiencySkill), BigShovelItem.getConf().GetConfig("CraftIronIngotCost", 100), MetalworkingEfficiencySkill.MultiplicativeStrategy), 
            };
            // The base time defaults to half a minute and is shortened by MetalworkingSpeedSkill.
            // Item.Get supplies the registered shovel item for the UI link rather than a new
            // instance.
            this.CraftMinutes = CreateCraftTimeValue(typeof(BigShovelRecipe), Item.Get<BigShovelItem>().UILink(), BigShovelItem.getConf().GetConfig("CraftTimeMinutes", 0.5f), typeof(MetalworkingSpeedSkill));
            this.Initialize("Big Shovel", typeof(BigShovelRecipe));

            // This runs last, after Initialize has named the recipe, so the anvil receives the
            // recipe in its finished state.
            CraftingComponent.AddRecipe(typeof(AnvilObject), this);
        }
    }
}
