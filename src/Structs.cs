using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace Worldmancer2 {
	public static class Structs {
		/// <summary>
		/// These names are used as XML element and attribute names when rooms, exits and objects
		/// are saved and loaded. Renaming a value makes files written with the old name unreadable
		/// by name lookup.
		/// </summary>
		public const string KEY_ATTR_VERSION	= "version";
		public const string KEY_ATTR_VNUM		= "vnum";
		public const string KEY_ATTR_ZONE		= "zone";
		public const string KEY_DESC			= "Desc";
		public const string KEY_NAME			= "Name";
		public const string KEY_EXDESC			= "ExDesc";
		public const string KEY_EXDESCS			= "ExDescs";
		public const string KEY_TRIG			= "Trig";
		
		/// <summary>
		/// The exit direction is stored as an attribute on each Exit element, not as its own
		/// element.
		/// </summary>
		public const string RKEY_ATTR_DIR		= "dir";
		public const string RKEY_ROOMS			= "Rooms";
		public const string RKEY_ROOM			= "Room";
		public const string KEY_KEYWORD			= "Keyword";
		public const string RKEY_WINDOWLIST		= "WindowList";
		public const string RKEY_NOTES			= "Notes";
		public const string RKEY_FLAGS			= "Flags";
		public const string RKEY_SECTOR			= "Sector";
		public const string RKEY_CLIMATE		= "Climate";
		public const string RKEY_ORE			= "Ore";
		/// <summary>
		/// RKEY_ORE_VAL0 and OKEY_VAL0 share the text "Val0", and the Val1 keys match too. The
		/// parent element (Ore or Obj) decides which meaning applies.
		/// </summary>
		public const string RKEY_ORE_VAL0		= "Val0";
		public const string RKEY_ORE_VAL1		= "Val1";
		public const string RKEY_ORE_START		= "Start";
		public const string RKEY_ORE_RESET		= "Reset";
		public const string RKEY_FLY			= "Fly";
		public const string RKEY_FLY_UP			= "Up";
		public const string RKEY_FLY_DOWN		= "Down";
		public const string RKEY_FLY_GROUND		= "Ground";
		public const string RKEY_FLY_HEIGHT		= "Height";
		public const string RKEY_NATION			= "Nation";
		public const string RKEY_SIZE			= "Size";
		public const string RKEY_WATER			= "Water";
		public const string RKEY_EXIT			= "Exit";
		public const string RKEY_EXITS			= "Exits";

		
		public const string RKEY_DOORDESC		= "DoorDesc";
		public const string RKEY_TOROOM			= "ToRoom";
		public const string RKEY_KEY_VNUM		= "KeyVnum";
		public const string RKEY_DOORFLAG		= "DoorFlag";
		public const string RKEY_LOCKQUAL		= "LockQual";
		public const string RKEY_DOORSTR		= "DoorStr";

		public const string OKEY_OBJS			= "Objs";
		public const string OKEY_OBJ			= "Obj";
		public const string OKEY_SHORTDESC		= "ShortDesc";
		public const string OKEY_EXA_DESC		= "ExaDesc";
		public const string OKEY_ACTIONDESC		= "ActionDesc";
		public const string OKEY_ACTIONDESC_ROOM= "ActionDescRoom";
		public const string OKEY_IDDESC			= "IdDesc";
		public const string OKEY_BREAKDESC_CH	= "BreakDescCh";
		public const string OKEY_BREAKDESC_ROOM	= "BreakDescRoom";

		public const string OKEY_TYPE			= "Type";
		public const string OKEY_EXTRA_AR0		= "ExtraAr0";
		public const string OKEY_EXTRA_AR1		= "ExtraAr1";
		public const string OKEY_EXTRA_AR2		= "ExtraAr2";
		public const string OKEY_EXTRA_AR3		= "ExtraAr3";
		public const string OKEY_WEAR			= "Wear";
		public const string OKEY_FLAGS0			= "Flags0";
		public const string OKEY_FLAGS1			= "Flags1";
		public const string OKEY_FLAGS2			= "Flags2";
		public const string OKEY_FLAGS3			= "Flags3";

		public const string OKEY_VAL0			= "Val0";
		public const string OKEY_VAL1			= "Val1";
		public const string OKEY_VAL2			= "Val2";
		public const string OKEY_VAL3			= "Val3";
		public const string OKEY_VAL4			= "Val4";
		public const string OKEY_VAL5			= "Val5";

		public const string OKEY_POISON0		= "Poison0";
		public const string OKEY_POISON1		= "Poison1";
		public const string OKEY_POISON2		= "Poison2";
		public const string OKEY_POISON3		= "Poison3";

		public const string OKEY_MAT0			= "Mat0";
		public const string OKEY_MAT1			= "Mat1";
		public const string OKEY_MAT2			= "Mat2";
		public const string OKEY_MAT3			= "Mat3";
		public const string OKEY_MAT4			= "Mat4";
		public const string OKEY_MAT5			= "Mat5";

		public const string OKEY_WEIGHT			= "Weight";
		public const string OKEY_COST			= "Cost";
		public const string OKEY_RENT			= "Rent";
		public const string OKEY_LEVEL			= "Level";
		public const string OKEY_ENCHANT		= "Enchant";
		public const string OKEY_ELEMENT		= "Element";

		public const string OKEY_TIMER			= "Timer";
		public const string OKEY_DUR			= "Dur";
		public const string OKEY_ECCLASS		= "EcClass";
		public const string OKEY_GROUND_TIMER	= "GroundTimer";
		public const string OKEY_QUEST0			= "Quest0";
		public const string OKEY_QUEST1			= "Quest1";
		public const string OKEY_QUEST2			= "Quest2";
		public const string OKEY_QUEST3			= "Quest3";
		public const string OKEY_BONUS_TYPE		= "BonusType";
		public const string OKEY_BONUS_ADD		= "BonusAdd";
		public const string OKEY_BONUS_REQ		= "BonusReq";
		public const string OKEY_TRAP0			= "Trap0";
		public const string OKEY_TRAP1			= "Trap1";
		public const string OKEY_TRAP2			= "Trap2";
		public const string OKEY_TRAP3			= "Trap3";
		public const string OKEY_TRAP4			= "Trap4";
		public const string OKEY_TRAP5			= "Trap5";
		public const string OKEY_TRAP6			= "Trap6";
		public const string OKEY_TRAP7			= "Trap7";
		public const string OKEY_SHIPROOM		= "ShipRoom";
		public const string OKEY_AFFECT			= "Affect";
		public const string OKEY_AFFECT_MOD		= "Mod";
		public const string OKEY_AFFECT_LOC		= "Loc";

		
		/// <summary>
		/// Each SET_BIT overload ORs the bit in place, so setting a bit that is already set leaves
		/// the flag unchanged.
		/// </summary>
		public static void SET_BIT(ref int flag, int bit) { flag = flag | bit; }
		/// <summary>
		/// The int bit is widened to long before the OR. A negative int sign-extends, so it also
		/// sets every bit above 31.
		/// </summary>
		public static void SET_BIT(ref long flag, int bit) { SET_BIT(ref flag, (long)bit); }
		public static void SET_BIT(ref long flag, long bit) { flag = flag | bit; }
		/// <summary>
		/// The enum is cast to int and the int overload of IS_SET is used, so only the lower 32
		/// bits of the room flag value can be tested through this overload.
		/// </summary>
		public static bool IS_SET(long flag, RoomFlags bit) { return Structs.IS_SET(flag, (int)bit); }
		public static bool IS_SET(int flag, ExitFlags bit) { return Structs.IS_SET(flag, (int)bit); }
		/// <summary>
		/// Any overlap counts as set. When the bit argument holds several bits, the result is true
		/// if at least one of them is set in flag.
		/// </summary>
		public static bool IS_SET(int flag, int bit) { return (((flag & (bit)) == 0) ? false : true); }
		public static bool IS_SET(long flag, int bit) { return (((flag & (bit)) == 0) ? false : true); }

		/// <summary>
		/// Array flags store 32 bits per element, even when the elements are long. Q_FIELD picks
		/// the element. For example, bit 40 lives in element 1.
		/// </summary>
		public static int Q_FIELD(int x) { return x / 32; }
		/// <summary>
		/// Q_BIT picks the position inside that element. For example, bit 40 gives 1 &lt;&lt; 8 =
		/// 256. Bit 31 gives int.MinValue, the sign bit.
		/// </summary>
		public static int Q_BIT(int x) { return 1 << (x % 32); }
		/// <summary>
		/// The bit number must fall inside the array, at most 32 * flag.Length - 1. A higher bit
		/// throws IndexOutOfRangeException. With the four-element extra_flags, that means bits 0 to
		/// 127.
		/// </summary>
		public static bool IS_SET_AR(long[] flag, ObjExtraFlags bit) { return (((flag[Q_FIELD((int)bit)]) & (Q_BIT((int)bit))) == 0 ? false : true); }
		public static bool IS_SET_AR(long[] flag, int bit) { return (((flag[Q_FIELD(bit)]) & (Q_BIT(bit))) == 0 ? false : true); }
		public static bool IS_SET_AR(int[] flag, int bit) { return (((flag[Q_FIELD(bit)]) & (Q_BIT(bit))) == 0 ? false : true); }

		/// <summary>
		/// This changes the element in place. The ref only matters if the caller's array reference
		/// is replaced, and this method never replaces it.
		/// </summary>
		public static void SET_BIT_AR(ref int[] flag, int bit) { flag[Q_FIELD(bit)] |= Q_BIT(bit); }
		public static void SET_BIT_AR(ref long[] flag, int bit) { SET_BIT_AR(ref flag, (long)bit); }
		/// <summary>
		/// Q_BIT is cast to uint before it is ORed into the long. For bit 31, int.MinValue becomes
		/// 2147483648, so only bit 31 is set. A plain int would sign-extend and also set bits 32 to
		/// 63.
		/// </summary>
		public static void SET_BIT_AR(ref long[] flag, long bit) { flag[Q_FIELD((int)bit)] |= (uint)(Q_BIT((int)bit)); }
		
		/// <summary>
		/// These limits are static fields, not const, so any code can reassign them at run time.
		/// Code that sizes arrays from them must read them before it allocates.
		/// </summary>
		public static int			MAX_ITEM_QUEST_RECEIVED    =		20;
		public static int			MAX_ITEM_QUEST_MAT_RECEIVED    =    5;

		public static int			MAX_CONSENTS					=		12;


		/* Character stats */
		public static int			STAT_STR					=		0;
		public static int			STAT_DEX					=		1;
		public static int			STAT_CON					=		2;
		public static int			STAT_INT					=		3;
		public static int			STAT_WIS					=		4;
		public static int			STAT_CHA					=		5;
		
		public static int			MAX_MOVINGTO_ROOMS			=		20;	/* max # rooms for a local moving mob to travel */

		public static int			MAX_JOBS					=		3;
 
		public static int			MAX_OLC_ZONES				=	   30;

		public static int			MAX_HOSTS				=  10;   /* max number of ip of the same host */

		public static int			MAX_REMEMBER_NAMES			=	100;			/* Max # of other player names */
		
		public static int			MAX_RECIPES					=	2000;/*	max number of recipes */

		public static int			MAX_TRIG_SAVED				=		200;			/* number of triggers of unique type */

		public static int			MAX_INNATES					=	6;


		/// <summary>
		/// The fields are private and have no accessors, so this type only holds the reset command
		/// layout. Nothing outside the class can set them.
		/// </summary>
		public class reset_com {
			char command; /* current command                      */
			bool if_flag; /* if TRUE: exe only if preceding exe'd */
			int arg1; /*                                      */
			int arg2; /* Arguments to the command             */
			int arg3; /*                                      */
			int arg4;
			int arg5;
			int arg6;
			/*
			 *  Commands:              *
			 *  'M': Read a mobile     *
			 *  'O': Read an object    *
			 *  'P': Put obj in obj    *
			 *  'G': Obj to char       *
			 *  'E': Obj to char equip *
			 *  'T': Trigger command   *
			 *  'D': Set state of door *
			 */

			int line; /* line number this command appears on  */
			string sarg1; /* string argument                     */
			string sarg2; /* string argument                     */
		};

		/* zone definition structure */
		public class zone_data {
			public string name;
			public string rpname;
			/// <summary>
			/// lifespan is measured in minutes, the same unit as age.
			/// </summary>
			public int lifespan; /* how long between resets (minutes)    */
			int age; /* current age of this zone (minutes)   */
			/// <summary>
			/// Room numbers for a zone start at zone number * 100 and run up to top. For example,
			/// zone 9 with top 999 covers rooms 900 to 999.
			/// </summary>
			public int top; /* upper limit for rooms in this zone   */
			/*
			 * Rooms are calculated as; bottom = zone# * 100; top = zone->top; So a
			 * zone# of 9 is rooms 900 to 999. Simple.
			 */

			public int reset_mode; /* conditions for reset */
			public int number;
			public reset_com cmd;

			public string perm_list;

			public int completion;

		};

		/* ====================================================================== */


		public class extra_descr_data {
			public string keyword; /* Keyword in look/examine              */
			public string description; /* What to see                          */
			/// <summary>
			/// Extra descriptions form a singly linked list through next. A null next ends the
			/// list.
			/// </summary>
			public extra_descr_data next; /* Next in list                         */
		};

		/* quest conversation data */
		public class conversation_data {
			string keyword; /* mob keyword to trigger conversation */
			string response; /* mob response to the keyword */
			int quest_to_activate; /* quest number to activate after this response */
			int quest_to_activate_step; /* quest step to activate after this response */
			int quest_required; /* quest that is required to trigger this */
			int quest_required_min_step; /* min quest step required to trigger this */
			int quest_required_max_step; /* max quest step required to trigger this */
			int trig_vnum; /* trigger to attach after this response */
			int state; /* CONVERSATION_STATE_ */
			conversation_data next; /* points to next in the chain */
			conversation_data prev; /* points to prev in the chain */
			conversation_data next_tier; /* points to next conv in the next tier */
			conversation_data prev_tier; /* points to prev conv in the next tier */
			int tier; /* for organizing conversation into a tree of responses */
			int cnum; /* overall conversation number for conversation state */
		};

		/* ====================================================================== */
		/* mob quest item data for trades */
		public class item_quest_data {
			int given_vnum; /* vnum of item EXPECTED to be given */
			int quantity; /* quantity of item EXPECTED to be given */
			int quest_num_to_set; /* quest to complete after he gives the item */
			int quest_step_to_set; /* which quest step we were waiting for */
			int quest_required; /* quest required to accept and finish this item quest */
			int quest_min_step_required; /* quest step required to accept and finish this item quest */
			int quest_max_step_required; /* quest step required to accept and finish this item quest */
			int trig_vnum_before; /* trigger command on receive + calls speech */
			int trig_vnum; /* trigger command AFTER receive + calls speech */
			int gold_reward; /* gold reward given */
			int silver_reward; /* silver reward given */
			int copper_reward; /* copper reward given */
			int copper_required;
			string spoken_success; /* max 70 length */
			string spoken_decline; /* quest num matches but wrong item vnum */
			string spoken_quest_decline; /* quest num doesn't match - w/e you gave him someone els wants */
			string spoken_quest_above_max_decline; /* quest num is external from us - reject it */

			item_quest_data next; /* points to next in the chain */
			item_quest_data prev; /* points to prev in the chain */
		};

		/* ====================================================================== */


		/* room-related structures ************************************************/


		public class room_direction_data {
			public string general_description; /* When look DIR.			*/
			public string door_description; /* If non-null, should do "You look through %s...". */
			public string keyword; /* for open/close			*/
			public int exit_info; /* Exit info			*/
			/// <summary>
			/// The comment says -1 means no key. Any other value is read as the key's vnum.
			/// </summary>
			public int key; /* Key's number (-1 for no key)		*/
			public int to_room; /* Where direction leads (NOWHERE)	*/
			public int door_strength; /* it breaks down after so much HD	*/
			/// <summary>
			/// The comment gives the rules: -1 means the lock cannot be unlocked, and 0 means no
			/// resets.
			/// </summary>
			public int lock_quality; /* -1=unlockable 0=no resets         */
			public int size; // -1 = don't take size in to account

			/// <summary>
			/// size starts at -1, which means the exit does not take size into account. Any other
			/// value must be set on purpose.
			/// </summary>
			public room_direction_data() {
				size = -1;
			}
		};


		/* ====================================================================== */


		public class room_data : Selectable {
			public int number; /* Rooms number	(vnum)		      */
			public int zone; /* Room zone (for resetting)          */
			public int sector_type; /* sector type (move/hide)            */
			public string name; /* Rooms name 'You are ...'           */
			public string description; /* Shown when entered                */
			public string notes;
			public extra_descr_data ex_description; /* for examine/look       */
			public long room_flags;
			public int climate;
			public string windowlist;


			/*== MINING SECTION ==*/

			// Ore amounts (start to hold and original amounts - for resetting)

			public int ore_starting_amount;

			/* Amount left.. -1=forever, 0=used, >1 = amount */
			public int ore_left;

			/* How many actions reset the start amount */
			public int ore_reset;

			/* Number of resets left */
			public int ore_resets_left;

			/* If this variable increases above a certain number, the mine caves in */
			public int mine_failures;

			/* Turns before someone tries to mine */
			public int mine_turns;

			/* State for mining operations */
			public int mine_state;

			/*== FLY SECTION ==*/
			public int fly_up;
			public int fly_down;
			public int ground;
			public int height;

			/*== NATION/RENT SECTION ==*/
			public int nation_number;
			public int size;
			public int water_type;

			/// <summary>
			/// There are six exit slots, one per direction. Each slot stays null until an exit is
			/// created, so code must check for null before it uses one.
			/// </summary>
			public room_direction_data[] dir_option = new room_direction_data[6];
			/// <summary>
			/// There are two ore values, which match the Val0 and Val1 children of the Ore element.
			/// </summary>
			public int[] ore = new int[2];
			/// <summary>
			/// A room can list up to 100 trigger vnums. Unused slots keep the default 0.
			/// </summary>
			public int[] trigger_vnums = new int[100];
		};


		/* ====================================================================== */


		/* char-related structures ************************************************/

		/* general player-related info, usually PC's (unregistered) */
		public class char_player_data {
			string name; /* PC / NPC s name (kill ...  )         */
			string short_descr; /* for NPC 'actions'                    */
			string long_descr; /* for 'look'			       */
			string description; /* Extra descriptions                   */
			string title; /* PC / NPC's title                     */
			byte sex; /* PC / NPC's sex                       */
			byte race; /* PC / NPC's race                      */
			byte chclass; /* PC / NPC's ability type              */
			int level; /* PC / NPC's level                     */
			int hometown; /* PC s Hometown (zone)                 */
			int weight; /* PC / NPC's weight                    */
			int height; /* PC / NPC's height                    */
			string hair;
			string eyes;
			string hairstyle;
			byte ecclass; /* EQMAGIC CLASSES (undead/light/etc.)  */
			long onlinetime; /* Time (in secs) the char is online    */
			byte affliction;
			byte potential_affliction;
			string prompt; /* Can replace default prompt character   */
			byte subrace; /* mounted, ghost, etc                  */
			int speaking; /* Current language being spoken        */
			bool ptester; /* Ptester - also wizinvis              */
			bool approved;
			int authorized;
			byte size;
			byte real_size;
			byte ghost_timer; /* number of pulses before turning back into a human */

			/* PK Logging */ 
			int kills, deaths, player_kills, player_deaths;
			int last_inn;
			int last_deathroom;
			int perm_invis;
			int action_points;
			int deflecting;
			int severity;
			int bounties;
			int gem_quests;
			int largest_fish;
			int fish_caught;
			int largest_fish_vnum;
			int all_fish_weight;
			int teaching;
			int teaching_skill;
			int quest_hps, quest_mana, quest_move;
		};

		/* Char's ablilities. */
		public class char_ability_data {
			short str;
			short intel;
			short wis;
			short dex;
			short con;
			short cha;
		};

		/* Char's points. */
		public class char_point_data {
			int mana;
			int max_mana; /* Max mana for PC/NPC			   */
			int hit;
			int max_hit; /* Max hit for PC/NPC                      */
			int move;
			int max_move; /* Max move for PC/NPC                     */
			/// <summary>
			/// The comment gives the ranges: armor runs from -100 to 100 inside the game and from
			/// -10 to 10 when shown to players.
			/// </summary>
			int armor; /* Internal -100..100, external -10..10 AC */
			int gold;
			int bank_gold; /* Gold the char has in a bank account	   */
			int exp; /* The experience of the player            */
			int hitroll; /* Any bonus or penalty to the hit roll    */
			int damroll; /* Any bonus or penalty to the damage roll */
			int fireres;
			int waterres;
			int earthres;
			int airres;
			int elecres;
			int holyres;
			int shadowres;
			int coldres;
			int afflictres;
			int silver;
			int bank_silver;
			int copper;
			int bank_copper;
			int gems;
			int bank_gems;
			int avenger_exp; // tracks avenger exp if this is an avenger
			int avenger_vnum;
			int luck;
			int chance;
			int hp_regen;
			int mana_regen;
			int move_regen;
			int fire_dam;
			int water_dam;
			int earth_dam;
			int air_dam;
			int elec_dam;
			int holy_dam;
			int shadow_dam;
			int cold_dam;
			int base_hitroll;
			int base_damroll;
			int base_mag_dam;
			int base_armor;
			int base_speed;
			int base_throwing_dmg;
			int base_bow_dmg;
			int base_crossbow_dmg;
			int base_magic_res;
			int base_fireres;
			int base_waterres;
			int base_earthres;
			int base_airres;
			int base_elecres;
			int base_holyres;
			int base_shadowres;
			int base_coldres;
			int base_fire_dam;
			int base_water_dam;
			int base_earth_dam;
			int base_air_dam;
			int base_elec_dam;
			int base_holy_dam;
			int base_shadow_dam;
			int base_cold_dam;
		};

		public class char_special_data_saved {
			/// <summary>
			/// alignment runs between -1000 and +1000.
			/// </summary>
			int alignment; /* +-1000 for alignment checks	*/
			int goal_alignment; /* How high (low) are you wanting to be? */
			int deity_1; /* primary deity */
			int deity_2; /* secondary deity */
			int deity_3; /* tertiary deity */
			/// <summary>
			/// idnum is -1 for mobiles, so only players have a real id.
			/// </summary>
			long idnum; /* player's idnum; -1 if mobile	*/
		};

		/* Specials needed for players and some mobs */
		public class char_special_data {
			byte position; /* Standing, fighting, sleeping, etc.	*/
			int carry_weight; /* Carried weight			*/
			int carry_items; /* Number of items carried		*/
			int timer; /* Timer for update			*/
			char_special_data_saved saved;
			bool slow_moving;
			int move_wait;
		};

		/* Persistent data for players */
		public class player_special_data_saved {
			/// <summary>
			/// This slot keeps its place in the saved layout even though it is no longer used for
			/// spells.
			/// </summary>
			int PADDING0; /* Used to be spells_to_learn	*/
			int wimp_level; /* Below this # of hit points, flee!	*/
			int freeze_level; /* Level of god who froze char, if any	*/
			int invis_level; /* level of invisibility	*/
			int load_room; /* Which room to place char in		*/
			long pref; /* bitvector_t of # options	*/
			byte bad_pws; /* number of bad password attemps	*/
			byte clan_rank;
			byte nation_rank;
			int spells_to_learn; /* How many can you learn yet this level*/
			int default_zone;
			int clan;
			int nation;
			int sub_org;
			int sub_org_rank;
			int nation_assignment;
		};

		/* Special playing constants shared by PCs and NPCs which aren't in pfile */
		public class player_special_data {
			player_special_data_saved saved;
			string poofin; /* Description on arrival of a god.     */
			string poofout; /* Description upon a god's exit.       */
			long last_tell; /* idnum of last tell from		*/
			int last_olc_mode; /* last room editted with olc */
			string host; /* host character connected from	*/
			string restore;
			string junk;
			string purge;
		};

		/* Specials needed only by NPCs, unused by PCs */
		public class mob_special_data {
			int attack_type; /* The Primary attack type of mob  */
			byte default_pos; /* Default position for NPC        */
			byte damnodice; /* The number of damage dice's     */
			byte damsizedice; /* The size of the damage dice's   */
			byte extra_attacks; /* # of attacks per round          */
			byte element; /* Immune/weakness to elements     */
			int maxgold; /* MAX gold dropped on death       */
			int maxsilver; /* MAX silver dropped on death       */
			int maxcopper; /* MAX copper dropped on death       */
			int color_on;
			bool tracking;
			bool movingto;
			string zonelist;
			string roomlist;
			string noroomlist;
			string willassist;
			string willfollow;
			string willgroup;
			string willattack;
			string custommove;
			int target_room;
			int will_wander;
			int summoned_by;
			int quest_level;
			conversation_data conversation;
			string greeting;
			long talking_to; /* which PC is conversationing this MOB right now */
			int num_rooms;
			int num_rooms_left;
			int loaded_by;
			int loaded_in;
			item_quest_data item_quests;
			int invading_vnum;
			int quest_required;
			int default_awareness;
		};

		/* An affect structure. */
		public class affected_type {
			int type; /* type of spell/skill affecting    */
			int duration; /* In game hours                    */
			int modifier; /* Amount of modification           */
			byte location; /* What if effected by              */
			long bitvector; /* Attaches an affect to a person   */
			int skill_percent; /* % of success rating of skill     */
			affected_type next; /* Linked List                      */
		};

		/* ====================================================================== */


		public class char_data : Selectable {
			int pfilepos; /* auid into character file for to write */
			int nr; /* Mob's rnum			    */
			int in_room; /* Location (rnum) of the char                  */
			int was_in_room; /* location for linkdead people                 */
			int wait; /* wait for how many loops for PC's	    */
			char_player_data player; /* Normal data that we want to save      */
			char_ability_data real_abils; /* Abilities without modifiers           */
			char_ability_data aff_abils; /* Abils with spells/stones/IA included  */
			char_point_data points; /* Points include aff modifications      */
			char_special_data char_specials; /* Player specialized data               */
			player_special_data player_specials; /* Mortal player specialized data        */
			mob_special_data mob_specials; /* Mobile specialized data               */
			affected_type affected; /* affected by what spells               */
			obj_data carrying; /* Head of list                          */
			long id;
			string groupname; /* Name of group in which char is        */
			int spell_dmg;
			int melee_dmg;
			int skill_dmg;
			int psi_dmg;
			int archery_dmg;
			int golem_dmg;
			int group_gold;
			int group_silver;
			int group_copper;
			bool flying; /* Flying Mechanics added     */
			bool layhands; /* is this char laying hands              */
			bool forage; /* is this char foraging                  */
			bool possess; /* is this char possessing someone        */
			byte carryover; /* set to carry number if loading       */
			int stance; /* Keep track of stance toggle rounds	*/
			int camp_timer; /* How many rounds until you can break camp    */
			int camp_room;

			bool newchar; /* New character switch - compare to pfile  */
			int attack_timer; /* Need this for when using +follow        */
			int poison_potency; /* Need this for monitoring poisons */
			int prev_hit; /* Was the players hp under a certain %
               before hitting this mob         */
			int questing_for; /* Zone questing for                    */
			int quest_giver; /* who gave this quest                  */
			bool done_quest; /* Is quest complete                    */
			long quest_time; /* Time allowed before timeout          */
			bool firing; /* Is player firing arrows              */
			int dig_timer; /* Use for digging ditches              */
			int lumber_timer; /* Use for cutting trees and chopping wood */
			int mining_timer; /* Use for mining ore                   */
			int building_timer; /* Use for hammering wood               */
			int guard_timer; /* Use for checking a shop              */
			int temp_race; /* Use for transform/shifting to racial forms */
			int summon_points; /* Use for summoning a zombie or other undead */
			int golem; /* This air element has a golem as a Servant  */
			int nation_points; /* how many nation points do you have   */
			int shifted; /* has this person transformed              */
			bool is_player; /* is this a person currently playing?      */
			long observing; /* Who is this char observing              */
			byte last_direction;

			public int zone;
		};


		/// <summary>
		/// The material records below are value types (structs). Copying one from a table gives an
		/// independent copy, so changing the copy does not change the table.
		/// </summary>
		public struct leather_type {
			int price;
			int quality;
			string name;
			string color_name;

			public leather_type(int p, int q, string n, string c) {
				price = p;
				quality = q;
				name = n;
				color_name = c;
			}
		}

		public struct gem_type {
			public int mining_turns;
			public string name;
			public int price;
			public int quality;
			public string color_name;

			public gem_type(int m, string n, int p, int q, string c) {
				mining_turns = m;
				name = n;
				price = p;
				quality = q;
				color_name = c;
			}
		}

		public struct wood_type {
			public int wood_num;
			public int price;
			public int quality;
			/// <summary>
			/// rarity runs from 0 (very common) to 7 (very rare).
			/// </summary>
			public int rarity; /* 0 = very common, 7 = very rare */
			public string name;
			public string color_name;

			public wood_type(int w, int p, int q, int r, string n, string c) {
				wood_num = w;
				price = p;
				quality = q;
				rarity = r;
				name = n;
				color_name = c;
			}
		}

		public struct metal_type {
			public int mining_turns;
			public int forgeability;
			public int price;
			public int quality;
			public string name;
			public string color_name;

			public metal_type(int m, int f, int p, int q, string n, string c) {
				mining_turns = m;
				forgeability = f;
				price = p;
				quality = q;
				name = n;
				color_name = c;
			}
		}

		public struct bone_type {
			public int price;
			public int quality;
			public string name;
			public string color_name;

			public bone_type(int p, int q, string n, string c) {
				price = p;
				quality = q;
				name = n;
				color_name = c;
			}
		}

		public struct stone_type {
			public int mining_turns;
			public int price;
			public int weapon_quality;
			public int building_quality;
			public string name;
			public string color_name;

			public stone_type(int m, int p, int w, int b, string n, string c) {
				mining_turns = m;
				price = p;
				weapon_quality = w;
				building_quality = b;
				name = n;
				color_name = c;
			}
		}

		public struct weapon_matrix {
			public int weapon_type;
			public string name;
			/// <summary>
			/// The multipliers are doubles, so they can scale a base parry or damage value by
			/// fractional amounts.
			/// </summary>
			public double parry_mult;
			public double damage_mult;
			public int weapon_skill;
			public int weapon_variance;

			public weapon_matrix(int w, string n, double p, double d, int ws, int wv) {
				weapon_type = w;
				name = n;
				parry_mult = p;
				damage_mult = d;
				weapon_skill = ws;
				weapon_variance = wv;
			}
		}

		public struct armor_matrix {
			public int armor_type;
			public string name;
			public double weight_mult;
			public double ac_mult;
			public string long_name;

			public armor_matrix(int a, string n, double w, double ac, string l) {
				armor_type = a;
				name = n;
				weight_mult = w;
				ac_mult = ac;
				long_name = l;
			}
		}

		public struct shield_matrix {
			public int shield_type;
			public string name;
			public double weight_mult;
			public double ac_mult;
			public double block_mult;

			public shield_matrix(int s, string n, double w, double a, double b) {
				shield_type = s;
				name = n;
				weight_mult = w;
				ac_mult = a;
				block_mult = b;
			}
		}




		/* object-related structures ******************************************/

		/* ================== Structure for object ================= */
		public class obj_flag_data {
			public int type_flag; /* Type of item			    */
			public int level; /* level of item		    */
			public long wear_flags; /* Where you can wear it	    */
			/// <summary>
			/// Each value array is created at the size shown when the object is constructed.
			/// Indexes past the end throw IndexOutOfRangeException.
			/// </summary>
			public int[] value = new int[7]; /* Values of the item (see list)    */
			/// <summary>
			/// Each element of extra_flags holds 32 bits, addressed through Q_FIELD and Q_BIT, so
			/// the four elements cover bits 0 to 127. The same holds for bitvector.
			/// </summary>
			public long[] extra_flags = new long[4]; /* If it hums, glows, etc.	    */
			public long[] bitvector = new long[4]; /* To set chars bits		    */
			public int weight;
			public int enchant;
			public int cost;
			public int cost_per_day;
			public int timer;
			public int[] poison_value = new int[4];
			public int element;
			public int user_level;
			public int oven_timer;
			public int durability;
			/// <summary>
			/// The quest_vars slots have fixed meanings: 0 is the required zone, 1 is the required
			/// quest, 2 is the quest limit, and 3 says whether the count is the quest limit.
			/// </summary>
			public int[] quest_vars = new int[4]; // 0 = require_zone
			// 1 = require_quest
			// 2 = quest_limit
			// 3 = is_count be quest limit
			public int ground_timer; //decaytimer
			public int[] objbonus_values = new int[3];
			public int[] material_value = new int[7];
			public int recipe_vnum;
			public int[] trap_value = new int[8];
			private int trap_sprung;
			public int obj_ecclass;
		};

		public class obj_affected_type {
			public byte location; /* Which ability to change (APPLY_XXX) */
			public int modifier; /* How much it changes by              */
		};

		/* ====================================================================== */

		public class obj_data : Selectable {
			public int item_number; /* Where in data-base                  */
			/// <summary>
			/// The comment says in_room is -1 while the object is carried or inside a container.
			/// </summary>
			int in_room; /* In what room -1 when conta/carr 2 consent volitme    */
			int vroom; /* Ship room obj is in                  */

			public obj_flag_data obj_flags; /* Object information               */
			/// <summary>
			/// The six affect slots start as null. Each slot needs an obj_affected_type instance
			/// before it is used.
			/// </summary>
			public obj_affected_type[] affected = new obj_affected_type[6]; /* modifies attributes */
			
			public string name; /* Title of object .. get		    */
			public string description; /* When in room			    */
			public string short_description; /* when worn/carry/in cont.	    */
			
			public string action_description; /*  ODESC_TRANSFORM retired   */
			public string action_description_room; /*  ODESC_EXPLODE retired     */
			public string examine_description; /* what to see                      */
			public string id_description; /* Yields more info than exa        */
			public string break_description_char; /* Displays when pc's object brakes */
			public string break_description_room; /* Displays to the room when the object breaks */
			public extra_descr_data ex_description; /* extra descriptions                      */
			/// <summary>
			/// carried_by is null while the object lies in a room or inside a container.
			/// </summary>
			char_data carried_by; /* Carried by :NULL in room/conta   */
			char_data worn_by; /* Worn by?			    */
			int worn_on; /* Worn where?	                    */
			obj_data in_obj; /* In what object NULL when none      */
			obj_data contains; /* Contains objects                    */
			long id; /* used by DG triggers */
			obj_data next_content; /* For 'contains' lists                */
			obj_data next; /* For the object list                 */
			/// <summary>
			/// An object can record up to 20 ship rooms. Unused slots keep the default 0.
			/// </summary>
			public int[] ship_rooms = new int[20];

			public int[] trigger_vnums = new int[100];
			int sapped; /* Is an item sapped */
			int loaded_by; /* who loaded this */
			int shot_by; /* who shot this - for archery item producers */
			public int zone;
		};
		/* ======================================================================================= */



	}
}
