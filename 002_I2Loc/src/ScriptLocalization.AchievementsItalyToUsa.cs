/*
 * Exposes localized achievement texts as static string properties in nested static classes under
 * ScriptLocalization, so calling code reads a member such as
 * ScriptLocalization.ACHIEVEMENTS_USA_NAMES.COINS_3 instead of spelling out a term key. No getter
 * keeps state of its own: each passes a fixed key to LocalizationManager.GetTranslation and
 * returns that call's result as it is. Every read is therefore a fresh lookup, and because no
 * override language is passed, it uses whatever language LocalizationManager has current at that
 * moment. Each key mirrors the nesting: the nested class name's underscores become slashes, and
 * the property name is appended verbatim. No member depends on another or needs a particular call
 * order.
 */
namespace I2.Loc
{
	public static partial class ScriptLocalization
	{
		public static partial class ACHIEVEMENTS_ITALY_NAMES
		{
			/// <summary>
			/// ACHIEVEMENTS_ITALY_NAMES is partial, so other declarations may add members to these
			/// tiered name entries, and a second property with the same name in any part stops
			/// compilation. The TORTELLINI_FACTORY group declares suffixes _1 to _5, one property
			/// per tier, and each reads the term whose last segment is the property name.
			/// </summary>
			public static string TORTELLINI_FACTORY_1
			{
				// There is only a getter and no backing field, so the text is never cached. A
				// language switch shows on the next read, but each access costs one lookup, and a
				// caller that reads it every frame pays that cost every frame.
				get
				{
					// The literal is the full term path, ACHIEVEMENTS/ITALY/NAMES/ plus the
					// property name, and it must match the term in the localization source
					// exactly; the compiler cannot check it. In the library's parameter order, the
					// trailing arguments are FixForRTL true, maxLineLengthForRTL 0,
					// ignoreRTLnumbers true, applyParameters false, no local-parameters root and
					// no override language.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TORTELLINI_FACTORY_1", true, 0, true, false, null, null);
				}
			}

			public static string TORTELLINI_FACTORY_2
			{
				get
				{
					// Same pattern as tier 1 with only the trailing digit changed, so
					// TORTELLINI_FACTORY_2 reads ACHIEVEMENTS/ITALY/NAMES/TORTELLINI_FACTORY_2.
					// Nothing ties the property name to the literal. A getter copied to add a tier
					// needs both edited, or it keeps reading the earlier tier's term and returns
					// that tier's text.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TORTELLINI_FACTORY_2", true, 0, true, false, null, null);
				}
			}

			public static string TORTELLINI_FACTORY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TORTELLINI_FACTORY_3", true, 0, true, false, null, null);
				}
			}

			public static string TORTELLINI_FACTORY_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TORTELLINI_FACTORY_4", true, 0, true, false, null, null);
				}
			}

			public static string TORTELLINI_FACTORY_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TORTELLINI_FACTORY_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This is the second tiered group, again _1 to _5. Members of this class appear in
			/// ordinal order of their keys, and keeping that order places a new group between its
			/// alphabetical neighbours.
			/// </summary>
			public static string TRUFFLE_COMPANY_1
			{
				get
				{
					// The tier digit is part of the term string, not an argument. Code that wants
					// tier n picks the matching property, because this getter takes no number it
					// could append.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TRUFFLE_COMPANY_1", true, 0, true, false, null, null);
				}
			}

			public static string TRUFFLE_COMPANY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TRUFFLE_COMPANY_2", true, 0, true, false, null, null);
				}
			}

			public static string TRUFFLE_COMPANY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TRUFFLE_COMPANY_3", true, 0, true, false, null, null);
				}
			}

			public static string TRUFFLE_COMPANY_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TRUFFLE_COMPANY_4", true, 0, true, false, null, null);
				}
			}

			public static string TRUFFLE_COMPANY_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TRUFFLE_COMPANY_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// Underscores inside the property name stay underscores in the key. Only the
			/// separators of the nested class name become slashes, so this reads
			/// ACHIEVEMENTS/ITALY/NAMES/VINEYARD_IN_VAL_DORCIA_1 as one final segment, not a deeper
			/// path.
			/// </summary>
			public static string VINEYARD_IN_VAL_DORCIA_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/VINEYARD_IN_VAL_DORCIA_1", true, 0, true, false, null, null);
				}
			}

			public static string VINEYARD_IN_VAL_DORCIA_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/VINEYARD_IN_VAL_DORCIA_2", true, 0, true, false, null, null);
				}
			}

			public static string VINEYARD_IN_VAL_DORCIA_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/VINEYARD_IN_VAL_DORCIA_3", true, 0, true, false, null, null);
				}
			}

			public static string VINEYARD_IN_VAL_DORCIA_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/VINEYARD_IN_VAL_DORCIA_4", true, 0, true, false, null, null);
				}
			}

			public static string VINEYARD_IN_VAL_DORCIA_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/VINEYARD_IN_VAL_DORCIA_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This is the last tiered Italy group, declared here up to tier 5 like the three
			/// before it.
			/// </summary>
			public static string WHEAT_FARMS_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/WHEAT_FARMS_1", true, 0, true, false, null, null);
				}
			}

			public static string WHEAT_FARMS_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/WHEAT_FARMS_2", true, 0, true, false, null, null);
				}
			}

			public static string WHEAT_FARMS_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/WHEAT_FARMS_3", true, 0, true, false, null, null);
				}
			}

			public static string WHEAT_FARMS_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/WHEAT_FARMS_4", true, 0, true, false, null, null);
				}
			}

			public static string WHEAT_FARMS_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/WHEAT_FARMS_5", true, 0, true, false, null, null);
				}
			}
		}

		/// <summary>
		/// Unlike the NAMES classes, this class is not partial, so all of its members are declared
		/// here, and a partial declaration of it elsewhere would fail to compile. Its keys use the
		/// ITALY/SECRET segments and carry no tier suffix.
		/// </summary>
		public static class ACHIEVEMENTS_ITALY_SECRET
		{
			/// <summary>
			/// The same property name also appears in ACHIEVEMENTS_ITALY_UNLOCKS, but the two read
			/// different terms, SECRET/MICROWAVE_PLAY here and UNLOCKS/MICROWAVE_PLAY there. The
			/// enclosing class a caller names decides which text comes back.
			/// </summary>
			public static string MICROWAVE_PLAY
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/SECRET/MICROWAVE_PLAY", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The name is used as it stands and repeated verbatim after
			/// ACHIEVEMENTS/ITALY/SECRET/. A rename of the property alone leaves the looked-up term
			/// unchanged.
			/// </summary>
			public static string MONEYS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/SECRET/MONEYS", true, 0, true, false, null, null);
				}
			}
		}

		/// <summary>
		/// This class is also non-partial and holds the Italy UNLOCKS terms, each without a tier
		/// number. They are read through the same GetTranslation call and fixed arguments as the
		/// name entries above.
		/// </summary>
		public static class ACHIEVEMENTS_ITALY_UNLOCKS
		{
			public static string MICROWAVE_PLAY
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/UNLOCKS/MICROWAVE_PLAY", true, 0, true, false, null, null);
				}
			}

			public static string MISSIONS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/UNLOCKS/MISSIONS", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The identifier is used unchanged as the final key segment. Renaming the property
			/// alone keeps the lookup intact, while editing the literal alone points the property
			/// at a different term.
			/// </summary>
			public static string ONE_HASH_COM
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/UNLOCKS/ONE_HASH_COM", true, 0, true, false, null, null);
				}
			}

			public static string OPEN_RESTAURANT
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/UNLOCKS/OPEN_RESTAURANT", true, 0, true, false, null, null);
				}
			}

			public static string ROMAN_REPUBLIC
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/UNLOCKS/ROMAN_REPUBLIC", true, 0, true, false, null, null);
				}
			}
		}

		/// <summary>
		/// Keys here have no region segment, ACHIEVEMENTS/POPUP/ followed by the property name,
		/// unlike the ITALY and USA groups. This class is not partial.
		/// </summary>
		public static class ACHIEVEMENTS_POPUP
		{
			public static string ACHIEVEMENT_UNLOCKED
			{
				get
				{
					// Because applyParameters is false, this call performs no parameter
					// substitution, so any placeholders in the stored text come back as written
					// and have to be filled in where the string is used.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/POPUP/ACHIEVEMENT_UNLOCKED", true, 0, true, false, null, null);
				}
			}

			public static string BUTTON_CONFIRM
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/POPUP/BUTTON_CONFIRM", true, 0, true, false, null, null);
				}
			}

			public static string CONGRATULATIONS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/POPUP/CONGRATULATIONS", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// Returns this text on its own. No getter here joins it with an achievement name, so
			/// any composition of popup text and name happens where the properties are read.
			/// </summary>
			public static string YOU_UNLOCKED
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/POPUP/YOU_UNLOCKED", true, 0, true, false, null, null);
				}
			}
		}

		public static partial class ACHIEVEMENTS_USA_NAMES
		{
			/// <summary>
			/// ACHIEVEMENTS_USA_NAMES is partial like its Italy counterpart. Its tiered groups
			/// follow the same suffix scheme under the key prefix ACHIEVEMENTS/USA/NAMES/.
			/// </summary>
			public static string BBQ_PARTY_1
			{
				get
				{
					// With FixForRTL true, the library applies its right-to-left fixing when the
					// current language is right-to-left. With ignoreRTLnumbers true, numbers are
					// left out of that fixing. Every getter in this file passes the same pair, so
					// all these texts get identical treatment.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BBQ_PARTY_1", true, 0, true, false, null, null);
				}
			}

			public static string BBQ_PARTY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BBQ_PARTY_2", true, 0, true, false, null, null);
				}
			}

			public static string BBQ_PARTY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BBQ_PARTY_3", true, 0, true, false, null, null);
				}
			}

			public static string BBQ_PARTY_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BBQ_PARTY_4", true, 0, true, false, null, null);
				}
			}

			public static string BBQ_PARTY_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BBQ_PARTY_5", true, 0, true, false, null, null);
				}
			}

			public static string BEAN_GREENHOUSE_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BEAN_GREENHOUSE_1", true, 0, true, false, null, null);
				}
			}

			public static string BEAN_GREENHOUSE_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BEAN_GREENHOUSE_2", true, 0, true, false, null, null);
				}
			}

			public static string BEAN_GREENHOUSE_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BEAN_GREENHOUSE_3", true, 0, true, false, null, null);
				}
			}

			public static string BEAN_GREENHOUSE_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BEAN_GREENHOUSE_4", true, 0, true, false, null, null);
				}
			}

			public static string BEAN_GREENHOUSE_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BEAN_GREENHOUSE_5", true, 0, true, false, null, null);
				}
			}

			public static string BIG_APPLE_PIE_BAKEHOUSE_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BIG_APPLE_PIE_BAKEHOUSE_1", true, 0, true, false, null, null);
				}
			}

			public static string BIG_APPLE_PIE_BAKEHOUSE_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BIG_APPLE_PIE_BAKEHOUSE_2", true, 0, true, false, null, null);
				}
			}

			public static string BIG_APPLE_PIE_BAKEHOUSE_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BIG_APPLE_PIE_BAKEHOUSE_3", true, 0, true, false, null, null);
				}
			}

			public static string BIG_APPLE_PIE_BAKEHOUSE_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BIG_APPLE_PIE_BAKEHOUSE_4", true, 0, true, false, null, null);
				}
			}

			public static string BIG_APPLE_PIE_BAKEHOUSE_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BIG_APPLE_PIE_BAKEHOUSE_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The BLUEBERRY_JAM_FACTORY group follows the five-tier scheme; its key is the prefix
			/// plus the full property name.
			/// </summary>
			public static string BLUEBERRY_JAM_FACTORY_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BLUEBERRY_JAM_FACTORY_1", true, 0, true, false, null, null);
				}
			}

			public static string BLUEBERRY_JAM_FACTORY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BLUEBERRY_JAM_FACTORY_2", true, 0, true, false, null, null);
				}
			}

			public static string BLUEBERRY_JAM_FACTORY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BLUEBERRY_JAM_FACTORY_3", true, 0, true, false, null, null);
				}
			}

			public static string BLUEBERRY_JAM_FACTORY_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BLUEBERRY_JAM_FACTORY_4", true, 0, true, false, null, null);
				}
			}

			public static string BLUEBERRY_JAM_FACTORY_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BLUEBERRY_JAM_FACTORY_5", true, 0, true, false, null, null);
				}
			}

			public static string BROWNIE_BAKERY_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BROWNIE_BAKERY_1", true, 0, true, false, null, null);
				}
			}

			public static string BROWNIE_BAKERY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BROWNIE_BAKERY_2", true, 0, true, false, null, null);
				}
			}

			public static string BROWNIE_BAKERY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BROWNIE_BAKERY_3", true, 0, true, false, null, null);
				}
			}

			public static string BROWNIE_BAKERY_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BROWNIE_BAKERY_4", true, 0, true, false, null, null);
				}
			}

			public static string BROWNIE_BAKERY_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/BROWNIE_BAKERY_5", true, 0, true, false, null, null);
				}
			}

			public static string CALIFORNIA_ROLL_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CALIFORNIA_ROLL_1", true, 0, true, false, null, null);
				}
			}

			public static string CALIFORNIA_ROLL_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CALIFORNIA_ROLL_2", true, 0, true, false, null, null);
				}
			}

			public static string CALIFORNIA_ROLL_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CALIFORNIA_ROLL_3", true, 0, true, false, null, null);
				}
			}

			public static string CALIFORNIA_ROLL_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CALIFORNIA_ROLL_4", true, 0, true, false, null, null);
				}
			}

			public static string CALIFORNIA_ROLL_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CALIFORNIA_ROLL_5", true, 0, true, false, null, null);
				}
			}

			public static string CANNABIS_FARM_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CANNABIS_FARM_1", true, 0, true, false, null, null);
				}
			}

			public static string CANNABIS_FARM_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CANNABIS_FARM_2", true, 0, true, false, null, null);
				}
			}

			public static string CANNABIS_FARM_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CANNABIS_FARM_3", true, 0, true, false, null, null);
				}
			}

			public static string CANNABIS_FARM_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CANNABIS_FARM_4", true, 0, true, false, null, null);
				}
			}

			public static string CANNABIS_FARM_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CANNABIS_FARM_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The CANNED_SOUPS_COMPANY tiers follow the same scheme. Only the literal decides the
			/// term, so a typo in it compiles fine but reads a different term at runtime.
			/// </summary>
			public static string CANNED_SOUPS_COMPANY_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CANNED_SOUPS_COMPANY_1", true, 0, true, false, null, null);
				}
			}

			public static string CANNED_SOUPS_COMPANY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CANNED_SOUPS_COMPANY_2", true, 0, true, false, null, null);
				}
			}

			public static string CANNED_SOUPS_COMPANY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CANNED_SOUPS_COMPANY_3", true, 0, true, false, null, null);
				}
			}

			public static string CANNED_SOUPS_COMPANY_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CANNED_SOUPS_COMPANY_4", true, 0, true, false, null, null);
				}
			}

			public static string CANNED_SOUPS_COMPANY_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CANNED_SOUPS_COMPANY_5", true, 0, true, false, null, null);
				}
			}

			public static string CATTLE_FARM_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CATTLE_FARM_1", true, 0, true, false, null, null);
				}
			}

			public static string CATTLE_FARM_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CATTLE_FARM_2", true, 0, true, false, null, null);
				}
			}

			public static string CATTLE_FARM_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CATTLE_FARM_3", true, 0, true, false, null, null);
				}
			}

			public static string CATTLE_FARM_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CATTLE_FARM_4", true, 0, true, false, null, null);
				}
			}

			public static string CATTLE_FARM_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CATTLE_FARM_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The CHEESEBURGER_FRANCHISE group declares _1 to _5 under the USA names prefix.
			/// </summary>
			public static string CHEESEBURGER_FRANCHISE_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEESEBURGER_FRANCHISE_1", true, 0, true, false, null, null);
				}
			}

			public static string CHEESEBURGER_FRANCHISE_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEESEBURGER_FRANCHISE_2", true, 0, true, false, null, null);
				}
			}

			public static string CHEESEBURGER_FRANCHISE_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEESEBURGER_FRANCHISE_3", true, 0, true, false, null, null);
				}
			}

			public static string CHEESEBURGER_FRANCHISE_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEESEBURGER_FRANCHISE_4", true, 0, true, false, null, null);
				}
			}

			public static string CHEESEBURGER_FRANCHISE_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEESEBURGER_FRANCHISE_5", true, 0, true, false, null, null);
				}
			}

			public static string CHEFCOLA_COMPANY_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEFCOLA_COMPANY_1", true, 0, true, false, null, null);
				}
			}

			public static string CHEFCOLA_COMPANY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEFCOLA_COMPANY_2", true, 0, true, false, null, null);
				}
			}

			public static string CHEFCOLA_COMPANY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEFCOLA_COMPANY_3", true, 0, true, false, null, null);
				}
			}

			public static string CHEFCOLA_COMPANY_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEFCOLA_COMPANY_4", true, 0, true, false, null, null);
				}
			}

			public static string CHEFCOLA_COMPANY_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEFCOLA_COMPANY_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This group stops at tier 3 and is followed by two LEVEL_73 entries rather than _4
			/// and _5. Code that builds a key or picks a property by tier number cannot assume five
			/// tiers for every group.
			/// </summary>
			public static string CHEFERY_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEFERY_1", true, 0, true, false, null, null);
				}
			}

			public static string CHEFERY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEFERY_2", true, 0, true, false, null, null);
				}
			}

			public static string CHEFERY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEFERY_3", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// Text follows the number here, but the key is still just the prefix plus the full
			/// property name: ACHIEVEMENTS/USA/NAMES/CHEFERY_LEVEL_73_CHOPS.
			/// </summary>
			public static string CHEFERY_LEVEL_73_CHOPS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEFERY_LEVEL_73_CHOPS", true, 0, true, false, null, null);
				}
			}

			public static string CHEFERY_LEVEL_73_LAZY
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CHEFERY_LEVEL_73_LAZY", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// COINS runs to tier 9, further than the five-tier groups. With single-digit suffixes,
			/// ordinal ordering of the members still matches numeric order. That would stop at a
			/// tenth tier, since COINS_10 sorts before COINS_2.
			/// </summary>
			public static string COINS_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COINS_1", true, 0, true, false, null, null);
				}
			}

			public static string COINS_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COINS_2", true, 0, true, false, null, null);
				}
			}

			public static string COINS_3
			{
				get
				{
					// Worked example: reading ScriptLocalization.ACHIEVEMENTS_USA_NAMES.COINS_3
					// passes the term ACHIEVEMENTS/USA/NAMES/COINS_3 with the fixed arguments and
					// returns GetTranslation's result unchanged.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COINS_3", true, 0, true, false, null, null);
				}
			}

			public static string COINS_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COINS_4", true, 0, true, false, null, null);
				}
			}

			public static string COINS_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COINS_5", true, 0, true, false, null, null);
				}
			}

			public static string COINS_6
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COINS_6", true, 0, true, false, null, null);
				}
			}

			public static string COINS_7
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COINS_7", true, 0, true, false, null, null);
				}
			}

			public static string COINS_8
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COINS_8", true, 0, true, false, null, null);
				}
			}

			public static string COINS_9
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COINS_9", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This file declares two tiers for COOKIES_PLAY, _1 and _2, fewer than most groups
			/// here.
			/// </summary>
			public static string COOKIES_PLAY_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COOKIES_PLAY_1", true, 0, true, false, null, null);
				}
			}

			public static string COOKIES_PLAY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COOKIES_PLAY_2", true, 0, true, false, null, null);
				}
			}

			public static string CORN_FARM_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CORN_FARM_1", true, 0, true, false, null, null);
				}
			}

			public static string CORN_FARM_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CORN_FARM_2", true, 0, true, false, null, null);
				}
			}

			public static string CORN_FARM_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CORN_FARM_3", true, 0, true, false, null, null);
				}
			}

			public static string CORN_FARM_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CORN_FARM_4", true, 0, true, false, null, null);
				}
			}

			public static string CORN_FARM_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/CORN_FARM_5", true, 0, true, false, null, null);
				}
			}

			public static string COTTON_CANDY_STAND_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COTTON_CANDY_STAND_1", true, 0, true, false, null, null);
				}
			}

			public static string COTTON_CANDY_STAND_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COTTON_CANDY_STAND_2", true, 0, true, false, null, null);
				}
			}

			public static string COTTON_CANDY_STAND_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COTTON_CANDY_STAND_3", true, 0, true, false, null, null);
				}
			}

			public static string COTTON_CANDY_STAND_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COTTON_CANDY_STAND_4", true, 0, true, false, null, null);
				}
			}

			public static string COTTON_CANDY_STAND_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/COTTON_CANDY_STAND_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The DEEP_DISH_PIZZERIA group follows the five-tier scheme, and its multi-word name
			/// stays one underscore-joined key segment.
			/// </summary>
			public static string DEEP_DISH_PIZZERIA_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/DEEP_DISH_PIZZERIA_1", true, 0, true, false, null, null);
				}
			}

			public static string DEEP_DISH_PIZZERIA_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/DEEP_DISH_PIZZERIA_2", true, 0, true, false, null, null);
				}
			}

			public static string DEEP_DISH_PIZZERIA_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/DEEP_DISH_PIZZERIA_3", true, 0, true, false, null, null);
				}
			}

			public static string DEEP_DISH_PIZZERIA_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/DEEP_DISH_PIZZERIA_4", true, 0, true, false, null, null);
				}
			}

			public static string DEEP_DISH_PIZZERIA_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/DEEP_DISH_PIZZERIA_5", true, 0, true, false, null, null);
				}
			}

			public static string DONUT_SHOP_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/DONUT_SHOP_1", true, 0, true, false, null, null);
				}
			}

			public static string DONUT_SHOP_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/DONUT_SHOP_2", true, 0, true, false, null, null);
				}
			}

			public static string DONUT_SHOP_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/DONUT_SHOP_3", true, 0, true, false, null, null);
				}
			}

			public static string DONUT_SHOP_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/DONUT_SHOP_4", true, 0, true, false, null, null);
				}
			}

			public static string DONUT_SHOP_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/DONUT_SHOP_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The HOT_DOG_PRODUCTION tiers _1 to _5 are read the same way. Each getter is
			/// independent, so editing one leaves every other entry unaffected.
			/// </summary>
			public static string HOT_DOG_PRODUCTION_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/HOT_DOG_PRODUCTION_1", true, 0, true, false, null, null);
				}
			}

			public static string HOT_DOG_PRODUCTION_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/HOT_DOG_PRODUCTION_2", true, 0, true, false, null, null);
				}
			}

			public static string HOT_DOG_PRODUCTION_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/HOT_DOG_PRODUCTION_3", true, 0, true, false, null, null);
				}
			}

			public static string HOT_DOG_PRODUCTION_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/HOT_DOG_PRODUCTION_4", true, 0, true, false, null, null);
				}
			}

			public static string HOT_DOG_PRODUCTION_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/HOT_DOG_PRODUCTION_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This sits before INVESTMENT_1 because ordinal comparison puts S ahead of the
			/// underscore. It has no tier suffix and reads its own term, separate from the
			/// INVESTMENT_ tiers.
			/// </summary>
			public static string INVESTMENTS_OFFLINE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/INVESTMENTS_OFFLINE", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The INVESTMENT_ tiers _1 to _5 use the singular INVESTMENT, unlike
			/// INVESTMENTS_OFFLINE above, and each literal must keep that exact spelling to reach
			/// its term.
			/// </summary>
			public static string INVESTMENT_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/INVESTMENT_1", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENT_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/INVESTMENT_2", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENT_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/INVESTMENT_3", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENT_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/INVESTMENT_4", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENT_5
			{
				get
				{
					// This is the last USA name in this file. Adding or removing a getter here
					// changes nothing for the other entries; only callers that name that property
					// are affected.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/INVESTMENT_5", true, 0, true, false, null, null);
				}
			}
		}
	}
}
