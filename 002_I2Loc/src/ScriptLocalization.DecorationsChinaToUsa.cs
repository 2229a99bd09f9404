/*
 * Exposes localization terms for decoration items, placement values, separators and decoration
 * types as static string properties, grouped into nested static classes under the shared
 * ScriptLocalization partial class. Each getter passes one literal term key to
 * LocalizationManager.GetTranslation with the same fixed argument list and returns the result
 * unchanged. No state is held here, so each read performs a fresh lookup, and the returned string
 * reflects whatever the localization manager holds at the moment of that read. No property depends
 * on another, and no call order among them is required.
 */
using UnityEngine;

namespace I2.Loc
{
	// This script provides a ScriptLocalization class that allows access to localization via code
	// All terms can be accessed via:
	//		ScriptLocalization.[Term_without_spaces]		e.g.   ScriptLocalization.MyTerm.MySubTerm
	public static partial class ScriptLocalization
	{
		public static partial class DECORATIONS_CHINA
		{
			/// <summary>
			/// Each key is the group path followed by the entry name. Every key in this class
			/// starts with DECORATIONS/CHINA/, and this property appends KUNG_FU_MASTER to give
			/// DECORATIONS/CHINA/KUNG_FU_MASTER. The lookup uses only the literal string. Renaming
			/// the property leaves the fetched term unchanged, while editing the string changes
			/// which term is fetched. The class is declared partial, so more DECORATIONS_CHINA
			/// members may be declared in other declarations of the same class, and callers see
			/// them all as one class.
			/// </summary>
			public static string KUNG_FU_MASTER { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/KUNG_FU_MASTER", true, 0, true, false, null, null); } }
			/// <summary>
			/// These are computed getters with no backing field. Two reads in a row can return
			/// different text if the manager's state changes between them. A caller that needs one
			/// stable value across several uses should store the result once.
			/// </summary>
			public static string LI_RIVER_CARPET { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/LI_RIVER_CARPET", true, 0, true, false, null, null); } }
			public static string LUCKY_GARLAND { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/LUCKY_GARLAND", true, 0, true, false, null, null); } }
			/// <summary>
			/// The six arguments after the key are the same in every getter of this file, so all
			/// terms are resolved in the same way. Changing them in one property would make that
			/// single term behave unlike its neighbours.
			/// </summary>
			public static string MING_VASE { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/MING_VASE", true, 0, true, false, null, null); } }
			public static string MODERN_CABINET { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/MODERN_CABINET", true, 0, true, false, null, null); } }
			public static string MOTHERBOARD_CARPET { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/MOTHERBOARD_CARPET", true, 0, true, false, null, null); } }
			public static string NEW_YEAR_FIRECRACKER { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/NEW_YEAR_FIRECRACKER", true, 0, true, false, null, null); } }
			public static string NIXI_POTTERY { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/NIXI_POTTERY", true, 0, true, false, null, null); } }
			public static string NOBLE_WOMAN { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/NOBLE_WOMAN", true, 0, true, false, null, null); } }
			/// <summary>
			/// As in every entry, the property name and the last segment of its key are spelled
			/// identically. Keep the two in step when editing, because nothing checks that they
			/// match.
			/// </summary>
			public static string OPER_MASK { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/OPER_MASK", true, 0, true, false, null, null); } }
			public static string PANDA_PICTURE { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PANDA_PICTURE", true, 0, true, false, null, null); } }
			public static string PAPER_LANTERN { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PAPER_LANTERN", true, 0, true, false, null, null); } }
			public static string PEARL_OF_THE_ORIENT_POSTER { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PEARL_OF_THE_ORIENT_POSTER", true, 0, true, false, null, null); } }
			/// <summary>
			/// Entries starting with PLACE_ sit in the same class and use the same call as the item
			/// entries. The getter does nothing to set them apart, so any grouping by that prefix
			/// has to be done by the code that reads them.
			/// </summary>
			public static string PLACE_BEIJING { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PLACE_BEIJING", true, 0, true, false, null, null); } }
			public static string PLACE_GUILIN { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PLACE_GUILIN", true, 0, true, false, null, null); } }
			public static string PLACE_HONG_KONG { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PLACE_HONG_KONG", true, 0, true, false, null, null); } }
			public static string PLACE_KUNG_FU_MONASTERY { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PLACE_KUNG_FU_MONASTERY", true, 0, true, false, null, null); } }
			public static string PLACE_LHASA { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PLACE_LHASA", true, 0, true, false, null, null); } }
			public static string PLACE_MACAU { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PLACE_MACAU", true, 0, true, false, null, null); } }
			public static string PLACE_SHANGHAI { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PLACE_SHANGHAI", true, 0, true, false, null, null); } }
			public static string PRACTICE_STAND { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PRACTICE_STAND", true, 0, true, false, null, null); } }
			public static string PRAYER_FLAGS { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PRAYER_FLAGS", true, 0, true, false, null, null); } }
			public static string PROTECTIVE_MANDALA { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/PROTECTIVE_MANDALA", true, 0, true, false, null, null); } }
			/// <summary>
			/// The getter adds no checks. Whatever GetTranslation returns, including null or an
			/// empty string if it yields one, reaches the caller as is.
			/// </summary>
			public static string ROBOT { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/ROBOT", true, 0, true, false, null, null); } }
			public static string SEAFOOD_ART { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/SEAFOOD_ART", true, 0, true, false, null, null); } }
			public static string SILK_HAND_FAN { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/SILK_HAND_FAN", true, 0, true, false, null, null); } }
			public static string SPACE_STATION_MODEL { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/SPACE_STATION_MODEL", true, 0, true, false, null, null); } }
			public static string TEA_SET { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/TEA_SET", true, 0, true, false, null, null); } }
			public static string TERACOTTA_ARMY_STATUE { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/TERACOTTA_ARMY_STATUE", true, 0, true, false, null, null); } }
			public static string VAJRA { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/VAJRA", true, 0, true, false, null, null); } }
			public static string WARRIOR_POSTER { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/WARRIOR_POSTER", true, 0, true, false, null, null); } }
			public static string WHITE_CRANE_FIGURINE { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/WHITE_CRANE_FIGURINE", true, 0, true, false, null, null); } }
			public static string WOODEN_DUMMY { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/WOODEN_DUMMY", true, 0, true, false, null, null); } }
			/// <summary>
			/// Entries in this class are ordered by their key's last segment in ordinal character
			/// order, ending with YIN_YANG_CARPET. Keeping that order when adding a term makes
			/// duplicates easy to spot. A second property with the same name in the same class
			/// would not compile, even if it were placed in another partial declaration.
			/// </summary>
			public static string YIN_YANG_CARPET { get{ return LocalizationManager.GetTranslation("DECORATIONS/CHINA/YIN_YANG_CARPET", true, 0, true, false, null, null); } }
		}

		/// <summary>
		/// This class is not partial, unlike DECORATIONS_CHINA and DECORATIONS_USA. All of its
		/// terms are the ones listed here, and declaring DECORATIONS_ITALY again elsewhere would be
		/// a duplicate type. It holds 57 getters, each keyed under the DECORATIONS/ITALY/ prefix.
		/// </summary>
		public static class DECORATIONS_ITALY
		{
			/// <summary>
			/// Each access calls into the localization manager again. Code that reads many of these
			/// labels repeatedly can store the strings once instead of repeating the same lookup.
			/// </summary>
			public static string ANCIENT_TABLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/ANCIENT_TABLE", true, 0, true, false, null, null); } }
			public static string ARTIFICIAL_FLOWER { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/ARTIFICIAL_FLOWER", true, 0, true, false, null, null); } }
			public static string AUTOGRAPHED_PHOTOS { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/AUTOGRAPHED_PHOTOS", true, 0, true, false, null, null); } }
			public static string BOCCA_DELLA_VERITA { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/BOCCA_DELLA_VERITA", true, 0, true, false, null, null); } }
			public static string CARNIVAL_MASK { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/CARNIVAL_MASK", true, 0, true, false, null, null); } }
			/// <summary>
			/// CAR_DISPLAY comes after CARNIVAL_MASK because ordinal ordering puts 'N' (0x4E)
			/// before '_' (0x5F). Comparing CARN with CAR_ therefore places the longer word first.
			/// A new entry should be slotted in by the same rule.
			/// </summary>
			public static string CAR_DISPLAY { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/CAR_DISPLAY", true, 0, true, false, null, null); } }
			public static string CASANOVA_CARPET { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/CASANOVA_CARPET", true, 0, true, false, null, null); } }
			public static string CIAO_BELLA { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/CIAO_BELLA", true, 0, true, false, null, null); } }
			public static string DIGITAL_PHOTO_FRAME { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/DIGITAL_PHOTO_FRAME", true, 0, true, false, null, null); } }
			public static string EMPERORS_BUST { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/EMPERORS_BUST", true, 0, true, false, null, null); } }
			public static string EZIO_POSTER { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/EZIO_POSTER", true, 0, true, false, null, null); } }
			public static string FAN_SCARF { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/FAN_SCARF", true, 0, true, false, null, null); } }
			public static string FIBONACCI_CARPET { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/FIBONACCI_CARPET", true, 0, true, false, null, null); } }
			/// <summary>
			/// As with the other entries, the display text comes entirely from the term data for
			/// this key. Only the key string in this line ties the property to that data.
			/// </summary>
			public static string FIFA_WORLD_CUP_TROPHY { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/FIFA_WORLD_CUP_TROPHY", true, 0, true, false, null, null); } }
			public static string FLOOR_LANTERN { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/FLOOR_LANTERN", true, 0, true, false, null, null); } }
			public static string FOOTBALL_BALL { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/FOOTBALL_BALL", true, 0, true, false, null, null); } }
			public static string FOOTBALL_TABLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/FOOTBALL_TABLE", true, 0, true, false, null, null); } }
			public static string FRUIT_DRAGON { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/FRUIT_DRAGON", true, 0, true, false, null, null); } }
			public static string GLADIUS { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/GLADIUS", true, 0, true, false, null, null); } }
			public static string GOALIE_GLOVES { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/GOALIE_GLOVES", true, 0, true, false, null, null); } }
			public static string GONDOLIER_HAT { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/GONDOLIER_HAT", true, 0, true, false, null, null); } }
			public static string GRASS_CARPET { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/GRASS_CARPET", true, 0, true, false, null, null); } }
			public static string HANGING_BASKET { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/HANGING_BASKET", true, 0, true, false, null, null); } }
			public static string HOT_DOG { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/HOT_DOG", true, 0, true, false, null, null); } }
			public static string LAZIO_TABLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/LAZIO_TABLE", true, 0, true, false, null, null); } }
			public static string LEGIONARY_HELMET { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/LEGIONARY_HELMET", true, 0, true, false, null, null); } }
			public static string LEGIONARY_SHIELD { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/LEGIONARY_SHIELD", true, 0, true, false, null, null); } }
			public static string LEGIONARY_SPEAR { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/LEGIONARY_SPEAR", true, 0, true, false, null, null); } }
			public static string LOCAL_LANDSCAPE { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/LOCAL_LANDSCAPE", true, 0, true, false, null, null); } }
			public static string MARIO_TABLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/MARIO_TABLE", true, 0, true, false, null, null); } }
			public static string MOKA_POT { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/MOKA_POT", true, 0, true, false, null, null); } }
			public static string MOSAIC_CARPET { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/MOSAIC_CARPET", true, 0, true, false, null, null); } }
			public static string MURANO_GLASS_SCULPTURE { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/MURANO_GLASS_SCULPTURE", true, 0, true, false, null, null); } }
			public static string MY_FIRST_SCOOTER { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/MY_FIRST_SCOOTER", true, 0, true, false, null, null); } }
			public static string NATIONAL_JERSEY { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/NATIONAL_JERSEY", true, 0, true, false, null, null); } }
			public static string NEAPOLITIAN_MASTIFF { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/NEAPOLITIAN_MASTIFF", true, 0, true, false, null, null); } }
			public static string PASTA_PINOCCHIO { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/PASTA_PINOCCHIO", true, 0, true, false, null, null); } }
			public static string PIZZA_NEON { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/PIZZA_NEON", true, 0, true, false, null, null); } }
			/// <summary>
			/// The PLACE_ entries for this group run from PLACE_ALPS to PLACE_VENICE in key order.
			/// They sit between PIZZA_NEON and ROMAN_EAGLE because "PLACE_" sorts after "PIZZA"
			/// ('L' after 'I') and before "ROMAN".
			/// </summary>
			public static string PLACE_ALPS { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/PLACE_ALPS", true, 0, true, false, null, null); } }
			public static string PLACE_NAPLES { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/PLACE_NAPLES", true, 0, true, false, null, null); } }
			public static string PLACE_PISA { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/PLACE_PISA", true, 0, true, false, null, null); } }
			public static string PLACE_RIVIERA { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/PLACE_RIVIERA", true, 0, true, false, null, null); } }
			public static string PLACE_ROME { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/PLACE_ROME", true, 0, true, false, null, null); } }
			public static string PLACE_SICILY { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/PLACE_SICILY", true, 0, true, false, null, null); } }
			public static string PLACE_VENICE { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/PLACE_VENICE", true, 0, true, false, null, null); } }
			public static string ROMAN_EAGLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/ROMAN_EAGLE", true, 0, true, false, null, null); } }
			public static string SHE_WOLF { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/SHE_WOLF", true, 0, true, false, null, null); } }
			public static string SOPHISTICATED_CANDLESTICK { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/SOPHISTICATED_CANDLESTICK", true, 0, true, false, null, null); } }
			public static string TASTY_PICTURES { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/TASTY_PICTURES", true, 0, true, false, null, null); } }
			/// <summary>
			/// THE_BOOT is looked up with the same fixed arguments as every other getter here. A
			/// term needing different lookup options would need its own call rather than a change
			/// to this shared pattern.
			/// </summary>
			public static string THE_BOOT { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/THE_BOOT", true, 0, true, false, null, null); } }
			public static string TUSCAN_TABLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/TUSCAN_TABLE", true, 0, true, false, null, null); } }
			public static string VATICAN_CARPET { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/VATICAN_CARPET", true, 0, true, false, null, null); } }
			public static string VENETIAN_TABLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/VENETIAN_TABLE", true, 0, true, false, null, null); } }
			public static string VITRUVIAN_MAN { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/VITRUVIAN_MAN", true, 0, true, false, null, null); } }
			public static string WALL_LANTERN { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/WALL_LANTERN", true, 0, true, false, null, null); } }
			public static string WINE_STAND { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/WINE_STAND", true, 0, true, false, null, null); } }
			/// <summary>
			/// WOODEN_OARS is the last of the 57 getters in this class. A term sorting after it by
			/// key goes below this line.
			/// </summary>
			public static string WOODEN_OARS { get{ return LocalizationManager.GetTranslation("DECORATIONS/ITALY/WOODEN_OARS", true, 0, true, false, null, null); } }
		}

		/// <summary>
		/// This class holds nine getters, ENUM_0 through ENUM_8, one for each index. No getter
		/// takes the number, so code holding an index must map it to a property itself, and an
		/// index outside 0 to 8 has no member here. Example: index 3 maps to ENUM_3, whose key is
		/// DECORATIONS/PLACEMENT/ENUM_3. The class is not partial, so these nine are its complete
		/// set.
		/// </summary>
		public static class DECORATIONS_PLACEMENT
		{
			/// <summary>
			/// The key suffix and the property name match digit for digit. Nothing here derives one
			/// from the other. Adding an ENUM_9 term would need both a new getter and the matching
			/// key string.
			/// </summary>
			public static string ENUM_0 { get{ return LocalizationManager.GetTranslation("DECORATIONS/PLACEMENT/ENUM_0", true, 0, true, false, null, null); } }
			public static string ENUM_1 { get{ return LocalizationManager.GetTranslation("DECORATIONS/PLACEMENT/ENUM_1", true, 0, true, false, null, null); } }
			public static string ENUM_2 { get{ return LocalizationManager.GetTranslation("DECORATIONS/PLACEMENT/ENUM_2", true, 0, true, false, null, null); } }
			public static string ENUM_3 { get{ return LocalizationManager.GetTranslation("DECORATIONS/PLACEMENT/ENUM_3", true, 0, true, false, null, null); } }
			/// <summary>
			/// The getters are independent reads. Reading ENUM_4 does not touch or depend on any
			/// other index.
			/// </summary>
			public static string ENUM_4 { get{ return LocalizationManager.GetTranslation("DECORATIONS/PLACEMENT/ENUM_4", true, 0, true, false, null, null); } }
			public static string ENUM_5 { get{ return LocalizationManager.GetTranslation("DECORATIONS/PLACEMENT/ENUM_5", true, 0, true, false, null, null); } }
			public static string ENUM_6 { get{ return LocalizationManager.GetTranslation("DECORATIONS/PLACEMENT/ENUM_6", true, 0, true, false, null, null); } }
			public static string ENUM_7 { get{ return LocalizationManager.GetTranslation("DECORATIONS/PLACEMENT/ENUM_7", true, 0, true, false, null, null); } }
			/// <summary>
			/// ENUM_8 is the highest index declared. Any mapping from a numeric value into this
			/// class has to stop at 8 or supply its own fallback.
			/// </summary>
			public static string ENUM_8 { get{ return LocalizationManager.GetTranslation("DECORATIONS/PLACEMENT/ENUM_8", true, 0, true, false, null, null); } }
		}

		/// <summary>
		/// This non-partial class holds four getters, all keyed under DECORATIONS/SEPARATOR/. They
		/// are listed in key order: CHEFS_STYLE, COF_DECORS, RESTAURANT_DECORS and
		/// RESTORATION_DECORS. RESTAURANT comes before RESTORATION because 'A' sorts before 'O' at
		/// the sixth character.
		/// </summary>
		public static class DECORATIONS_SEPARATOR
		{
			/// <summary>
			/// Like every getter in this file, this one returns the lookup result directly, with no
			/// formatting or fallback of its own.
			/// </summary>
			public static string CHEFS_STYLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/SEPARATOR/CHEFS_STYLE", true, 0, true, false, null, null); } }
			/// <summary>
			/// The key repeats the property name exactly, so DECORATIONS/SEPARATOR/COF_DECORS is
			/// the term fetched.
			/// </summary>
			public static string COF_DECORS { get{ return LocalizationManager.GetTranslation("DECORATIONS/SEPARATOR/COF_DECORS", true, 0, true, false, null, null); } }
			public static string RESTAURANT_DECORS { get{ return LocalizationManager.GetTranslation("DECORATIONS/SEPARATOR/RESTAURANT_DECORS", true, 0, true, false, null, null); } }
			/// <summary>
			/// This is the last member of the separator group. New separator terms follow the same
			/// prefix and ordering.
			/// </summary>
			public static string RESTORATION_DECORS { get{ return LocalizationManager.GetTranslation("DECORATIONS/SEPARATOR/RESTORATION_DECORS", true, 0, true, false, null, null); } }
		}

		/// <summary>
		/// This non-partial class holds exactly two getters, CITY and RESTAURANT_ITEM, keyed under
		/// DECORATIONS/TYPE/. They are ordered by key like the other groups.
		/// </summary>
		public static class DECORATIONS_TYPE
		{
			/// <summary>
			/// Reading CITY fetches DECORATIONS/TYPE/CITY afresh on each access. The value is not
			/// stored between reads.
			/// </summary>
			public static string CITY { get{ return LocalizationManager.GetTranslation("DECORATIONS/TYPE/CITY", true, 0, true, false, null, null); } }
			/// <summary>
			/// RESTAURANT_ITEM is the second and last type term. A further type value would need
			/// its own getter here.
			/// </summary>
			public static string RESTAURANT_ITEM { get{ return LocalizationManager.GetTranslation("DECORATIONS/TYPE/RESTAURANT_ITEM", true, 0, true, false, null, null); } }
		}

		public static partial class DECORATIONS_USA
		{
			/// <summary>
			/// C# identifiers cannot begin with a digit, so this property adds a leading underscore
			/// that the key does not carry. _19TH_CENTURY_CINEMATOGRAPH reads
			/// DECORATIONS/USA/19TH_CENTURY_CINEMATOGRAPH. Because ordering follows the key, '1'
			/// sorts before 'A' and this entry comes first, even though '_' would sort after
			/// letters. Like DECORATIONS_CHINA, this class is declared partial, so its members may
			/// also come from other declarations of the class.
			/// </summary>
			public static string _19TH_CENTURY_CINEMATOGRAPH { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/19TH_CENTURY_CINEMATOGRAPH", true, 0, true, false, null, null); } }
			/// <summary>
			/// From here on, property names and key segments match character for character. Only
			/// the digit-leading entry above differs, by its underscore.
			/// </summary>
			public static string AMERICAN_FOOTBALL_BALL { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/AMERICAN_FOOTBALL_BALL", true, 0, true, false, null, null); } }
			public static string AMERICAN_FOOTBALL_CARPET { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/AMERICAN_FOOTBALL_CARPET", true, 0, true, false, null, null); } }
			public static string AMERICAN_FOOTBALL_HELMET { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/AMERICAN_FOOTBALL_HELMET", true, 0, true, false, null, null); } }
			public static string AMERICAN_FOOTBALL_JERSEY { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/AMERICAN_FOOTBALL_JERSEY", true, 0, true, false, null, null); } }
			public static string BIG_APPLE_GRAFFITI { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/BIG_APPLE_GRAFFITI", true, 0, true, false, null, null); } }
			public static string BIRDS_JERSEY { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/BIRDS_JERSEY", true, 0, true, false, null, null); } }
			public static string BLACK_BAYOU_CARPET { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/BLACK_BAYOU_CARPET", true, 0, true, false, null, null); } }
			public static string CEREMONIAL_PIPE { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/CEREMONIAL_PIPE", true, 0, true, false, null, null); } }
			public static string COWBOY_BOOTS { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/COWBOY_BOOTS", true, 0, true, false, null, null); } }
			public static string COWBOY_HAT { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/COWBOY_HAT", true, 0, true, false, null, null); } }
			/// <summary>
			/// Entries sharing a stem such as COWBOY_ are ordered by the letters after the stem.
			/// BOOTS, HAT and REVOLVER_BELT fall in that order, followed by COWHIDE_RUG, since 'B'
			/// sorts before 'H' at the fourth character.
			/// </summary>
			public static string COWBOY_REVOLVER_BELT { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/COWBOY_REVOLVER_BELT", true, 0, true, false, null, null); } }
			public static string COWHIDE_RUG { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/COWHIDE_RUG", true, 0, true, false, null, null); } }
			public static string FAMOUS_MOVIE_POSTER { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/FAMOUS_MOVIE_POSTER", true, 0, true, false, null, null); } }
			public static string GLORIOUS_BOWL_TABLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/GLORIOUS_BOWL_TABLE", true, 0, true, false, null, null); } }
			public static string GOLDEN_MAN_STATUETTE { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/GOLDEN_MAN_STATUETTE", true, 0, true, false, null, null); } }
			/// <summary>
			/// GO_FRESH_NEON follows GOLDEN_MAN_STATUETTE because 'L' (0x4C) sorts before '_'
			/// (0x5F) at the third character.
			/// </summary>
			public static string GO_FRESH_NEON { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/GO_FRESH_NEON", true, 0, true, false, null, null); } }
			public static string HANDMADE_QUIVER { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/HANDMADE_QUIVER", true, 0, true, false, null, null); } }
			public static string HOLLYWOOD_CLAPPERBOARD { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/HOLLYWOOD_CLAPPERBOARD", true, 0, true, false, null, null); } }
			public static string JAZZY_TABLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/JAZZY_TABLE", true, 0, true, false, null, null); } }
			public static string LASSO { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/LASSO", true, 0, true, false, null, null); } }
			public static string LOUIS_TRUMPET { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/LOUIS_TRUMPET", true, 0, true, false, null, null); } }
			public static string MANHATTAN_TABLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/MANHATTAN_TABLE", true, 0, true, false, null, null); } }
			public static string MEDITATIVE_AQUARIUM { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/MEDITATIVE_AQUARIUM", true, 0, true, false, null, null); } }
			public static string MENU_BOARD_STAND { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/MENU_BOARD_STAND", true, 0, true, false, null, null); } }
			public static string MINIMALIST_LAMP { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/MINIMALIST_LAMP", true, 0, true, false, null, null); } }
			public static string NATIVE_DRUM { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/NATIVE_DRUM", true, 0, true, false, null, null); } }
			public static string NATIVE_RUG { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/NATIVE_RUG", true, 0, true, false, null, null); } }
			public static string NEWTONS_CRADLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/NEWTONS_CRADLE", true, 0, true, false, null, null); } }
			/// <summary>
			/// The PLACE_ entries for this group run from PLACE_ALASKA to PLACE_TEXAS. They use the
			/// same lookup as the item entries, and callers decide how to group them.
			/// </summary>
			public static string PLACE_ALASKA { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/PLACE_ALASKA", true, 0, true, false, null, null); } }
			public static string PLACE_HAWAII { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/PLACE_HAWAII", true, 0, true, false, null, null); } }
			public static string PLACE_LOS_ANGELES { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/PLACE_LOS_ANGELES", true, 0, true, false, null, null); } }
			public static string PLACE_MIAMI { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/PLACE_MIAMI", true, 0, true, false, null, null); } }
			/// <summary>
			/// The key segment must be spelled exactly as in this string for the lookup to find
			/// this term. Changing the property name alone has no effect on which term is read.
			/// </summary>
			public static string PLACE_NEW_ORLEAN { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/PLACE_NEW_ORLEAN", true, 0, true, false, null, null); } }
			public static string PLACE_NEW_YORK { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/PLACE_NEW_YORK", true, 0, true, false, null, null); } }
			public static string PLACE_TEXAS { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/PLACE_TEXAS", true, 0, true, false, null, null); } }
			public static string POW_WOW_TABLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/POW_WOW_TABLE", true, 0, true, false, null, null); } }
			public static string RED_CARPET { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/RED_CARPET", true, 0, true, false, null, null); } }
			public static string RODEO_TABLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/RODEO_TABLE", true, 0, true, false, null, null); } }
			public static string SCOREBOARD { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/SCOREBOARD", true, 0, true, false, null, null); } }
			public static string SMALL_PALM_TREE { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/SMALL_PALM_TREE", true, 0, true, false, null, null); } }
			public static string SOUP_CANS_PAINTING { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/SOUP_CANS_PAINTING", true, 0, true, false, null, null); } }
			/// <summary>
			/// Like the other getters, this one forwards the literal key and the shared fixed
			/// arguments and returns the result without checks.
			/// </summary>
			public static string TABLE_OF_CALIFORNICATION { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/TABLE_OF_CALIFORNICATION", true, 0, true, false, null, null); } }
			public static string TEACUP_PIG { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/TEACUP_PIG", true, 0, true, false, null, null); } }
			public static string TIPI { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/TIPI", true, 0, true, false, null, null); } }
			public static string TOTEM_POLE { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/TOTEM_POLE", true, 0, true, false, null, null); } }
			public static string VANITY_MIRROR { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/VANITY_MIRROR", true, 0, true, false, null, null); } }
			public static string VINYL_RECORD { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/VINYL_RECORD", true, 0, true, false, null, null); } }
			public static string VOODOO_DRUM { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/VOODOO_DRUM", true, 0, true, false, null, null); } }
			/// <summary>
			/// VUVUZELA is the last getter of DECORATIONS_USA in this declaration. A term sorting
			/// after it by key goes below this line.
			/// </summary>
			public static string VUVUZELA { get{ return LocalizationManager.GetTranslation("DECORATIONS/USA/VUVUZELA", true, 0, true, false, null, null); } }
		}
	}
}
