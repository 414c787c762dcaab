/*
 * Shared numeric codes for the world editor's data: material and item kinds, creature, object and
 * room attributes, wire message codes and editor UI states. Many enums number their members from
 * zero in sequence and end with a NUM_, MAX_ or similar member one past the highest ordinary
 * value, which can size arrays or bound loops. WearFlags, RoomFlags and ExitFlags instead hold
 * powers of two meant to be combined with bitwise operators. ObjExtraFlags and MobFlags are
 * ordinals reaching 127, too high to be single bits of a 64-bit integer. Several enums reuse the
 * race order at a fixed offset, and others list stats or directions in a different order.
 */
namespace Worldmancer2
{
	/// <summary>
	/// Ordinals 0 to 11; NUM_LEATHERS, 12, is one past the last and is not a leather itself.
	/// </summary>
	public enum Leathers
	{
		LEATHER_LEATHER = 0,
		LEATHER_HIDE = 1,
		LEATHER_CATTLEHIDE = 2,
		LEATHER_DEERSKIN = 3,
		LEATHER_SUEDE = 4,
		LEATHER_BUCKSKIN = 5,
		LEATHER_SHAGREEN = 6,
		LEATHER_SHARKSKIN = 7,
		LEATHER_SLINK = 8,
		LEATHER_SNAKESKIN = 9,
		LEATHER_CROCODILE = 10,
		LEATHER_DRAGONHIDE = 11,
		NUM_LEATHERS = 12
	}

	/// <summary>
	/// MATERIAL_NONE takes 0, the default for an unset value, so NUM_MATERIALS (7) counts it with
	/// the six real materials. The metal, stone and gem codes here (4, 5, 6) differ from the
	/// matching Ores codes (1, 2, 3), so one cannot be cast to the other.
	/// </summary>
	public enum Materials
	{
		MATERIAL_NONE = 0,
		MATERIAL_LEATHER = 1,
		MATERIAL_WOOD = 2,
		MATERIAL_BONE = 3,
		MATERIAL_METAL = 4,
		MATERIAL_STONE = 5,
		MATERIAL_GEM = 6,
		NUM_MATERIALS = 7
	}

	/// <summary>
	/// NUM_METALS is 19, one past METAL_FABLED_SILVER. Values are explicit, so inserting a metal
	/// mid-list means renumbering every later member by hand.
	/// </summary>
	public enum Metals
	{
		METAL_GOLD = 0,
		METAL_SILVER = 1,
		METAL_BRONZE = 2,
		METAL_IRON = 3,
		METAL_STEEL = 4,
		METAL_SHADOWSTEEL = 5,
		METAL_MITHRIL = 6,
		METAL_ADAMANTITE = 7,
		METAL_CRYSTALIRRE = 8,
		METAL_COPPER = 9,
		METAL_ZINC = 10,
		METAL_TIN = 11,
		METAL_BRASS = 12,
		METAL_LEAD = 13,
		METAL_PLATINUM = 14,
		METAL_PEWTER = 15,
		METAL_ELVEN_STEEL = 16,
		METAL_DWARVEN_STEEL = 17,
		METAL_FABLED_SILVER= 18,
		NUM_METALS = 19
	}

	/// <summary>
	/// ORE_NONE is 0 and counted in NUM_ORES, so only 1 to 3 name an actual ore kind.
	/// </summary>
	public enum Ores
	{
		ORE_NONE = 0,
		ORE_METAL = 1,
		ORE_STONE = 2,
		ORE_GEM = 3,
		NUM_ORES = 4
	}

	/// <summary>
	/// Fifteen ordinals, 0 to 14, bounded by NUM_STONES.
	/// </summary>
	public enum Stones
	{
		STONE_GRANITE = 0,
		STONE_OBSIDIAN = 1,
		STONE_LIMESTONE = 2,
		STONE_SANDSTONE = 3,
		STONE_FELDSPAR = 4,
		STONE_CLAY = 5,
		STONE_COAL = 6,
		STONE_MARBLE = 7,
		STONE_QUARTZ = 8,
		STONE_FLINT = 9,
		STONE_PYRITE = 10,
		STONE_BASALT = 11,
		STONE_PUMICE = 12,
		STONE_SLATE = 13,
		STONE_PETR_WOOD = 14,
		NUM_STONES = 15
	}

	/// <summary>
	/// Twenty-three ordinals; NUM_WOODS (23) follows WOOD_MAHOGANY (22).
	/// </summary>
	public enum Woods
	{
		WOOD_MAPLE = 0,
		WOOD_BIRCH = 1,
		WOOD_BEECH = 2,
		WOOD_OAK = 3,
		WOOD_REDWOOD = 4,
		WOOD_ASH = 5,
		WOOD_CEDAR = 6,
		WOOD_CHERRY = 7,
		WOOD_CHESTNUT = 8,
		WOOD_ELM = 9,
		WOOD_FIR = 10,
		WOOD_HEMLOCK = 11,
		WOOD_HICKORY = 12,
		WOOD_POPLAR = 13,
		WOOD_SPRUCE = 14,
		WOOD_SYCAMORE = 15,
		WOOD_WALNUT = 16,
		WOOD_WILLOW = 17,
		WOOD_YEW = 18,
		WOOD_IRONWOOD = 19,
		WOOD_STEELWOOD = 20,
		WOOD_PINE = 21,
		WOOD_MAHOGANY = 22,
		
		NUM_WOODS = 23
	}

	/// <summary>
	/// MAX_WEAPON_CLASS is 13, a count rather than a valid class. For CLASS_SWORD through
	/// CLASS_EXOTIC, adding 528 gives the WeaponSkills member of the same name, e.g. CLASS_SPEAR 5
	/// + 528 = 533 = SKILL_SPEAR; CLASS_GLOVE, 12, lines up numerically with SKILL_UNARMED, 540.
	/// </summary>
	public enum WeaponClasses
	{
		CLASS_SWORD = 0,
		CLASS_AXE = 1,
		CLASS_MACE = 2,
		CLASS_DAGGER = 3,
		CLASS_HAMMER = 4,
		CLASS_SPEAR = 5,
		CLASS_WHIP = 6,
		CLASS_CLAW = 7,
		CLASS_STAFF = 8,
		CLASS_POLEARM = 9,
		CLASS_CLUB = 10,
		CLASS_EXOTIC = 11,
		CLASS_GLOVE = 12,
		MAX_WEAPON_CLASS = 13
	}

	/// <summary>
	/// Values run 0 to 63 without gaps, then jump to APPLY_NOTHING at 75, so there is no count
	/// member and a table indexed by modifier needs 76 slots to reach APPLY_NOTHING. APPLY_STR to
	/// APPLY_CHA use a different stat order than Stats: APPLY_CON is 5 while STAT_CON is 2.
	/// </summary>
	public enum ObjModifiers
	{
		APPLY_NONE = 0,
		APPLY_STR = 1,
		APPLY_DEX = 2,
		APPLY_INT = 3,
		APPLY_WIS = 4,
		APPLY_CON = 5,
		APPLY_CHA = 6,
		APPLY_CLASS = 7,
		APPLY_LEVEL = 8,
		APPLY_AGE = 9,
		APPLY_CHAR_WEIGHT = 10,
		APPLY_CHAR_HEIGHT = 11,
		APPLY_MANA = 12,
		APPLY_HIT = 13,
		APPLY_MOVE = 14,
		APPLY_GOLD = 15,
		APPLY_EXP = 16,
		APPLY_AC = 17,
		APPLY_HITROLL = 18,
		APPLY_DAMROLL = 19,
		APPLY_SAVING_PARA = 20,
		APPLY_SAVING_ROD = 21,
		APPLY_SAVING_PETRI = 22,
		APPLY_SAVING_BREATH = 23,
		APPLY_SAVING_SPELL = 24,
		APPLY_FIRERES = 25,
		APPLY_WATERRES = 26,
		APPLY_EARTHRES = 27,
		APPLY_AIRRES = 28,
		APPLY_ELECRES = 29,
		APPLY_HOLYRES = 30,
		APPLY_SHADOWRES = 31,
		APPLY_COLDRES = 32,
		APPLY_AFFLICTRES = 33,
		APPLY_TEMPRACE = 34,
		/// <summary>
		/// From here through APPLY_ANIMAL_SLAY each value is the RaceTypes value plus 35, e.g.
		/// RACE_OGRE 13 + 35 = 48; APPLY_PLANT_SLAY (53) breaks the pattern, since RACE_PLANT is
		/// 20.
		/// </summary>
		APPLY_HUMAN_SLAY = 35,
		APPLY_HALFELF_SLAY = 36,
		APPLY_HIGHELF_SLAY = 37,
		APPLY_WILDELF_SLAY = 38,
		APPLY_DWARF_SLAY = 39,
		APPLY_HALFLING_SLAY = 40,
		APPLY_SPRITE_SLAY = 41,
		APPLY_CENTAUR_SLAY = 42,
		APPLY_SEAELF_SLAY = 43,
		APPLY_DARKELF_SLAY = 44,
		APPLY_GOBLIN_SLAY = 45,
		APPLY_MORKOTH_SLAY = 46,
		APPLY_IMP_SLAY = 47,
		APPLY_OGRE_SLAY = 48,
		APPLY_ORC_SLAY = 49,
		APPLY_DEMON_SLAY = 50,
		APPLY_MONSTER_SLAY = 51,
		APPLY_ANIMAL_SLAY = 52,
		APPLY_PLANT_SLAY = 53,
		APPLY_DRAGON_SLAY = 54,
		APPLY_SIZE = 55,
		APPLY_FIRE_DAM = 56,
		APPLY_WATER_DAM = 57,
		APPLY_EARTH_DAM = 58,
		APPLY_AIR_DAM = 59,
		APPLY_ELEC_DAM = 60,
		APPLY_HOLY_DAM = 61,
		APPLY_SHADOW_DAM = 62,
		APPLY_COLD_DAM = 63,
		APPLY_NOTHING = 75
	}

	/// <summary>
	/// Independent array lengths grouped in one enum, not a sequence. NUM_OBJ_VAL_POSITIONS and
	/// NUM_MAT_VAL_POSITIONS are both 7, so they compare equal and Enum.GetName or ToString on 7
	/// may return either name.
	/// </summary>
	public enum ObjValueArraySizes
	{
		NUM_OBJ_VAL_POSITIONS = 7,
		NUM_MAT_VAL_POSITIONS = 7,
		NUM_TRAP_VAL_POSITIONS = 8,
		MAX_OBJ_QUEST_VARS = 4,
		NUM_OBJ_POISON_VAL_POSITIONS = 4,
		NUM_OBJ_BONUS_VAL_POSITIONS = 3,
		MAX_SHIP_ROOMS = 20
	}

	/// <summary>
	/// Twenty ordinals, 0 to 19, with no count member; the count must come from the Enum class or a
	/// literal 20.
	/// </summary>
	public enum LiquidTypes
	{
		LIQ_WATER = 0,
		LIQ_BEER = 1,
		LIQ_WINE = 2,
		LIQ_ALE = 3,
		LIQ_DARKALE = 4,
		LIQ_WHISKY = 5,
		LIQ_LEMONADE = 6,
		LIQ_FIREBRT = 7,
		LIQ_LOCALSPC = 8,
		LIQ_SLIME = 9,
		LIQ_MILK = 10,
		LIQ_TEA = 11,
		LIQ_COFFE = 12,
		LIQ_BLOOD = 13,
		LIQ_SALTWATER = 14,
		LIQ_CLEARWATER = 15,
		LIQ_JUICE = 16,
		LIQ_SYRUP = 17,
		LIQ_MUCUS = 18,
		LIQ_CIDER = 19
	}

	/// <summary>
	/// SIZE_NONE is -1, outside the range 0 to 7 used by the other sizes, so it cannot index an
	/// array of NUM_SIZES entries. Values rise with size, so SIZE_LARGE &gt; SIZE_MEDIUM holds.
	/// </summary>
	public enum Sizes
	{
		SIZE_NONE = -1,
		SIZE_MICROSCOPIC = 0,
		SIZE_TINY = 1,
		SIZE_DIMINUTIVE = 2,
		SIZE_SMALL = 3,
		SIZE_MEDIUM = 4,
		SIZE_LARGE = 5,
		SIZE_HUGE = 6,
		SIZE_GARGANTUAN = 7,
		NUM_SIZES = 8
	}

	/// <summary>
	/// The count member here is SHIELD_TYPES, 4, not a NUM_ name.
	/// </summary>
	public enum ShieldTypes
	{
		SHIELD_BUCKLER = 0,
		SHIELD_SMALL = 1,
		SHIELD_MEDIUM = 2,
		SHIELD_TOWER = 3,
		SHIELD_TYPES = 4
	}

	public enum ShipTypes
	{
		SHIP_LONGBOAT = 0,
		SHIP_COG = 1,
		SHIP_BERGANTIN = 2,
		SHIP_CARAVEL = 3,
		SHIP_CARRACK = 4,
		SHIP_NAO = 5,
		SHIP_GALLEON = 6,
		NUM_SHIPS = 7
	}

	/// <summary>
	/// WATER_NONE is 0 and there is no count member; the other values rise from pond to ocean.
	/// </summary>
	public enum WaterTypes
	{
		WATER_NONE = 0,
		WATER_POND = 1,
		WATER_STREAM = 2,
		WATER_RIVER = 3,
		WATER_LAKE = 4,
		WATER_BAY = 5,
		WATER_OCEAN = 6
	}

	/// <summary>
	/// No explicit values, so C# numbers them 0 to 3 in declaration order; Success is 0 and thus
	/// the default value of an uninitialized LoadCodes.
	/// </summary>
	public enum LoadCodes
	{
		Success,
		Failure,
		AlreadyLoaded,
		NeedAnotherZone
	}

	/// <summary>
	/// RACE_UNDEFINED is -1, outside the 0 to 27 range that NUM_RACES (28) bounds. The order of
	/// RACE_HUMAN onward is reused at fixed offsets by the slay modifiers, the MobFlags aggression
	/// flags and the ObjExtraFlags anti-race flags.
	/// </summary>
	public enum RaceTypes
	{
		RACE_UNDEFINED = -1,
		RACE_HUMAN = 0,
		RACE_HALFELF = 1,
		RACE_HIGHELF = 2,
		RACE_WILDELF = 3,
		RACE_DWARF = 4,
		RACE_HALFLING = 5,
		RACE_SPRITE = 6,
		RACE_CENTAUR = 7,
		RACE_SEAELF = 8,
		RACE_DARKELF = 9,
		RACE_GOBLIN = 10,
		RACE_MORKOTH = 11,
		RACE_IMP = 12,
		RACE_OGRE = 13,
		RACE_ORC = 14,
		RACE_DEMON = 15,
		RACE_MONSTER = 16,
		RACE_ANIMAL = 17,
		RACE_UNDEAD = 18,
		RACE_HUMANOID = 19,
		RACE_PLANT = 20,
		RACE_ELEMENTAL = 21,
		RACE_RED_DRAGON = 22,
		RACE_BLUE_DRAGON = 23,
		RACE_GREEN_DRAGON = 24,
		RACE_WHITE_DRAGON = 25,
		RACE_BLACK_DRAGON = 26,
		RACE_CONSTRUCT = 27,
		NUM_RACES = 28
	}

	/// <summary>
	/// Ten ordinals with no count member.
	/// </summary>
	public enum UndeadTypes
	{
		UNDEAD_SKELETON = 0,
		UNDEAD_ZOMBIE = 1,
		UNDEAD_GIANT_SKE = 2,
		UNDEAD_WIGHT = 3,
		UNDEAD_GHOUL = 4,
		UNDEAD_PHANTOM = 5,
		UNDEAD_WRAITH = 6,
		UNDEAD_BANSHEE = 7,
		UNDEAD_DEATH_KNIGHT = 8,
		UNDEAD_LICH = 9
	}

	/// <summary>
	/// Ordinals, not masks: values go up to 127 and jump from MOB_BLOCK_ALL (73) to MOB_CONSUMER
	/// (126).
	/// </summary>
	public enum MobFlags
	{
		MOB_SPEC = 0,
		MOB_SENTINEL = 1,
		MOB_SCAVENGER = 2,
		MOB_FOOD_SCAVENGER = 3,
		MOB_AWARE = 4,
		MOB_AGGRESSIVE = 5,
		MOB_STAY_ZONE = 6,
		MOB_WIMPY = 7,
		MOB_AGGR_EVIL = 8,
		MOB_AGGR_GOOD = 9,	
		MOB_AGGR_NEUTRAL = 10,
		MOB_NOMEMORY = 11,
		MOB_HELPER = 12,
		MOB_NOCHARM = 13,
		MOB_NOSUMMON = 14,
		MOB_NOSLEEP = 15,
		MOB_NOBASH = 16,
		MOB_NOBLIND = 17,
		MOB_MOUNTABLE = 18,
		/// <summary>
		/// From here through MOB_AGGR_DEMON each value is the RaceTypes value plus 19, e.g.
		/// RACE_DWARF 4 + 19 = 23 = MOB_AGGR_DWARF.
		/// </summary>
		MOB_AGGR_HUMAN = 19,
		MOB_AGGR_HALFELF = 20,
		MOB_AGGR_HIGHELF = 21,
		MOB_AGGR_WILDELF = 22,
		MOB_AGGR_DWARF = 23,
		MOB_AGGR_HALFLING = 24,
		MOB_AGGR_SPRITE = 25,
		MOB_AGGR_CENTAUR = 26,
		MOB_AGGR_SEAELF = 27,
		MOB_AGGR_DARKELF = 28,
		MOB_AGGR_GOBLIN = 29,
		MOB_AGGR_MORKOTH = 30,
		MOB_AGGR_IMP = 31,
		MOB_AGGR_OGRE = 32,
		MOB_AGGR_ORC = 33, 
		MOB_AGGR_DEMON = 34,
		MOB_PASSIVE = 35,
		MOB_ACTIVE = 36,
		MOB_TRAINER = 37,
		MOB_THIEF = 38, 
		MOB_PALADIN_TRAINER = 39,
		MOB_CLERIC_TRAINER = 40,
		MOB_DRUID_TRAINER = 41,
		MOB_SORC_TRAINER = 42,
		MOB_SUMMONER_TRAINER = 43,
		MOB_NECRO_TRAINER = 44,
		MOB_ROGUE_TRAINER = 45,
		MOB_MYSTIC_TRAINER = 46,
		MOB_BARD_TRAINER = 47,
		MOB_PSI_TRAINER = 48,
		MOB_DK_TRAINER = 49,
		MOB_MOVE_GROUPED = 50,
		MOB_NO_COMBAT_CAST = 51, 
		MOB_NO_STANDARD_AI = 52,
		MOB_NOCONFUSE = 53,
		MOB_QUEST_GIVER = 54,
		MOB_CITIZEN = 55,
		MOB_TOWN_GUARD = 56,
		MOB_NOANIMATE = 57,
		MOB_RANDOM_TRADER = 58,
		MOB_SHOPKEEPER = 59,
		MOB_SAVE_MOB = 60,
		MOB_STATIONARY = 61,
		MOB_MOVE_TALKING = 62,
		MOB_NO_ALIGN_SHIFT = 63,
		/// <summary>
		/// The block flags run west, east, north, south, up, down, unlike Dirs, so MOB_BLOCK_WEST
		/// minus 64 is 0 while Dirs.WEST is 3.
		/// </summary>
		MOB_BLOCK_WEST = 64,
		MOB_BLOCK_EAST = 65,
		MOB_BLOCK_NORTH = 66,
		MOB_BLOCK_SOUTH = 67,
		MOB_BLOCK_UP = 68,
		MOB_BLOCK_DOWN = 69, 
		MOB_WILL_TRACK = 70,
		MOB_NO_OPEN = 71,
		MOB_JOB_MOB = 72,
		MOB_BLOCK_ALL = 73,
		MOB_CONSUMER = 126,
		MOB_BOUNTY = 127
	}

	/// <summary>
	/// Contiguous from 528 to 540, in the same order as WeaponClasses.
	/// </summary>
	public enum WeaponSkills
	{
		SKILL_SWORD = 528,
		SKILL_AXE = 529,
		SKILL_MACE = 530,
		SKILL_DAGGER = 531,
		SKILL_HAMMER = 532,
		SKILL_SPEAR = 533,
		SKILL_WHIP = 534,
		SKILL_CLAW = 535,
		SKILL_STAFF = 536,
		SKILL_POLEARM = 537,
		SKILL_CLUB = 538,
		SKILL_EXOTIC = 539,
		SKILL_UNARMED = 540
	}

	public enum WeaponVariances
	{
		WEAPON_ANY_VARIANCE = 0,
		WEAPON_LOW_VARIANCE = 1,
		WEAPON_HIGH_VARIANCE =2
	}

	/// <summary>
	/// Each value is a distinct power of two, bit 0 for ITEM_WEAR_TAKE up to bit 20 for
	/// ITEM_WEAR_SYMBOL, so wear options combine with |, e.g. TAKE | WIELD = 1 + 8192 = 8193, and
	/// are tested with &amp;. The enum lacks the Flags attribute, so ToString on such a combination
	/// prints the number rather than the names.
	/// </summary>
	public enum WearFlags
	{
		ITEM_WEAR_TAKE = 1,
		ITEM_WEAR_FINGER = 2,
		ITEM_WEAR_NECK = 4,
		ITEM_WEAR_BODY = 8,
		ITEM_WEAR_HEAD = 16,
		ITEM_WEAR_LEGS = 32,
		ITEM_WEAR_FEET = 64,
		ITEM_WEAR_HANDS = 128,
		ITEM_WEAR_ARMS = 256,
		ITEM_WEAR_SHIELD = 512,
		ITEM_WEAR_ABOUT = 1024,
		ITEM_WEAR_WAIST = 2048,
		ITEM_WEAR_WRIST = 4096,
		ITEM_WEAR_WIELD = 8192,
		ITEM_WEAR_HOLD = 16384,
		ITEM_WEAR_QUIVER = 32768,
		ITEM_WEAR_QCASE = 65536,
		ITEM_WEAR_EAR = 131072,
		ITEM_WEAR_BACKPACK = 262144,
		ITEM_WEAR_BARDING = 524288,
		ITEM_WEAR_SYMBOL = 1048576
	}

	/// <summary>
	/// Ordinal slots 0 to 41 with NUM_WEARS (42) as the count; they are positions, not WearFlags
	/// bits: WEAR_FINGER_R is 1 while ITEM_WEAR_FINGER is 2.
	/// </summary>
	public enum WearPositions
	{
		WEAR_LIGHT = 0,
		WEAR_FINGER_R = 1,
		WEAR_FINGER_L = 2,
		WEAR_NECK_1 = 3,
		WEAR_NECK_2 = 4,
		WEAR_BODY = 5,
		WEAR_HEAD = 6,
		WEAR_LEGS = 7,
		WEAR_FEET = 8,
		WEAR_HANDS = 9,
		WEAR_ARMS = 10,
		WEAR_SHIELD = 11,
		WEAR_ABOUT = 12,
		WEAR_WAIST = 13,
		WEAR_WRIST_R = 14,
		WEAR_WRIST_L = 15,
		WEAR_WIELD = 16,
		WEAR_HOLD = 17,
		WEAR_DUAL_WIELD = 18,
		WEAR_TWO_HANDED = 19,
		WEAR_QUIVER = 20,
		WEAR_QCASE = 21,
		WEAR_EAR_R = 22,
		WEAR_EAR_L = 23,
		WEAR_BACKPACK = 24,
		WEAR_BARDING = 25,
		WEAR_LHIP_SHEATH = 26,
		WEAR_RHIP_SHEATH = 27,
		WEAR_BACK_SHEATH = 28,
		WEAR_POUCH_1 = 29,
		WEAR_POUCH_2 = 30,
		WEAR_POUCH_3 = 31,
		WEAR_SYMBOL_1 = 32,
		WEAR_SYMBOL_2 = 33,
		WEAR_SYMBOL_3 = 34,
		WEAR_SYMBOL_4 = 35,
		WEAR_SYMBOL_5 = 36,
		WEAR_SYMBOL_6 = 37,
		WEAR_SYMBOL_7 = 38,
		WEAR_SYMBOL_8 = 39,
		WEAR_SHIELD_SHEATH = 40,
		WEAR_BOW_SHEATH = 41,
		NUM_WEARS = 42
	}

	/// <summary>
	/// Ten ordinals, 0 to 9, with no count member.
	/// </summary>
	public enum SectorTypes
	{
		SECT_INSIDE = 0,
		SECT_CITY = 1,
		SECT_FIELD = 2,
		SECT_FOREST = 3,
		SECT_HILLS = 4,
		SECT_MOUNTAIN = 5,
		SECT_WATER_SWIM = 6,
		SECT_WATER_NOSWIM = 7,
		SECT_FLYING = 8,
		SECT_UNDERWATER = 9
	}

	public enum Sexes
	{
		SEX_NEUTRAL = 0,
		SEX_MALE = 1,
		SEX_FEMALE = 2
	}
	/// <summary>
	/// Order is STR, DEX, CON, INT, WIS, CHA, unlike ObjModifiers, so a modifier code minus 1
	/// matches a stat index only for STR and DEX; APPLY_INT 3 minus 1 gives 2, which is STAT_CON.
	/// </summary>
	public enum Stats
	{
		STAT_STR = 0,
		STAT_DEX = 1,
		STAT_CON = 2,
		STAT_INT = 3,
		STAT_WIS = 4,
		STAT_CHA = 5,
		MAX_STATS = 6
	}

	/// <summary>
	/// Ordinals up to 127, like MobFlags, not bit masks; the ITEM_NOT_USED entries still hold their
	/// numbers.
	/// </summary>
	public enum ObjExtraFlags
	{
		ITEM_GLOW = 0,
		ITEM_HUM = 1,
		ITEM_NORENT = 2,
		ITEM_NOINVIS = 3,
		ITEM_INVISIBLE = 4,
		ITEM_MAGIC = 5,
		ITEM_NODROP = 6,
		ITEM_BLESS = 7,
		ITEM_ANTI_GOOD = 8,
		ITEM_ANTI_EVIL = 9,
		ITEM_ANTI_NEUTRAL = 10,
		ITEM_ANTI_WARRIOR = 11,
		ITEM_ANTI_RANGER = 12,
		ITEM_ANTI_PALADIN = 13,
		ITEM_ANTI_CLERIC = 14,
		ITEM_ANTI_DRUID = 15,
		ITEM_ANTI_SORCERER = 16,
		ITEM_ANTI_SUMMONER = 17,
		ITEM_ANTI_NECROMANCER = 18,
		ITEM_ANTI_ROGUE = 19,
		ITEM_ANTI_MYSTIC = 20,
		ITEM_ANTI_BARD = 21,
		ITEM_ANTI_PSIONICIST = 22,
		ITEM_ANTI_DEMON_KNIGHT = 23,
		ITEM_NOSELL = 24,
		ITEM_NOT_USED1 = 25,
		ITEM_BOW = 26,
		ITEM_ARROW = 27,
		ITEM_CROSSBOW = 28,
		ITEM_QUARREL = 29,
		ITEM_QUARRELCASE = 30,
		ITEM_QUIVER = 31,
		ITEM_SLING = 32,
		ITEM_SLINGSTONE = 33,
		/// <summary>
		/// Through ITEM_ANTI_ORC each value is the RaceTypes value plus 34, e.g. RACE_GOBLIN 10 +
		/// 34 = 44.
		/// </summary>
		ITEM_ANTI_HUMAN = 34,
		ITEM_ANTI_HALFELF = 35,
		ITEM_ANTI_HIGHELF = 36,
		ITEM_ANTI_WILDELF = 37,
		ITEM_ANTI_DWARF = 38,
		ITEM_ANTI_HALFLING = 39,
		ITEM_ANTI_SPRITE = 40,
		ITEM_ANTI_CENTAUR = 41,
		ITEM_ANTI_SEAELF = 42,
		ITEM_ANTI_DARKELF = 43,
		ITEM_ANTI_GOBLIN = 44,
		ITEM_ANTI_MORKOTH = 45,
		ITEM_ANTI_IMP = 46,
		ITEM_ANTI_OGRE = 47,
		ITEM_ANTI_ORC = 48,
		ITEM_HIDE = 49,
		ITEM_HOLY_AVENGER = 50,
		ITEM_HIDDEN_BARELY = 51,
		ITEM_NOT_USED2 = 52,
		ITEM_NOT_USED3 = 53,
		ITEM_NOT_USED4 = 54,
		ITEM_NOT_USED5 = 55,
		ITEM_NOT_USED6 = 56,
		ITEM_NOT_USED7 = 57,
		ITEM_NOT_USED8 = 58,
		ITEM_NOT_USED9 = 59,
		ITEM_BELT_POUCH = 60,
		ITEM_HIDDEN = 61,
		ITEM_ANTI_LOCATE = 62,
		ITEM_BRIGHT = 63,
		ITEM_SAVE_OBJECT = 64,
		ITEM_NOT_USED10 = 65,
		ITEM_NOT_USED11 = 66,
		ITEM_NOT_USED12 = 67,
		ITEM_NOT_USED13 = 68,
		ITEM_PICKAXE = 69,
		ITEM_CAN_BE_TRADED = 70,
		ITEM_SMELT_OVEN = 71,
		ITEM_SHIP_WHEEL = 72,
		ITEM_KEYRING = 73,
		/// <summary>
		/// Same west, east, north, south, up, down order as the MobFlags block entries, which
		/// differs from Dirs.
		/// </summary>
		ITEM_BLOCK_WEST = 74,
		ITEM_BLOCK_EAST = 75,
		ITEM_BLOCK_NORTH = 76,
		ITEM_BLOCK_SOUTH = 77,
		ITEM_BLOCK_UP = 78,
		ITEM_BLOCK_DOWN = 79,
		ITEM_NO_TELEPORT = 80,
		ITEM_OWN_SINGLE = 81,
		ITEM_BURIED = 82,
		ITEM_COOKING_FIRE = 83,
		ITEM_BLOCK_ALL = 84,
		ITEM_NPC_CORPSE = 125,
		ITEM_PC_CORPSE = 126,
		ITEM_UNIQUE_SAVE = 127
	}

	/// <summary>
	/// Powers of two from bit 0 to bit 25, combined with | and tested with &amp;; the highest,
	/// 33554432, fits in the default int underlying type.
	/// </summary>
	public enum RoomFlags
	{
		ROOM_DARK = 1,  			/* dark								*/
		ROOM_CAMP = 2,  			/* camp								*/
		ROOM_NOMOB = 4,  			/* MOBs not allowed 				*/
		ROOM_INDOORS = 8,  			/* room is indoors 					*/
		ROOM_PEACEFUL = 16,  		/* no combat actions 				*/
		ROOM_SOUNDPROOF = 32,  		/* no softshouts 					*/
		ROOM_NOTRACK = 64,  		/* room is untrackable 				*/
		ROOM_NOMAGIC = 128,  		/* room is antimagic 				*/
		ROOM_TUNNEL = 256,  		/* too small a tunnel to hold many 	*/
		ROOM_PRIVATE = 512,  		/* Can't teleport in 				*/
		ROOM_GODROOM = 1024,  		/* LVL_GOD+ only allowed 			*/
		ROOM_HOUSE = 2048,  		/* (R) Room is a house 				*/
		ROOM_HOUSE_CRASH = 4096,  	/* (R) House needs saving 			*/
		ROOM_ATRIUM = 8192,  		/* (R) The door to a house 			*/
		ROOM_OLC = 16384,  			/* (R) Modifyable/!compress 		*/
		ROOM_BFS_MARK = 32768,  	/* (R) breath-first srch mrk 		*/
		ROOM_NOMAGICTRANS = 65536,  /* NO magic transport (recall, gate, teleport)	*/
		ROOM_DOCK = 131072,  		/* A Dock 							*/
		ROOM_NOT_USED_2 = 262144,  /* Future use						*/
		ROOM_FORGE = 524288,  		/* A Forge 							*/
		ROOM_BUILDABLE = 1048576,  	/* You can build this room			*/
		ROOM_FLY_DESC = 2097152,  	/* Show a special fly desc			*/
		ROOM_SHOUTPROOF = 4194304,  /* No shouts 						*/
		ROOM_NOSUMMON = 8388608,  	/* No summons 						*/
		ROOM_NOMOBMOVE = 16777216,  /* Mobs can't open doors, etc		*/
		ROOM_SEMI_DARK = 33554432  	/* Dark during the night			*/
	}

	/// <summary>
	/// Backed by byte, so each code fits in one byte and casting between the two is lossless. A
	/// cast from a byte with no named member, such as 0x10, still yields a MsgCodes value, which
	/// Enum.IsDefined reports as undefined.
	/// </summary>
	public enum MsgCodes : byte
	{
		START_MSG = 0x02, // 2
		END_MSG = 0x03, // 3
		DISCONNECT = 0x04, // 4
		FILE_SERVER_HELLO = 0x05, // 5
		FILE_REQ = 0x06, // 6
		FILE_DATA_ACK = 0x07, // 7
		FILE_START = 0x08, // 8
		FILE_DATA = 0x09, // 9
		FILE_DONE = 0x0A, // 10
		FILE_CANCEL = 0x0B, // 11
		FILE_MD5 = 0x0C, // 12
		FILE_UP_TO_DATE = 0x0D, // 13
		FILE_UPDATE_AVAILABLE = 0x0E, // 14
		FILE_NOT_FOUND = 0x0F, // 15
		NONE = 0x20, // 32
		MAX_CODE = 0xFF // 255
	}
	
	/// <summary>
	/// SPEAK_COMMON takes 0 and there is no half-elf entry, so these values do not line up with
	/// RaceTypes: SPEAK_HIGHELF is 1 while RACE_HIGHELF is 2.
	/// </summary>
	public enum Languages
	{
		SPEAK_COMMON = 0,
		SPEAK_HIGHELF = 1,
		SPEAK_WILDELF = 2,
		SPEAK_DWARF = 3,
		SPEAK_HALFLING = 4,
		SPEAK_SPRITE = 5,
		SPEAK_CENTAUR = 6,
		SPEAK_SEAELF = 7,
		SPEAK_DARKELF = 8,
		SPEAK_GOBLIN = 9,
		SPEAK_MORKOTH = 10,
		SPEAK_IMP = 11,
		SPEAK_OGRE = 12,
		SPEAK_ORC = 13,
		SPEAK_DEMON = 14,
		SPEAK_SHADOWTONGUE = 15,
		SPEAK_FAE = 16,
		SPEAK_ANCIENT = 17,
		NUM_LANGUAGES = 18
	}
	
	/// <summary>
	/// NATION_NONE is 0 and counted in NUM_NATIONS (11).
	/// </summary>
	public enum Nations
	{
		NATION_NONE = 0,
		NATION_ALOR = 1,
		NATION_GAERON = 2,
		NATION_HIGHELF = 3,
		NATION_DARKELF = 4,
		NATION_DWARF = 5,
		NATION_ORC = 6,
		NATION_FABLED = 7,
		NATION_IMP = 8,
		NATION_SEAELF = 9,
		NATION_MORKOTH = 10,
		NUM_NATIONS = 11
	}
	
	/// <summary>
	/// START and END members alias real subraces to mark inclusive ranges: half runs 1 to 4 and
	/// wild 5 to 8, so value &gt;= SUB_WILD_START &amp;&amp; value &lt;= SUB_WILD_END includes
	/// SUB_LAPINE. Because names share values, ToString on 1 may print SUB_HALF_START or SUB_WILD.
	/// </summary>
	public enum SubraceTypes
	{
		SUB_NONE = 0,
		SUB_HALF_START = 1,
		SUB_WILD = 1,
		SUB_HIGH = 2,
		SUB_SEA = 3,
		SUB_DARK = 4,
		SUB_HALF_END = 4,
		SUB_WILD_START = 5,
		SUB_FERAL = 5,
		SUB_LUPINE = 6,
		SUB_VULPINE = 7,
		SUB_LAPINE = 8,
		SUB_WILD_END = 8,
		NUM_SUBRACES = 9
	}

	/// <summary>
	/// MAX_TRAP_ACTIVATORS is the count 4, not a valid activator.
	/// </summary>
	public enum TrapActivators
	{
		TRAP_IS_TRAP = 0,
		TRAP_UNLOCKED = 1,
		TRAP_OPENED = 2,
		TRAP_MOVED = 3,
		MAX_TRAP_ACTIVATORS = 4
	}

	/// <summary>
	/// Exit slots in room_data.dir_option, in the order DrawExits and DrawDoors read them.
	/// </summary>
	public enum Dirs
	{
		NORTH = 0,
		EAST = 1,
		SOUTH = 2,
		WEST = 3,
		UP = 4,
		DOWN = 5,
		/// <summary>
		/// NONE equals the number of real directions, so a loop from 0 while below NONE visits all
		/// six and stops before it.
		/// </summary>
		NONE = 6
	}

	public enum FormatFlags
	{
		FORMAT_INDENT = 0
	}

	/// <summary>
	/// None is 0, so a newly declared value of this type is None.
	/// </summary>
	public enum AreaDataType
	{
		None,
		Room,
		Obj,
		Mob
	}

	public enum Highlights
	{
		None,
		Sector,
		Climate,
		Nation,
		Size,
		MatchingFlag,
		UnfinishedRoom
	}

	/// <summary>
	/// The CreateExit members run north, south, east, west, up, down, unlike Dirs, so
	/// CreateExitSouth minus CreateExitNorth is 1 while Dirs.SOUTH is 2; mapping a mode to a
	/// direction needs a case per member.
	/// </summary>
	public enum EditModes
	{
		None,
		SelectFallToRoom,
		SelectFlyUpRoom,
		SelectFlyDownRoom,
		CreateExitNorth,
		CreateExitSouth,
		CreateExitEast,
		CreateExitWest,
		CreateExitUp,
		CreateExitDown
	}

	/// <summary>
	/// Implicit values from 0, with Unspecified as the default. The CreateRoom and Exit groups use
	/// the north, south, east, west, up, down order of EditModes, not the Dirs order.
	/// </summary>
	public enum Accelerators
	{
		Unspecified,
		Load,
		Save,
		SaveAll,
		Copy,
		Paste,
		Find,
		CreateRoomNorth,
		CreateRoomSouth,
		CreateRoomEast,
		CreateRoomWest,
		CreateRoomUp,
		CreateRoomDown,
		ExitNorth,
		ExitSouth,
		ExitEast,
		ExitWest,
		ExitUp,
		ExitDown
	}

	/// <summary>
	/// EX_ISDOOR is bit 0, so it is tested with &amp; against a flag value and compared to nonzero.
	/// </summary>
	public enum ExitFlags
	{
		EX_ISDOOR = 1
	}

	/// <summary>
	/// Its only member, RoomFlagType, is 0 and so also the default value.
	/// </summary>
	public enum FlagTypes
	{
		RoomFlagType
	}
}
