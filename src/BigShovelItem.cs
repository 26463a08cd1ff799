/*
 * Defines a heavier shovel tool whose calorie cost, durability and repair amount come from a
 * shared config rather than constants. getConf builds that config on first use, touches the three
 * keys the item reads, and caches it in a static field that the recipe file also reads through.
 * The calorie value is built once in a static initializer, so it reads the config when the type is
 * first initialized, while DurabilityRate and FullRepairAmount query the config on every access.
 */
using Eco.WorldData;
using Eco.Gameplay;
using Eco.Gameplay.Items;
using Eco.World;
using Eco.World.Blocks;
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

using System.ComponentModel;
using Eco.Gameplay.DynamicValues;
using Entity = Eco.Gameplay.Players.Entity;

using Eco.Mods.TechTree;

using Bravero.Mods.Config;

namespace Bravero.Mods.BigShovel
{
    [Serialized]
    [Weight(1000)]
    [Category("Tool")]
    public class BigShovelItem : ShovelItem
    {
        /// <summary>
        /// Cache for the config. It is declared above caloriesBurn so its null initializer runs
        /// first: static initializers run in textual order, and a later null assignment would
        /// discard the instance getConf built for caloriesBurn.
        /// </summary>
        private static EcoModConfig conf = null;

        public static EcoModConfig getConf()
        {
            if (BigShovelItem.conf != null) return BigShovelItem.conf;

            // Reached only on the first call. Each GetConfig below passes a key with the same
            // default used at the place it is read, so the item's keys are touched before any
            // property reads them.
            BigShovelItem.conf = new EcoModConfig("BigShovel", "BigShovel");
            BigShovelItem.conf.GetConfig("CaloriesBurn", 20f);
            BigShovelItem.conf.GetConfig("Durability", 100f);
            BigShovelItem.conf.GetConfig("FullRepairAmount", 20);
            return BigShovelItem.conf;
        }

        public override string FriendlyName
        {
            get { return "Big Shovel"; }
        }

        /// <summary>
        /// Read once, when the type is initialized. A temporary BigShovelItem is created only to
        /// supply the UI link, and the calorie value scales with ShovelEfficiencySkill.
        /// </summary>
        private static SkillModifiedValue caloriesBurn = ToolItem.CreateCalorieValue(getConf().GetConfig("CaloriesBurn", 20f), typeof(ShovelEfficiencySkill), typeof(BigShovelItem), new BigShovelItem().UILink());
        public override IDynamicValue CaloriesBurn { get { return BigShovelItem.caloriesBurn; } }

        /// <summary>
        /// This is the inverse of the configured durability. The default of 100 gives a rate of 1,
        /// and a Durability of 200 gives 0.5.
        /// </summary>
        public override float DurabilityRate { get { return 100f / BigShovelItem.getConf().GetConfig("Durability", 100f); } }
        public override Item RepairItem { get { return Item.Get<IronIngotItem>(); } }
        public override int FullRepairAmount { get { return BigShovelItem.getConf().GetConfig("FullRepairAmount", 20); } }
    }
}
