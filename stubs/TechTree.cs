// Stand-in for the game server's own tech tree, which the server compiles beside the mod: the
// items, table and skills that the mod's files name, kept plain.

namespace Eco.Mods.TechTree
{
    using Eco.Gameplay.Items;
    using Eco.Gameplay.Skills;

    public abstract class ShovelItem : ToolItem { }

    public class IronIngotItem : Item
    {
        public override string FriendlyName => "Iron Ingot";
    }

    public class BoardItem : Item
    {
        public override string FriendlyName => "Board";
    }

    public class AnvilObject { }

    public class MetalworkingSkill { }
    public class MetalworkingSpeedSkill { }
    public class ShovelEfficiencySkill { }

    public class MetalworkingEfficiencySkill
    {
        public static readonly SkillStrategy MultiplicativeStrategy = new();
    }
}
