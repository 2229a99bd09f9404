/// ScriptLocalization contains references to Terms of the I2 Localization dictionaries
/// Use it to access terms without using error prone strings and to get auto-complete in c#.

namespace I2.Loc
{
	public static partial class ScriptLocalization
	{
		public static partial class COMMENTARY_CKG_HATS
		{
                		/// <summary>
                		/// Each property is a read-only static getter. It passes one fixed term key
                		/// to LocalizationManager.GetTranslation and returns whatever string that
                		/// call yields. The key is the class name with underscores turned into
                		/// slashes, followed by the item, so reading
                		/// ScriptLocalization.COMMENTARY_CKG_HATS.DIAMOND_HELMET looks up
                		/// "COMMENTARY/CKG/HATS/DIAMOND_HELMET".
                		/// </summary>
                		public static string DIAMOND_HELMET { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/DIAMOND_HELMET"); } }
                		/// <summary>
                		/// The quoted key decides which term is fetched, not the property name.
                		/// Renaming FEZ_HAT leaves the lookup unchanged. Editing the literal points
                		/// the getter at a different term, which must exist under exactly that
                		/// spelling.
                		/// </summary>
                		public static string FEZ_HAT { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/FEZ_HAT"); } }
                		/// <summary>
                		/// No value is cached in this class, so every read of FLOWER_CROWN runs the
                		/// lookup again. A caller that stores the returned string keeps that one
                		/// result, and only a fresh read repeats the lookup.
                		/// </summary>
                		public static string FLOWER_CROWN { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/FLOWER_CROWN"); } }
                		/// <summary>
                		/// There is no setter, so callers can only read a translation through this
                		/// class. Changing the text happens wherever the term itself is defined.
                		/// </summary>
                		public static string GONDOLIER_HAT { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/GONDOLIER_HAT"); } }
                		/// <summary>
                		/// Underscores inside the item segment stay as they are. Only the
                		/// boundaries between class-name parts become slashes, so GOOD_GUYS_HELMET
                		/// reads "COMMENTARY/CKG/HATS/GOOD_GUYS_HELMET", with no slash between
                		/// GOOD, GUYS and HELMET.
                		/// </summary>
                		public static string GOOD_GUYS_HELMET { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/GOOD_GUYS_HELMET"); } }
                		/// <summary>
                		/// Within each class, properties are sorted in ordinal order of their
                		/// names. For example, HEAD_WRAP comes after GOOD_GUYS_HELMET and before
                		/// IMPERIAL_CROWN.
                		/// </summary>
                		public static string HEAD_WRAP { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/HEAD_WRAP"); } }
                		/// <summary>
                		/// IMPERIAL_CROWN and IMPERIAL_GALEA share the same opening text but are
                		/// separate properties with separate keys. Each getter sends only its own
                		/// full literal.
                		/// </summary>
                		public static string IMPERIAL_CROWN { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/IMPERIAL_CROWN"); } }
                		public static string IMPERIAL_GALEA { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/IMPERIAL_GALEA"); } }
                		/// <summary>
                		/// This getter follows the same pattern as every other member here: a
                		/// single call, no branching, no arguments besides the literal key.
                		/// </summary>
                		public static string IRON_HELMET { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/IRON_HELMET"); } }
                		/// <summary>
                		/// MT_HELMET keeps its short item segment in the key too:
                		/// "COMMENTARY/CKG/HATS/MT_HELMET". The key carries the segment exactly as
                		/// the name shows it.
                		/// </summary>
                		public static string MT_HELMET { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/MT_HELMET"); } }
                		/// <summary>
                		/// The item segment has no fixed suffix. Here it is just NORMAN, while
                		/// neighbouring keys end in HAT or HELMET, so a new key follows the term's
                		/// stored name, not a pattern.
                		/// </summary>
                		public static string NORMAN { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/NORMAN"); } }
                		public static string PANAMA_HAT { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/PANAMA_HAT"); } }
                		public static string PIRATE_HAT { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/PIRATE_HAT"); } }
                		public static string PITH_HELMET { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/PITH_HELMET"); } }
                		/// <summary>
                		/// QUEEN_HAT shows the ordinal sort continuing: PITH_HELMET before it,
                		/// RASTACAP after it.
                		/// </summary>
                		public static string QUEEN_HAT { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/QUEEN_HAT"); } }
                		/// <summary>
                		/// RASTACAP is a single-word item segment, and the key repeats it unchanged
                		/// after the category prefix.
                		/// </summary>
                		public static string RASTACAP { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/RASTACAP"); } }
                		public static string SOMBRERO { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/SOMBRERO"); } }
                		public static string SPACE_HELMET { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/SPACE_HELMET"); } }
                		/// <summary>
                		/// SUPERCHEF_HAT sorts after SPACE_HELMET because 'U' comes after 'P' at
                		/// the second letter.
                		/// </summary>
                		public static string SUPERCHEF_HAT { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/SUPERCHEF_HAT"); } }
                		/// <summary>
                		/// TEAHAT, like RASTACAP, has no internal underscore, and its key copies it
                		/// verbatim.
                		/// </summary>
                		public static string TEAHAT { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/TEAHAT"); } }
                		public static string TURBAN { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/TURBAN"); } }
                		public static string USHANKA { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/USHANKA"); } }
                		public static string WARBONNET_HAT { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/WARBONNET_HAT"); } }
                		/// <summary>
                		/// The property name and the key spell the item identically. That
                		/// one-to-one pairing is what lets a term be found from the property name
                		/// alone.
                		/// </summary>
                		public static string WIZARD_HUT { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/WIZARD_HUT"); } }
                		/// <summary>
                		/// Hyphens are not allowed in C# identifiers, so the property uses
                		/// WOOL_KNIT_CAP. The key keeps the hyphen,
                		/// "COMMENTARY/CKG/HATS/WOOL-KNIT_CAP", and replacing it with an underscore
                		/// would request a different term.
                		/// </summary>
                		public static string WOOL_KNIT_CAP { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/HATS/WOOL-KNIT_CAP"); } }
		}

		/// <summary>
		/// This class is not partial, so all of its members live in this one declaration. Every key
		/// below starts with "COMMENTARY/CKG/KNIVES/", and members are reached as
		/// ScriptLocalization.COMMENTARY_CKG_KNIVES.NAME.
		/// </summary>
		public static class COMMENTARY_CKG_KNIVES
		{
                		/// <summary>
                		/// Worked example: ScriptLocalization.COMMENTARY_CKG_KNIVES.BLUE_FLASHSWORD
                		/// calls GetTranslation with "COMMENTARY/CKG/KNIVES/BLUE_FLASHSWORD" and
                		/// returns its result directly.
                		/// </summary>
                		public static string BLUE_FLASHSWORD { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/BLUE_FLASHSWORD"); } }
                		public static string BREAD_KNIFE { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/BREAD_KNIFE"); } }
                		public static string CARVING_FORK { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/CARVING_FORK"); } }
                		/// <summary>
                		/// CHEFS_KNIFE uses plain letters in both the name and the key. Any
                		/// punctuation in a key must also be spelled exactly as the term is stored.
                		/// </summary>
                		public static string CHEFS_KNIFE { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/CHEFS_KNIFE"); } }
                		public static string CHINESE_CHOPPER { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/CHINESE_CHOPPER"); } }
                		/// <summary>
                		/// CLEAVER follows CHINESE_CHOPPER because 'L' sorts after 'H' at the
                		/// second letter.
                		/// </summary>
                		public static string CLEAVER { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/CLEAVER"); } }
                		public static string CREATURE_SLAYER { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/CREATURE_SLAYER"); } }
                		public static string DECORATING_KNIFE { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/DECORATING_KNIFE"); } }
                		/// <summary>
                		/// DRAGONBORN is one word in both the name and the key, so it stays a
                		/// single item segment.
                		/// </summary>
                		public static string DRAGONBORN { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/DRAGONBORN"); } }
                		public static string DURENDAL { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/DURENDAL"); } }
                		public static string EXCALIBUR { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/EXCALIBUR"); } }
                		public static string FILLETING_KNIFE { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/FILLETING_KNIFE"); } }
                		/// <summary>
                		/// FINAL_BLADE comes after FILLETING_KNIFE because 'N' follows 'L' at the
                		/// third letter.
                		/// </summary>
                		public static string FINAL_BLADE { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/FINAL_BLADE"); } }
                		public static string GRANTON_SLICER { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/GRANTON_SLICER"); } }
                		/// <summary>
                		/// GREEN_FLASHSWORD is a separate term from the BLUE and RED variants. Each
                		/// colour has its own property and key rather than a parameter, so a new
                		/// colour needs both a new getter and a new key.
                		/// </summary>
                		public static string GREEN_FLASHSWORD { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/GREEN_FLASHSWORD"); } }
                		public static string JEWEL_SWORD { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/JEWEL_SWORD"); } }
                		public static string MACHETE { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/MACHETE"); } }
                		/// <summary>
                		/// MAN_SLAYER sorts before MASSIVE_EFFECTIVE_SWORD and MASTER_SABER because
                		/// 'N' precedes 'S' at the third letter.
                		/// </summary>
                		public static string MAN_SLAYER { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/MAN_SLAYER"); } }
                		/// <summary>
                		/// Long names still produce a single item segment. The key is
                		/// "COMMENTARY/CKG/KNIVES/MASSIVE_EFFECTIVE_SWORD", with underscores and no
                		/// further slashes.
                		/// </summary>
                		public static string MASSIVE_EFFECTIVE_SWORD { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/MASSIVE_EFFECTIVE_SWORD"); } }
                		public static string MASTER_SABER { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/MASTER_SABER"); } }
                		public static string NINJA_BLADE { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/NINJA_BLADE"); } }
                		public static string PEELING_KNIFE { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/PEELING_KNIFE"); } }
                		/// <summary>
                		/// RED_FLASHSWORD pairs with the BLUE and GREEN variants but is placed by
                		/// name order, so it sits apart from them.
                		/// </summary>
                		public static string RED_FLASHSWORD { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/RED_FLASHSWORD"); } }
                		public static string ROYAL_SCEPTER { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/ROYAL_SCEPTER"); } }
                		public static string SALMON_KNIFE { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/SALMON_KNIFE"); } }
                		/// <summary>
                		/// TANDOORIL is used exactly as written, and the key matches the property
                		/// name character for character.
                		/// </summary>
                		public static string TANDOORIL { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/TANDOORIL"); } }
                		public static string TIME_DAGGER { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/TIME_DAGGER"); } }
                		public static string TOMATO_KNIFE { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/TOMATO_KNIFE"); } }
                		public static string UTILITY_KNIFE { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/UTILITY_KNIFE"); } }
                		public static string WATER_DANCE_SWORD { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/WATER_DANCE_SWORD"); } }
                		/// <summary>
                		/// WINTER_BLADE is the last knife. WATER_DANCE_SWORD comes before it
                		/// because 'A' precedes 'I' at the second letter.
                		/// </summary>
                		public static string WINTER_BLADE { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/KNIVES/WINTER_BLADE"); } }
		}

		/// <summary>
		/// A third CKG category class whose keys start with "COMMENTARY/CKG/PETS/". Like the knives
		/// class, it is complete in this single declaration.
		/// </summary>
		public static class COMMENTARY_CKG_PETS
		{
                		/// <summary>
                		/// Worked example: BROWNIE_PANDA reads "COMMENTARY/CKG/PETS/BROWNIE_PANDA",
                		/// and the getter returns the lookup result unchanged.
                		/// </summary>
                		public static string BROWNIE_PANDA { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/BROWNIE_PANDA"); } }
                		public static string CHOCOLATE_BUNNY { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/CHOCOLATE_BUNNY"); } }
                		public static string FRIED_CHICKEN { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/FRIED_CHICKEN"); } }
                		public static string FRUIT_DRAGON { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/FRUIT_DRAGON"); } }
                		/// <summary>
                		/// The key contains a hyphen, "GASTRO-MECH_DROID", which the identifier
                		/// cannot hold. The property therefore uses GASTRO_MECH_DROID while the
                		/// literal keeps the original spelling.
                		/// </summary>
                		public static string GASTRO_MECH_DROID { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/GASTRO-MECH_DROID"); } }
                		public static string GINGERBREAD_MAN { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/GINGERBREAD_MAN"); } }
                		public static string HAMSTER { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/HAMSTER"); } }
                		public static string HOT_DOG { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/HOT_DOG"); } }
                		/// <summary>
                		/// The same hyphen rule applies here. LOW_FAT_BOOTED_CAT requests
                		/// "COMMENTARY/CKG/PETS/LOW-FAT_BOOTED_CAT", so name and key differ at
                		/// exactly one character.
                		/// </summary>
                		public static string LOW_FAT_BOOTED_CAT { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/LOW-FAT_BOOTED_CAT"); } }
                		public static string NUTCRACKER { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/NUTCRACKER"); } }
                		public static string PASTA_PINOCCHIO { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/PASTA_PINOCCHIO"); } }
                		public static string TEACUP_PIG { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/TEACUP_PIG"); } }
                		/// <summary>
                		/// UNICORN closes the pets list. TEACUP_PIG comes before it because 'T'
                		/// precedes 'U'.
                		/// </summary>
                		public static string UNICORN { get { return LocalizationManager.GetTranslation ("COMMENTARY/CKG/PETS/UNICORN"); } }
		}

		/// <summary>
		/// The second segment of the key changes from CKG to DECORATIONS, and the third names the
		/// set. Every key in this class starts with "COMMENTARY/DECORATIONS/CHINA/".
		/// </summary>
		public static class COMMENTARY_DECORATIONS_CHINA
		{
                		public static string ANTIQUE_DESK { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/ANTIQUE_DESK"); } }
                		public static string BAMBOO_PLANT { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/BAMBOO_PLANT"); } }
                		public static string BULBS_OF_LIGHT { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/BULBS_OF_LIGHT"); } }
                		/// <summary>
                		/// Ordinal sorting puts CHEFS_TABLE before CHEF_ROYALE_ARTS, because 'S'
                		/// has a lower character code than '_'.
                		/// </summary>
                		public static string CHEFS_TABLE { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/CHEFS_TABLE"); } }
                		public static string CHEF_ROYALE_ARTS { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/CHEF_ROYALE_ARTS"); } }
                		public static string COSMIC_TABLET { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/COSMIC_TABLET"); } }
                		public static string DAO_SWORD { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/DAO_SWORD"); } }
                		/// <summary>
                		/// DRAGON_CAN and DRAGON_OF_STRENGHT share a prefix and are ordered at the
                		/// first difference: 'C' before 'O'.
                		/// </summary>
                		public static string DRAGON_CAN { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/DRAGON_CAN"); } }
                		/// <summary>
                		/// The item segment is taken exactly as written, so the literal and the
                		/// property name carry the same letters.
                		/// </summary>
                		public static string DRAGON_OF_STRENGHT { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/DRAGON_OF_STRENGHT"); } }
                		public static string FENG_SHUI_KITE { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/FENG_SHUI_KITE"); } }
                		public static string FORBIDDEN_CITY_CARPET { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/FORBIDDEN_CITY_CARPET"); } }
                		/// <summary>
                		/// FUTURE_IS_NOW comes before FUTURISTIC_DISPLAY because 'E' precedes 'I'
                		/// at the sixth letter.
                		/// </summary>
                		public static string FUTURE_IS_NOW { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/FUTURE_IS_NOW"); } }
                		public static string FUTURISTIC_DISPLAY { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/FUTURISTIC_DISPLAY"); } }
                		public static string GOLDEN_CARPET { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/GOLDEN_CARPET"); } }
                		public static string GREAT_WALL_DECOR { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/GREAT_WALL_DECOR"); } }
                		public static string GUAN_DAO { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/GUAN_DAO"); } }
                		public static string HANDMADE_WICKER_BASKET { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/HANDMADE_WICKER_BASKET"); } }
                		public static string HIGH_BOOTS { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/HIGH_BOOTS"); } }
                		public static string HOLOGRAM_TABLE { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/HOLOGRAM_TABLE"); } }
                		public static string IMPERIAL_TABLE { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/IMPERIAL_TABLE"); } }
                		/// <summary>
                		/// The same pattern holds again: the literal is
                		/// "COMMENTARY/DECORATIONS/CHINA/JINMAO_CAT", and nothing else affects the
                		/// result.
                		/// </summary>
                		public static string JINMAO_CAT { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/JINMAO_CAT"); } }
                		public static string JUNK_SHIP_DRAWING { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/JUNK_SHIP_DRAWING"); } }
                		public static string KAILASH_THANGKA { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/KAILASH_THANGKA"); } }
                		public static string KARST_TABLE { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/KARST_TABLE"); } }
                		public static string KUNG_FU_MASTER { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/KUNG_FU_MASTER"); } }
                		public static string LI_RIVER_CARPET { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/LI_RIVER_CARPET"); } }
                		public static string LUCKY_GARLAND { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/LUCKY_GARLAND"); } }
                		public static string MING_VASE { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/MING_VASE"); } }
                		public static string MODERN_CABINET { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/MODERN_CABINET"); } }
                		public static string MOTHERBOARD_CARPET { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/MOTHERBOARD_CARPET"); } }
                		public static string NEW_YEAR_FIRECRACKER { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/NEW_YEAR_FIRECRACKER"); } }
                		public static string NIXI_POTTERY { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/NIXI_POTTERY"); } }
                		public static string NOBLE_WOMAN { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/NOBLE_WOMAN"); } }
                		/// <summary>
                		/// OPER_MASK is kept exactly as written. The property and the key agree,
                		/// which is all the lookup depends on.
                		/// </summary>
                		public static string OPER_MASK { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/OPER_MASK"); } }
                		public static string PANDA_PICTURE { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PANDA_PICTURE"); } }
                		public static string PAPER_LANTERN { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PAPER_LANTERN"); } }
                		public static string PEARL_OF_THE_ORIENT_POSTER { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PEARL_OF_THE_ORIENT_POSTER"); } }
                		/// <summary>
                		/// The seven PLACE_ properties sit together only because of the sort.
                		/// PLACE_ is part of the item segment, not an extra path level, so the key
                		/// is "COMMENTARY/DECORATIONS/CHINA/PLACE_BEIJING" with no slash after
                		/// PLACE.
                		/// </summary>
                		public static string PLACE_BEIJING { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PLACE_BEIJING"); } }
                		public static string PLACE_GUILIN { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PLACE_GUILIN"); } }
                		public static string PLACE_HONG_KONG { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PLACE_HONG_KONG"); } }
                		public static string PLACE_KUNG_FU_MONASTERY { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PLACE_KUNG_FU_MONASTERY"); } }
                		public static string PLACE_LHASA { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PLACE_LHASA"); } }
                		public static string PLACE_MACAU { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PLACE_MACAU"); } }
                		/// <summary>
                		/// PLACE_SHANGHAI ends the PLACE_ group, and PRACTICE_STAND follows because
                		/// 'R' sorts after 'L' at the second letter.
                		/// </summary>
                		public static string PLACE_SHANGHAI { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PLACE_SHANGHAI"); } }
                		public static string PRACTICE_STAND { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PRACTICE_STAND"); } }
                		public static string PRAYER_FLAGS { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PRAYER_FLAGS"); } }
                		public static string PROTECTIVE_MANDALA { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/PROTECTIVE_MANDALA"); } }
                		/// <summary>
                		/// ROBOT is a one-word item segment, copied unchanged into the key.
                		/// </summary>
                		public static string ROBOT { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/ROBOT"); } }
                		public static string SEAFOOD_ART { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/SEAFOOD_ART"); } }
                		public static string SILK_HAND_FAN { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/SILK_HAND_FAN"); } }
                		public static string SPACE_STATION_MODEL { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/SPACE_STATION_MODEL"); } }
                		public static string TEA_SET { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/TEA_SET"); } }
                		/// <summary>
                		/// TERACOTTA_ARMY_STATUE is spelled identically in the name and the key, so
                		/// the two stay matched.
                		/// </summary>
                		public static string TERACOTTA_ARMY_STATUE { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/TERACOTTA_ARMY_STATUE"); } }
                		public static string VAJRA { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/VAJRA"); } }
                		public static string WARRIOR_POSTER { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/WARRIOR_POSTER"); } }
                		public static string WHITE_CRANE_FIGURINE { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/WHITE_CRANE_FIGURINE"); } }
                		public static string WOODEN_DUMMY { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/WOODEN_DUMMY"); } }
                		/// <summary>
                		/// YIN_YANG_CARPET is the last China entry and uses the same single-call
                		/// getter.
                		/// </summary>
                		public static string YIN_YANG_CARPET { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/CHINA/YIN_YANG_CARPET"); } }
		}

		public static partial class COMMENTARY_DECORATIONS_ITALY
		{
                		/// <summary>
                		/// This Italy class is declared partial, so further partial declarations
                		/// could add members. Property names must be unique across the combined
                		/// class. Every key shown starts with "COMMENTARY/DECORATIONS/ITALY/".
                		/// </summary>
                		public static string ANCIENT_TABLE { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/ANCIENT_TABLE"); } }
                		public static string ARTIFICIAL_FLOWER { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/ARTIFICIAL_FLOWER"); } }
                		public static string AUTOGRAPHED_PHOTOS { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/AUTOGRAPHED_PHOTOS"); } }
                		public static string BOCCA_DELLA_VERITA { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/BOCCA_DELLA_VERITA"); } }
                		/// <summary>
                		/// CARNIVAL_MASK sorts before CAR_DISPLAY because 'N' has a lower character
                		/// code than '_' at the fourth position.
                		/// </summary>
                		public static string CARNIVAL_MASK { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/CARNIVAL_MASK"); } }
                		public static string CAR_DISPLAY { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/CAR_DISPLAY"); } }
                		public static string CASANOVA_CARPET { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/CASANOVA_CARPET"); } }
                		public static string CIAO_BELLA { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/CIAO_BELLA"); } }
                		public static string DIGITAL_PHOTO_FRAME { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/DIGITAL_PHOTO_FRAME"); } }
                		/// <summary>
                		/// EMPERORS_BUST has no apostrophe, and the key uses the same plain
                		/// letters.
                		/// </summary>
                		public static string EMPERORS_BUST { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/EMPERORS_BUST"); } }
                		public static string EZIO_POSTER { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/EZIO_POSTER"); } }
                		public static string FAN_SCARF { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/FAN_SCARF"); } }
                		public static string FIBONACCI_CARPET { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/FIBONACCI_CARPET"); } }
                		/// <summary>
                		/// FIFA_WORLD_CUP_TROPHY keeps its full name as one item segment:
                		/// "COMMENTARY/DECORATIONS/ITALY/FIFA_WORLD_CUP_TROPHY".
                		/// </summary>
                		public static string FIFA_WORLD_CUP_TROPHY { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/FIFA_WORLD_CUP_TROPHY"); } }
                		public static string FLOOR_LANTERN { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/FLOOR_LANTERN"); } }
                		/// <summary>
                		/// FOOTBALL_BALL and FOOTBALL_TABLE differ only after the shared prefix.
                		/// Each sends its own key, so they never return the same term.
                		/// </summary>
                		public static string FOOTBALL_BALL { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/FOOTBALL_BALL"); } }
                		public static string FOOTBALL_TABLE { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/FOOTBALL_TABLE"); } }
                		public static string GLADIUS { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/GLADIUS"); } }
                		/// <summary>
                		/// GOALIE_GLOVES is the last Italy entry shown, and its getter, like all
                		/// the others, returns the lookup result unchanged.
                		/// </summary>
                		public static string GOALIE_GLOVES { get { return LocalizationManager.GetTranslation ("COMMENTARY/DECORATIONS/ITALY/GOALIE_GLOVES"); } }
		}
	}
}
