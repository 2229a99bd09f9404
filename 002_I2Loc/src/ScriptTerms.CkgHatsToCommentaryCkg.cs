/*
 * Defines compile-time string constants that act as lookup keys: each value is a slash-separated
 * path, and each nested static class groups the keys that share one path prefix. No lookup,
 * parsing or checking happens here, so callers simply pass a constant wherever a key string is
 * expected. The hat, knife and pet item groups each have a COMMENTARY_CKG_* partner whose values
 * add a COMMENTARY/ prefix to the item path. These members are const, so their values are copied
 * into calling code at compile time, and changing a value only reaches a caller once that caller
 * is rebuilt.
 */
namespace I2.Loc
{
	public static partial class ScriptTerms
	{
		/// <summary>
		/// Hat item keys under CKG/HATS, ordered by name. TITLE sits among the item names in
		/// alphabetical order but has no counterpart in COMMENTARY_CKG_HATS, so code that pairs
		/// every member here with a commentary key has to leave TITLE out.
		/// </summary>
		public static class CKG_HATS
		{
			public const string BAD_GUYS_HELMET = "CKG/HATS/BAD_GUYS_HELMET";
			public const string BAMBOO_HAT = "CKG/HATS/BAMBOO_HAT";
			public const string BASEBALL_CAP = "CKG/HATS/BASEBALL_CAP";
			public const string BLACK_CAT = "CKG/HATS/BLACK_CAT";
			public const string COWBOY_HAT = "CKG/HATS/COWBOY_HAT";
			public const string DIAMOND_HELMET = "CKG/HATS/DIAMOND_HELMET";
			public const string FEZ_HAT = "CKG/HATS/FEZ_HAT";
			public const string FLOWER_CROWN = "CKG/HATS/FLOWER_CROWN";
			public const string GONDOLIER_HAT = "CKG/HATS/GONDOLIER_HAT";
			public const string GOOD_GUYS_HELMET = "CKG/HATS/GOOD_GUYS_HELMET";
			public const string HEAD_WRAP = "CKG/HATS/HEAD_WRAP";
			public const string IMPERIAL_CROWN = "CKG/HATS/IMPERIAL_CROWN";
			public const string IMPERIAL_GALEA = "CKG/HATS/IMPERIAL_GALEA";
			public const string IRON_HELMET = "CKG/HATS/IRON_HELMET";
			public const string MT_HELMET = "CKG/HATS/MT_HELMET";
			public const string NORMAN = "CKG/HATS/NORMAN";
			public const string PANAMA_HAT = "CKG/HATS/PANAMA_HAT";
			public const string PIRATE_HAT = "CKG/HATS/PIRATE_HAT";
			public const string PITH_HELMET = "CKG/HATS/PITH_HELMET";
			public const string QUEEN_HAT = "CKG/HATS/QUEEN_HAT";
			public const string RASTACAP = "CKG/HATS/RASTACAP";
			public const string SOMBRERO = "CKG/HATS/SOMBRERO";
			public const string SPACE_HELMET = "CKG/HATS/SPACE_HELMET";
			public const string SUPERCHEF_HAT = "CKG/HATS/SUPERCHEF_HAT";
			public const string TEAHAT = "CKG/HATS/TEAHAT";
			public const string TITLE = "CKG/HATS/TITLE";
			public const string TURBAN = "CKG/HATS/TURBAN";
			public const string USHANKA = "CKG/HATS/USHANKA";
			public const string WARBONNET_HAT = "CKG/HATS/WARBONNET_HAT";
			public const string WIZARD_HUT = "CKG/HATS/WIZARD_HUT";
			/// <summary>
			/// The value keeps the hyphen of WOOL-KNIT_CAP, while the identifier cannot contain one
			/// and uses an underscore. A key built from the member name would read
			/// CKG/HATS/WOOL_KNIT_CAP and would not match this value, so pass the constant itself.
			/// </summary>
			public const string WOOL_KNIT_CAP = "CKG/HATS/WOOL-KNIT_CAP";
		}
		/// <summary>
		/// This is a separate class because these keys sit one segment deeper than the hat items.
		/// For example, ACHIEVEMENTS resolves to CKG/HATS/SECTION_HEADER/ACHIEVEMENTS rather than
		/// to CKG/HATS/ACHIEVEMENTS.
		/// </summary>
		public static class CKG_HATS_SECTION_HEADER
		{
			public const string ACHIEVEMENTS = "CKG/HATS/SECTION_HEADER/ACHIEVEMENTS";
			public const string STARS = "CKG/HATS/SECTION_HEADER/STARS";
		}
		/// <summary>
		/// Knife item keys under CKG/KNIVES, laid out like CKG_HATS with alphabetical names and a
		/// TITLE entry among them. COMMENTARY_CKG_KNIVES lists the same 31 item names without
		/// TITLE, so this group has 32 members against 31 there.
		/// </summary>
		public static class CKG_KNIVES
		{
			public const string BLUE_FLASHSWORD = "CKG/KNIVES/BLUE_FLASHSWORD";
			public const string BREAD_KNIFE = "CKG/KNIVES/BREAD_KNIFE";
			public const string CARVING_FORK = "CKG/KNIVES/CARVING_FORK";
			public const string CHEFS_KNIFE = "CKG/KNIVES/CHEFS_KNIFE";
			public const string CHINESE_CHOPPER = "CKG/KNIVES/CHINESE_CHOPPER";
			public const string CLEAVER = "CKG/KNIVES/CLEAVER";
			public const string CREATURE_SLAYER = "CKG/KNIVES/CREATURE_SLAYER";
			public const string DECORATING_KNIFE = "CKG/KNIVES/DECORATING_KNIFE";
			public const string DRAGONBORN = "CKG/KNIVES/DRAGONBORN";
			public const string DURENDAL = "CKG/KNIVES/DURENDAL";
			public const string EXCALIBUR = "CKG/KNIVES/EXCALIBUR";
			public const string FILLETING_KNIFE = "CKG/KNIVES/FILLETING_KNIFE";
			public const string FINAL_BLADE = "CKG/KNIVES/FINAL_BLADE";
			public const string GRANTON_SLICER = "CKG/KNIVES/GRANTON_SLICER";
			public const string GREEN_FLASHSWORD = "CKG/KNIVES/GREEN_FLASHSWORD";
			public const string JEWEL_SWORD = "CKG/KNIVES/JEWEL_SWORD";
			public const string MACHETE = "CKG/KNIVES/MACHETE";
			public const string MAN_SLAYER = "CKG/KNIVES/MAN_SLAYER";
			public const string MASSIVE_EFFECTIVE_SWORD = "CKG/KNIVES/MASSIVE_EFFECTIVE_SWORD";
			public const string MASTER_SABER = "CKG/KNIVES/MASTER_SABER";
			public const string NINJA_BLADE = "CKG/KNIVES/NINJA_BLADE";
			public const string PEELING_KNIFE = "CKG/KNIVES/PEELING_KNIFE";
			public const string RED_FLASHSWORD = "CKG/KNIVES/RED_FLASHSWORD";
			public const string ROYAL_SCEPTER = "CKG/KNIVES/ROYAL_SCEPTER";
			public const string SALMON_KNIFE = "CKG/KNIVES/SALMON_KNIFE";
			public const string TANDOORIL = "CKG/KNIVES/TANDOORIL";
			public const string TIME_DAGGER = "CKG/KNIVES/TIME_DAGGER";
			public const string TITLE = "CKG/KNIVES/TITLE";
			public const string TOMATO_KNIFE = "CKG/KNIVES/TOMATO_KNIFE";
			public const string UTILITY_KNIFE = "CKG/KNIVES/UTILITY_KNIFE";
			public const string WATER_DANCE_SWORD = "CKG/KNIVES/WATER_DANCE_SWORD";
			public const string WINTER_BLADE = "CKG/KNIVES/WINTER_BLADE";
		}
		/// <summary>
		/// This class uses the same two member names as CKG_HATS_SECTION_HEADER but with CKG/KNIVES
		/// in the path. Writing STARS alone is ambiguous, and the class qualifier decides which of
		/// the two strings is used.
		/// </summary>
		public static class CKG_KNIVES_SECTION_HEADER
		{
			public const string ACHIEVEMENTS = "CKG/KNIVES/SECTION_HEADER/ACHIEVEMENTS";
			public const string STARS = "CKG/KNIVES/SECTION_HEADER/STARS";
		}
		/// <summary>
		/// Pet item keys under CKG/PETS: thirteen pets plus TITLE, matched by thirteen entries in
		/// COMMENTARY_CKG_PETS. Two values keep hyphens that their identifiers replace with
		/// underscores, as WOOL-KNIT_CAP does among the hats.
		/// </summary>
		public static class CKG_PETS
		{
			public const string BROWNIE_PANDA = "CKG/PETS/BROWNIE_PANDA";
			public const string CHOCOLATE_BUNNY = "CKG/PETS/CHOCOLATE_BUNNY";
			public const string FRIED_CHICKEN = "CKG/PETS/FRIED_CHICKEN";
			public const string FRUIT_DRAGON = "CKG/PETS/FRUIT_DRAGON";
			/// <summary>
			/// The value spells GASTRO-MECH with a hyphen. Only the constant gives the exact key.
			/// </summary>
			public const string GASTRO_MECH_DROID = "CKG/PETS/GASTRO-MECH_DROID";
			public const string GINGERBREAD_MAN = "CKG/PETS/GINGERBREAD_MAN";
			public const string HAMSTER = "CKG/PETS/HAMSTER";
			public const string HOT_DOG = "CKG/PETS/HOT_DOG";
			/// <summary>
			/// The value spells LOW-FAT with a hyphen, unlike the member name.
			/// </summary>
			public const string LOW_FAT_BOOTED_CAT = "CKG/PETS/LOW-FAT_BOOTED_CAT";
			public const string NUTCRACKER = "CKG/PETS/NUTCRACKER";
			public const string PASTA_PINOCCHIO = "CKG/PETS/PASTA_PINOCCHIO";
			public const string TEACUP_PIG = "CKG/PETS/TEACUP_PIG";
			public const string TITLE = "CKG/PETS/TITLE";
			public const string UNICORN = "CKG/PETS/UNICORN";
		}
		/// <summary>
		/// Keys under COF/CELL. The unnumbered DESCRIPTION comes before DESCRIPTION2, and there is
		/// no DESCRIPTION1. Code that formats names as DESCRIPTION plus a number starting at 1
		/// would therefore produce a key that is not defined here.
		/// </summary>
		public static class COF_CELL
		{
			public const string DESCRIPTION = "COF/CELL/DESCRIPTION";
			public const string DESCRIPTION2 = "COF/CELL/DESCRIPTION2";
			public const string TITLE = "COF/CELL/TITLE";
		}
		/// <summary>
		/// The three subtitle variants, AVAILABLE, LOCKED and UNAVAILABLE, sit one segment below
		/// COF/CELL. That is why they are grouped apart from COF_CELL, even though the two classes
		/// share a prefix.
		/// </summary>
		public static class COF_CELL_SUBTITLE
		{
			public const string AVAILABLE = "COF/CELL/SUBTITLE/AVAILABLE";
			public const string LOCKED = "COF/CELL/SUBTITLE/LOCKED";
			public const string UNAVAILABLE = "COF/CELL/SUBTITLE/UNAVAILABLE";
		}
		/// <summary>
		/// A single key, kept in its own class because its path prefix COF/CLAIM is not shared with
		/// any other group.
		/// </summary>
		public static class COF_CLAIM
		{
			public const string YOU_WON = "COF/CLAIM/YOU_WON";
		}
		/// <summary>
		/// Description keys for COF cookies. Every name here except COCKROACH also appears in
		/// COF_REWARD_NAME, so a name such as INVESTMENT selects both a description and a reward
		/// name, while COCKROACH has a description only.
		/// </summary>
		public static class COF_COOKIE_DESCRIPTION
		{
			public const string BOILING_COINS = "COF/COOKIE/DESCRIPTION/BOILING_COINS";
			/// <summary>
			/// This is the only name in this class without a partner in COF_REWARD_NAME.
			/// </summary>
			public const string COCKROACH = "COF/COOKIE/DESCRIPTION/COCKROACH";
			public const string INVESTMENT = "COF/COOKIE/DESCRIPTION/INVESTMENT";
			public const string INVESTMENT_INCOME = "COF/COOKIE/DESCRIPTION/INVESTMENT_INCOME";
			public const string PUZZLE_CITY = "COF/COOKIE/DESCRIPTION/PUZZLE_CITY";
			public const string PUZZLE_PET = "COF/COOKIE/DESCRIPTION/PUZZLE_PET";
		}
		/// <summary>
		/// A button key and a description key for the COF/RECEIPT/EXIT path.
		/// </summary>
		public static class COF_RECEIPT_EXIT
		{
			public const string BUTTON = "COF/RECEIPT/EXIT/BUTTON";
			public const string DESCRIPTION = "COF/RECEIPT/EXIT/DESCRIPTION";
		}
		/// <summary>
		/// The class name maps to the path COF/REWARD_NAME, not COF/REWARD/NAME. Underscores in
		/// these class names stand either for a slash or for an underscore inside a segment, so a
		/// prefix cannot be rebuilt from a class name; only the string values give the real key.
		/// </summary>
		public static class COF_REWARD_NAME
		{
			public const string BOILING_COINS = "COF/REWARD_NAME/BOILING_COINS";
			public const string INVESTMENT = "COF/REWARD_NAME/INVESTMENT";
			public const string INVESTMENT_INCOME = "COF/REWARD_NAME/INVESTMENT_INCOME";
			public const string PUZZLE_CITY = "COF/REWARD_NAME/PUZZLE_CITY";
			public const string PUZZLE_PET = "COF/REWARD_NAME/PUZZLE_PET";
		}
		/// <summary>
		/// Two numbered title keys under COF/ROACH, numbered from 1. The button keys under the same
		/// path are in COF_ROACH_BUTTON, one segment deeper.
		/// </summary>
		public static class COF_ROACH
		{
			public const string TITLE1 = "COF/ROACH/TITLE1";
			public const string TITLE2 = "COF/ROACH/TITLE2";
		}
		/// <summary>
		/// Four button keys under COF/ROACH/BUTTON. GIVEUP is one word in both the identifier and
		/// the value, while KEEP_PLAYING and LOSE_ALL keep their underscores.
		/// </summary>
		public static class COF_ROACH_BUTTON
		{
			public const string GIVEUP = "COF/ROACH/BUTTON/GIVEUP";
			public const string KEEP_PLAYING = "COF/ROACH/BUTTON/KEEP_PLAYING";
			public const string KILL = "COF/ROACH/BUTTON/KILL";
			public const string LOSE_ALL = "COF/ROACH/BUTTON/LOSE_ALL";
		}
		/// <summary>
		/// SUBTITLE and SUBTITLE_MONSTER are separate keys with no shared parameter, so a caller
		/// chooses between them by passing one or the other.
		/// </summary>
		public static class COF_SUMMARY
		{
			public const string SUBTITLE = "COF/SUMMARY/SUBTITLE";
			/// <summary>
			/// This key differs from SUBTITLE only by its _MONSTER suffix within the same final
			/// segment.
			/// </summary>
			public const string SUBTITLE_MONSTER = "COF/SUMMARY/SUBTITLE_MONSTER";
			public const string TITLE = "COF/SUMMARY/TITLE";
		}
		/// <summary>
		/// Two button keys, EXIT and STAY, one segment below COF/SUMMARY.
		/// </summary>
		public static class COF_SUMMARY_BUTTON
		{
			public const string EXIT = "COF/SUMMARY/BUTTON/EXIT";
			public const string STAY = "COF/SUMMARY/BUTTON/STAY";
		}
		/// <summary>
		/// Subtitle and title keys under COF/TRASHING.
		/// </summary>
		public static class COF_TRASHING
		{
			public const string SUBTITLE = "COF/TRASHING/SUBTITLE";
			public const string TITLE = "COF/TRASHING/TITLE";
		}
		/// <summary>
		/// Welcome keys whose descriptions are numbered 1 to 3. Unlike COF_CELL, the first one
		/// carries a number, so DESCRIPTION1 exists here.
		/// </summary>
		public static class COF_WELCOME
		{
			public const string BUTTON = "COF/WELCOME/BUTTON";
			public const string DESCRIPTION1 = "COF/WELCOME/DESCRIPTION1";
			public const string DESCRIPTION2 = "COF/WELCOME/DESCRIPTION2";
			public const string DESCRIPTION3 = "COF/WELCOME/DESCRIPTION3";
			public const string TITLE = "COF/WELCOME/TITLE";
		}
		/// <summary>
		/// Seven variant keys numbered RANDOM_1 to RANDOM_7, with no RANDOM_0. A zero-based index
		/// must have 1 added: index 0 gives RANDOM_1 and index 6 gives RANDOM_7, while index 7
		/// names no key. The count of variants is fixed by these members.
		/// </summary>
		public static class COMMENTARY_BAD_INVESTMENT_INCOME_MODIFIER_END
		{
			public const string RANDOM_1 = "COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_1";
			public const string RANDOM_2 = "COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_2";
			public const string RANDOM_3 = "COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_3";
			public const string RANDOM_4 = "COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_4";
			public const string RANDOM_5 = "COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_5";
			public const string RANDOM_6 = "COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_6";
			public const string RANDOM_7 = "COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_7";
		}
		/// <summary>
		/// Same layout as the previous group: seven numbered variants starting at RANDOM_1, under
		/// COMMENTARY/BEST_INVESTMENT_LOSS.
		/// </summary>
		public static class COMMENTARY_BEST_INVESTMENT_LOSS
		{
			public const string RANDOM_1 = "COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_1";
			public const string RANDOM_2 = "COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_2";
			public const string RANDOM_3 = "COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_3";
			public const string RANDOM_4 = "COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_4";
			public const string RANDOM_5 = "COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_5";
			public const string RANDOM_6 = "COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_6";
			public const string RANDOM_7 = "COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_7";
		}
		/// <summary>
		/// Again seven variants from RANDOM_1 to RANDOM_7, under COMMENTARY/CHARACTER_CHANGE.
		/// Adding an eighth means adding a member here as well as the text it refers to.
		/// </summary>
		public static class COMMENTARY_CHARACTER_CHANGE
		{
			public const string RANDOM_1 = "COMMENTARY/CHARACTER_CHANGE/RANDOM_1";
			public const string RANDOM_2 = "COMMENTARY/CHARACTER_CHANGE/RANDOM_2";
			public const string RANDOM_3 = "COMMENTARY/CHARACTER_CHANGE/RANDOM_3";
			public const string RANDOM_4 = "COMMENTARY/CHARACTER_CHANGE/RANDOM_4";
			public const string RANDOM_5 = "COMMENTARY/CHARACTER_CHANGE/RANDOM_5";
			public const string RANDOM_6 = "COMMENTARY/CHARACTER_CHANGE/RANDOM_6";
			public const string RANDOM_7 = "COMMENTARY/CHARACTER_CHANGE/RANDOM_7";
		}
		public static class COMMENTARY_CKG_COOKBOOK
		{
			public const string ASSASSINS_MEAD = "COMMENTARY/CKG/COOKBOOK/ASSASSINS_MEAD";
			public const string BALDUR_ATE = "COMMENTARY/CKG/COOKBOOK/BALDUR_ATE";
			public const string CIDER_FELLAS = "COMMENTARY/CKG/COOKBOOK/CIDER_FELLAS";
			public const string COMPANY_OF_WHITE_RUSSIANS = "COMMENTARY/CKG/COOKBOOK/COMPANY_OF_WHITE_RUSSIANS";
			public const string DARK_SHOTS = "COMMENTARY/CKG/COOKBOOK/DARK_SHOTS";
			public const string DEUSEX_ON_THE_BEACH = "COMMENTARY/CKG/COOKBOOK/DEUSEX_ON_THE_BEACH";
			public const string DRINKING_SIMULATOR = "COMMENTARY/CKG/COOKBOOK/DRINKING_SIMULATOR";
			public const string DRINK_OF_THE_COLOSSUS = "COMMENTARY/CKG/COOKBOOK/DRINK_OF_THE_COLOSSUS";
			public const string FALLSTOUT = "COMMENTARY/CKG/COOKBOOK/FALLSTOUT";
			public const string FINLAND_FANTASY = "COMMENTARY/CKG/COOKBOOK/FINLAND_FANTASY";
			public const string GOD_OF_BAR = "COMMENTARY/CKG/COOKBOOK/GOD_OF_BAR";
			public const string HEAVY_RUM = "COMMENTARY/CKG/COOKBOOK/HEAVY_RUM";
			public const string KVASS_EFFECT = "COMMENTARY/CKG/COOKBOOK/KVASS_EFFECT";
			public const string NEED_FOR_MEAD = "COMMENTARY/CKG/COOKBOOK/NEED_FOR_MEAD";
			public const string PILLARS_COLADA = "COMMENTARY/CKG/COOKBOOK/PILLARS_COLADA";
			public const string SKYRUM = "COMMENTARY/CKG/COOKBOOK/SKYRUM";
			public const string THE_LEGEND_OF_ZEQUILA = "COMMENTARY/CKG/COOKBOOK/THE_LEGEND_OF_ZEQUILA";
			public const string THE_WHEATCHER_WHITE_HUNT = "COMMENTARY/CKG/COOKBOOK/THE_WHEATCHER_WHITE_HUNT";
			public const string TOTALE_WAR = "COMMENTARY/CKG/COOKBOOK/TOTALE_WAR";
			public const string WORLD_OF_RICECRAFT = "COMMENTARY/CKG/COOKBOOK/WORLD_OF_RICECRAFT";
		}
		/// <summary>
		/// Twelve commentary keys under COMMENTARY/CKG/GLOVES, in alphabetical order.
		/// </summary>
		public static class COMMENTARY_CKG_GLOVES
		{
			public const string BLACK_SAUCE = "COMMENTARY/CKG/GLOVES/BLACK_SAUCE";
			public const string BLUE_LOBSTER = "COMMENTARY/CKG/GLOVES/BLUE_LOBSTER";
			public const string GOLDEN_APPLE = "COMMENTARY/CKG/GLOVES/GOLDEN_APPLE";
			public const string GREEN_SMOOTHIE = "COMMENTARY/CKG/GLOVES/GREEN_SMOOTHIE";
			public const string MINT_MERINGUE = "COMMENTARY/CKG/GLOVES/MINT_MERINGUE";
			public const string ORANGE_JUICE = "COMMENTARY/CKG/GLOVES/ORANGE_JUICE";
			public const string PINK_CREAM = "COMMENTARY/CKG/GLOVES/PINK_CREAM";
			public const string RED_JELLY = "COMMENTARY/CKG/GLOVES/RED_JELLY";
			public const string TURQUOISE_CREME_DE_LA_CREME = "COMMENTARY/CKG/GLOVES/TURQUOISE_CREME_DE_LA_CREME";
			public const string VIOLET_SYRUP = "COMMENTARY/CKG/GLOVES/VIOLET_SYRUP";
			public const string WHITE_SUGAR = "COMMENTARY/CKG/GLOVES/WHITE_SUGAR";
			public const string YELLOW_HONEY = "COMMENTARY/CKG/GLOVES/YELLOW_HONEY";
		}
		/// <summary>
		/// Commentary partners of CKG_HATS. Each name here exists there too, and its value is the
		/// item value with COMMENTARY/ in front. For example, BASEBALL_CAP is CKG/HATS/BASEBALL_CAP
		/// there and COMMENTARY/CKG/HATS/BASEBALL_CAP here. TITLE is the one member of CKG_HATS
		/// with no entry here.
		/// </summary>
		public static class COMMENTARY_CKG_HATS
		{
			public const string BAD_GUYS_HELMET = "COMMENTARY/CKG/HATS/BAD_GUYS_HELMET";
			public const string BAMBOO_HAT = "COMMENTARY/CKG/HATS/BAMBOO_HAT";
			public const string BASEBALL_CAP = "COMMENTARY/CKG/HATS/BASEBALL_CAP";
			public const string BLACK_CAT = "COMMENTARY/CKG/HATS/BLACK_CAT";
			public const string COWBOY_HAT = "COMMENTARY/CKG/HATS/COWBOY_HAT";
			public const string DIAMOND_HELMET = "COMMENTARY/CKG/HATS/DIAMOND_HELMET";
			public const string FEZ_HAT = "COMMENTARY/CKG/HATS/FEZ_HAT";
			public const string FLOWER_CROWN = "COMMENTARY/CKG/HATS/FLOWER_CROWN";
			public const string GONDOLIER_HAT = "COMMENTARY/CKG/HATS/GONDOLIER_HAT";
			public const string GOOD_GUYS_HELMET = "COMMENTARY/CKG/HATS/GOOD_GUYS_HELMET";
			public const string HEAD_WRAP = "COMMENTARY/CKG/HATS/HEAD_WRAP";
			public const string IMPERIAL_CROWN = "COMMENTARY/CKG/HATS/IMPERIAL_CROWN";
			public const string IMPERIAL_GALEA = "COMMENTARY/CKG/HATS/IMPERIAL_GALEA";
			public const string IRON_HELMET = "COMMENTARY/CKG/HATS/IRON_HELMET";
			public const string MT_HELMET = "COMMENTARY/CKG/HATS/MT_HELMET";
			public const string NORMAN = "COMMENTARY/CKG/HATS/NORMAN";
			public const string PANAMA_HAT = "COMMENTARY/CKG/HATS/PANAMA_HAT";
			public const string PIRATE_HAT = "COMMENTARY/CKG/HATS/PIRATE_HAT";
			public const string PITH_HELMET = "COMMENTARY/CKG/HATS/PITH_HELMET";
			public const string QUEEN_HAT = "COMMENTARY/CKG/HATS/QUEEN_HAT";
			public const string RASTACAP = "COMMENTARY/CKG/HATS/RASTACAP";
			public const string SOMBRERO = "COMMENTARY/CKG/HATS/SOMBRERO";
			public const string SPACE_HELMET = "COMMENTARY/CKG/HATS/SPACE_HELMET";
			public const string SUPERCHEF_HAT = "COMMENTARY/CKG/HATS/SUPERCHEF_HAT";
			public const string TEAHAT = "COMMENTARY/CKG/HATS/TEAHAT";
			public const string TURBAN = "COMMENTARY/CKG/HATS/TURBAN";
			public const string USHANKA = "COMMENTARY/CKG/HATS/USHANKA";
			public const string WARBONNET_HAT = "COMMENTARY/CKG/HATS/WARBONNET_HAT";
			public const string WIZARD_HUT = "COMMENTARY/CKG/HATS/WIZARD_HUT";
			/// <summary>
			/// The hyphen matches the item key CKG/HATS/WOOL-KNIT_CAP, so prefixing that value with
			/// COMMENTARY/ gives exactly this string.
			/// </summary>
			public const string WOOL_KNIT_CAP = "COMMENTARY/CKG/HATS/WOOL-KNIT_CAP";
		}
		/// <summary>
		/// Commentary partners of CKG_KNIVES, 31 names in the same order, with each value equal to
		/// the item value prefixed by COMMENTARY/. There is no TITLE entry.
		/// </summary>
		public static class COMMENTARY_CKG_KNIVES
		{
			public const string BLUE_FLASHSWORD = "COMMENTARY/CKG/KNIVES/BLUE_FLASHSWORD";
			public const string BREAD_KNIFE = "COMMENTARY/CKG/KNIVES/BREAD_KNIFE";
			public const string CARVING_FORK = "COMMENTARY/CKG/KNIVES/CARVING_FORK";
			public const string CHEFS_KNIFE = "COMMENTARY/CKG/KNIVES/CHEFS_KNIFE";
			public const string CHINESE_CHOPPER = "COMMENTARY/CKG/KNIVES/CHINESE_CHOPPER";
			public const string CLEAVER = "COMMENTARY/CKG/KNIVES/CLEAVER";
			public const string CREATURE_SLAYER = "COMMENTARY/CKG/KNIVES/CREATURE_SLAYER";
			public const string DECORATING_KNIFE = "COMMENTARY/CKG/KNIVES/DECORATING_KNIFE";
			public const string DRAGONBORN = "COMMENTARY/CKG/KNIVES/DRAGONBORN";
			public const string DURENDAL = "COMMENTARY/CKG/KNIVES/DURENDAL";
			public const string EXCALIBUR = "COMMENTARY/CKG/KNIVES/EXCALIBUR";
			public const string FILLETING_KNIFE = "COMMENTARY/CKG/KNIVES/FILLETING_KNIFE";
			public const string FINAL_BLADE = "COMMENTARY/CKG/KNIVES/FINAL_BLADE";
			public const string GRANTON_SLICER = "COMMENTARY/CKG/KNIVES/GRANTON_SLICER";
			public const string GREEN_FLASHSWORD = "COMMENTARY/CKG/KNIVES/GREEN_FLASHSWORD";
			public const string JEWEL_SWORD = "COMMENTARY/CKG/KNIVES/JEWEL_SWORD";
			public const string MACHETE = "COMMENTARY/CKG/KNIVES/MACHETE";
			public const string MAN_SLAYER = "COMMENTARY/CKG/KNIVES/MAN_SLAYER";
			public const string MASSIVE_EFFECTIVE_SWORD = "COMMENTARY/CKG/KNIVES/MASSIVE_EFFECTIVE_SWORD";
			public const string MASTER_SABER = "COMMENTARY/CKG/KNIVES/MASTER_SABER";
			public const string NINJA_BLADE = "COMMENTARY/CKG/KNIVES/NINJA_BLADE";
			public const string PEELING_KNIFE = "COMMENTARY/CKG/KNIVES/PEELING_KNIFE";
			public const string RED_FLASHSWORD = "COMMENTARY/CKG/KNIVES/RED_FLASHSWORD";
			public const string ROYAL_SCEPTER = "COMMENTARY/CKG/KNIVES/ROYAL_SCEPTER";
			public const string SALMON_KNIFE = "COMMENTARY/CKG/KNIVES/SALMON_KNIFE";
			public const string TANDOORIL = "COMMENTARY/CKG/KNIVES/TANDOORIL";
			public const string TIME_DAGGER = "COMMENTARY/CKG/KNIVES/TIME_DAGGER";
			public const string TOMATO_KNIFE = "COMMENTARY/CKG/KNIVES/TOMATO_KNIFE";
			public const string UTILITY_KNIFE = "COMMENTARY/CKG/KNIVES/UTILITY_KNIFE";
			public const string WATER_DANCE_SWORD = "COMMENTARY/CKG/KNIVES/WATER_DANCE_SWORD";
			public const string WINTER_BLADE = "COMMENTARY/CKG/KNIVES/WINTER_BLADE";
		}
		/// <summary>
		/// Commentary partners of CKG_PETS: all thirteen pet names with the COMMENTARY/ prefix, and
		/// no TITLE.
		/// </summary>
		public static class COMMENTARY_CKG_PETS
		{
			public const string BROWNIE_PANDA = "COMMENTARY/CKG/PETS/BROWNIE_PANDA";
			public const string CHOCOLATE_BUNNY = "COMMENTARY/CKG/PETS/CHOCOLATE_BUNNY";
			public const string FRIED_CHICKEN = "COMMENTARY/CKG/PETS/FRIED_CHICKEN";
			public const string FRUIT_DRAGON = "COMMENTARY/CKG/PETS/FRUIT_DRAGON";
			/// <summary>
			/// The hyphen is kept so that this value equals COMMENTARY/ followed by the CKG_PETS
			/// value, and the same holds for LOW-FAT_BOOTED_CAT below.
			/// </summary>
			public const string GASTRO_MECH_DROID = "COMMENTARY/CKG/PETS/GASTRO-MECH_DROID";
			public const string GINGERBREAD_MAN = "COMMENTARY/CKG/PETS/GINGERBREAD_MAN";
			public const string HAMSTER = "COMMENTARY/CKG/PETS/HAMSTER";
			public const string HOT_DOG = "COMMENTARY/CKG/PETS/HOT_DOG";
			public const string LOW_FAT_BOOTED_CAT = "COMMENTARY/CKG/PETS/LOW-FAT_BOOTED_CAT";
			public const string NUTCRACKER = "COMMENTARY/CKG/PETS/NUTCRACKER";
			public const string PASTA_PINOCCHIO = "COMMENTARY/CKG/PETS/PASTA_PINOCCHIO";
			public const string TEACUP_PIG = "COMMENTARY/CKG/PETS/TEACUP_PIG";
			public const string UNICORN = "COMMENTARY/CKG/PETS/UNICORN";
		}
	}
}
