/*
 * Static lookup tables that turn stored numeric codes into the names the editor shows: plain
 * string arrays for room flags, sector types, sizes, nations and climates, and arrays of Structs
 * records for metals, stones and gems. Nothing here is computed, and each array is read by
 * position, so an entry's index is its code. A new entry must therefore go where its code falls,
 * normally at the end, and removing or reordering one renames every stored value after it. Every
 * record is built with all numeric arguments 0 and the last argument null, so in these tables only
 * the names carry data.
 */
namespace Worldmancer2
{
    /// <summary>
    /// Name tables for the room and ore lists; each is in the order of its enum, since list
    /// indexes are stored as the values.
    /// </summary>
    public static class Constants
    {
        // One name per RoomFlags member, in declaration order
        public static string[] room_bits = new string[] {
            "DARK", "CAMP", "NOMOB", "INDOORS", "PEACEFUL", "SOUNDPROOF", "NOTRACK", "NOMAGIC",
            "TUNNEL", "PRIVATE", "GODROOM", "HOUSE", "HOUSE_CRASH", "ATRIUM", "OLC", "BFS_MARK",
            "NOMAGICTRANS", "DOCK", "NOT_USED_2", "FORGE", "BUILDABLE", "FLY_DESC", "SHOUTPROOF",
            "NOSUMMON", "NOMOBMOVE", "SEMI_DARK"
        };

        // SectorTypes order
        public static string[] sector_types = new string[] {
            "Inside", "City", "Field", "Forest", "Hills", "Mountain", "Water (swim)",
            "Water (no swim)", "Flying", "Underwater"
        };

        // The combo index is size + 1, so "None" (SIZE_NONE, -1) comes first
        public static string[] sizes = new string[] {
            "None", "Microscopic", "Tiny", "Diminutive", "Small", "Medium", "Large", "Huge",
            "Gargantuan"
        };

        // Nations order
        public static string[] nations = new string[] {
            "None", "Alor", "Gaeron", "High Elf", "Dark Elf", "Dwarf", "Orc", "Fabled", "Imp",
            "Sea Elf", "Morkoth"
        };

        /// <summary>
        /// Climate names by stored value: 0 shows as "None", 1 as "Temperate", and so on up to 4
        /// for "Tropical". A value outside 0 to 4 has no name in this table.
        /// </summary>
        public static string[] climate = new string[] {
            "None", "Temperate", "Arctic", "Desert", "Tropical"
        };

        // Metals order
        public static Structs.metal_type[] metals = new Structs.metal_type[] {
            new Structs.metal_type(0, 0, 0, 0, "gold", null),
            new Structs.metal_type(0, 0, 0, 0, "silver", null),
            new Structs.metal_type(0, 0, 0, 0, "bronze", null),
            new Structs.metal_type(0, 0, 0, 0, "iron", null),
            new Structs.metal_type(0, 0, 0, 0, "steel", null),
            new Structs.metal_type(0, 0, 0, 0, "shadowsteel", null),
            new Structs.metal_type(0, 0, 0, 0, "mithril", null),
            new Structs.metal_type(0, 0, 0, 0, "adamantite", null),
            new Structs.metal_type(0, 0, 0, 0, "crystal irre", null),
            new Structs.metal_type(0, 0, 0, 0, "copper", null),
            new Structs.metal_type(0, 0, 0, 0, "zinc", null),
            new Structs.metal_type(0, 0, 0, 0, "tin", null),
            new Structs.metal_type(0, 0, 0, 0, "brass", null),
            new Structs.metal_type(0, 0, 0, 0, "lead", null),
            new Structs.metal_type(0, 0, 0, 0, "platinum", null),
            new Structs.metal_type(0, 0, 0, 0, "pewter", null),
            new Structs.metal_type(0, 0, 0, 0, "elven steel", null),
            new Structs.metal_type(0, 0, 0, 0, "dwarven steel", null),
            new Structs.metal_type(0, 0, 0, 0, "fabled silver", null)
        };

        // Stones order
        public static Structs.stone_type[] stones = new Structs.stone_type[] {
            new Structs.stone_type(0, 0, 0, 0, "granite", null),
            new Structs.stone_type(0, 0, 0, 0, "obsidian", null),
            new Structs.stone_type(0, 0, 0, 0, "limestone", null),
            new Structs.stone_type(0, 0, 0, 0, "sandstone", null),
            new Structs.stone_type(0, 0, 0, 0, "feldspar", null),
            new Structs.stone_type(0, 0, 0, 0, "clay", null),
            new Structs.stone_type(0, 0, 0, 0, "coal", null),
            new Structs.stone_type(0, 0, 0, 0, "marble", null),
            new Structs.stone_type(0, 0, 0, 0, "quartz", null),
            new Structs.stone_type(0, 0, 0, 0, "flint", null),
            new Structs.stone_type(0, 0, 0, 0, "pyrite", null),
            new Structs.stone_type(0, 0, 0, 0, "basalt", null),
            new Structs.stone_type(0, 0, 0, 0, "pumice", null),
            new Structs.stone_type(0, 0, 0, 0, "slate", null),
            new Structs.stone_type(0, 0, 0, 0, "petrified wood", null)
        };

        /// <summary>
        /// Gem records take the name as the second constructor argument, while metal and stone
        /// records take it as the fifth. As with the other tables, a gem's code is its index, so
        /// ruby is 0 and amethyst 4; inserting a gem ahead of another shifts every later code.
        /// </summary>
        public static Structs.gem_type[] gems = new Structs.gem_type[] {
            new Structs.gem_type(0, "ruby", 0, 0, null),
            new Structs.gem_type(0, "sapphire", 0, 0, null),
            new Structs.gem_type(0, "emerald", 0, 0, null),
            new Structs.gem_type(0, "diamond", 0, 0, null),
            new Structs.gem_type(0, "amethyst", 0, 0, null)
        };
    }
}
