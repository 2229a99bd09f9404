using UnityEngine;

namespace I2.Loc
{
	public static partial class ScriptLocalization
	{
		/// <summary>
		/// Each property here reads its text from the term whose path is
		/// "ACHIEVEMENTS/ALL/UNLOCKS/" plus the property name. The class name is that same path
		/// with the slashes turned into underscores, so a new entry should keep both the prefix and
		/// the property name in step with the term.
		/// </summary>
		public static class ACHIEVEMENTS_ALL_UNLOCKS
		{
			/// <summary>
			/// Nothing is cached. Every read of the getter does a fresh lookup, so the text follows
			/// whatever language is current at the moment it is read. A caller that keeps the
			/// returned string will show stale text after the language changes until it reads the
			/// property again.
			/// </summary>
			public static string CHEFERY_LEVEL
			{
				get
				{
					// The arguments are passed by position: Term, FixForRTL = true,
					// maxLineLengthForRTL = 0, ignoreRTLnumbers = true, applyParameters = false,
					// localParametersRoot = null, overrideLanguage = null. Because applyParameters
					// is false, placeholders in the text are not filled here. Because
					// overrideLanguage is null, the current language is used. Callers that need a
					// value inserted must do the substitution themselves.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ALL/UNLOCKS/CHEFERY_LEVEL", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This key lives under ALL/UNLOCKS, so it is a different term from the property of the
			/// same name in ACHIEVEMENTS_CHINA_NAMES, even though the two names match. Renaming one
			/// does not affect the other, and their texts can differ.
			/// </summary>
			public static string CHEFERY_LEVEL_73_CHOPS
			{
				get
				{
					// The term string, not the property name, decides which text comes back.
					// Renaming the property while leaving this literal alone keeps the old text.
					// Changing the literal without adding the matching term to the localization
					// data breaks the lookup.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ALL/UNLOCKS/CHEFERY_LEVEL_73_CHOPS", true, 0, true, false, null, null);
				}
			}

			public static string CHEFERY_LEVEL_73_LAZY
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ALL/UNLOCKS/CHEFERY_LEVEL_73_LAZY", true, 0, true, false, null, null);
				}
			}

			public static string COINS
			{
				get
				{
					// All properties in this file use the same argument list. Copy it exactly when
					// adding an entry so that right-to-left handling and parameter behaviour stay
					// the same as the neighbouring entries.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ALL/UNLOCKS/COINS", true, 0, true, false, null, null);
				}
			}

			public static string EVERY_INVESTMENT
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ALL/UNLOCKS/EVERY_INVESTMENT", true, 0, true, false, null, null);
				}
			}

			public static string REINVESTMENT
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ALL/UNLOCKS/REINVESTMENT", true, 0, true, false, null, null);
				}
			}
		}

		/// <summary>
		/// These are the labels for an achievement card. The property names keep the last segment
		/// of the "ACHIEVEMENTS/CELL/" term path unchanged.
		/// </summary>
		public static class ACHIEVEMENTS_CELL
		{
			/// <summary>
			/// This property takes no arguments, so any progress numbers shown next to this label
			/// must be joined on by the caller.
			/// </summary>
			public static string ACHIEVED
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CELL/ACHIEVED", true, 0, true, false, null, null);
				}
			}

			public static string NEXT
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CELL/NEXT", true, 0, true, false, null, null);
				}
			}

			public static string SECRET_ACHIEVEMENT
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CELL/SECRET_ACHIEVEMENT", true, 0, true, false, null, null);
				}
			}

			public static string TIP
			{
				get
				{
					// Parameters are not applied, so any placeholder written into the TIP text
					// comes back verbatim.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CELL/TIP", true, 0, true, false, null, null);
				}
			}

			public static string UNLOCKS_AT
			{
				get
				{
					// Parameters are not applied, so a threshold placeholder in this text stays
					// unreplaced. Whatever shows the card has to format or append the value
					// itself.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CELL/UNLOCKS_AT", true, 0, true, false, null, null);
				}
			}
		}

		public static partial class ACHIEVEMENTS_CHINA_NAMES
		{
			/// <summary>
			/// Most groups run as numbered tiers with suffixes _1 to _5, and each tier is its own
			/// term. A missing tier term affects only that one property and leaves its neighbours
			/// unchanged.
			/// </summary>
			public static string BAIJIU_DISTRIBUTION_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/BAIJIU_DISTRIBUTION_1", true, 0, true, false, null, null);
				}
			}

			public static string BAIJIU_DISTRIBUTION_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/BAIJIU_DISTRIBUTION_2", true, 0, true, false, null, null);
				}
			}

			public static string BAIJIU_DISTRIBUTION_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/BAIJIU_DISTRIBUTION_3", true, 0, true, false, null, null);
				}
			}

			public static string BAIJIU_DISTRIBUTION_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/BAIJIU_DISTRIBUTION_4", true, 0, true, false, null, null);
				}
			}

			public static string BAIJIU_DISTRIBUTION_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/BAIJIU_DISTRIBUTION_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This is a single term with no numbered tiers, unlike most of the entries around it.
			/// </summary>
			public static string BOILING_POTS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/BOILING_POTS", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The CHEFERY group stops at _3, and the two _73_ suffixed entries that follow are
			/// separate terms. They are not further tiers of this numbered run.
			/// </summary>
			public static string CHEFERY_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CHEFERY_1", true, 0, true, false, null, null);
				}
			}

			public static string CHEFERY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CHEFERY_2", true, 0, true, false, null, null);
				}
			}

			public static string CHEFERY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CHEFERY_3", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This key sits under CHINA/NAMES, so it is a different term from
			/// ACHIEVEMENTS_ALL_UNLOCKS.CHEFERY_LEVEL_73_CHOPS, even though the property name is
			/// the same.
			/// </summary>
			public static string CHEFERY_LEVEL_73_CHOPS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CHEFERY_LEVEL_73_CHOPS", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This is a separate term from ACHIEVEMENTS_ALL_UNLOCKS.CHEFERY_LEVEL_73_LAZY, despite
			/// the matching name.
			/// </summary>
			public static string CHEFERY_LEVEL_73_LAZY
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CHEFERY_LEVEL_73_LAZY", true, 0, true, false, null, null);
				}
			}

			public static string CHOPSTICKS_EXPORT_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CHOPSTICKS_EXPORT_1", true, 0, true, false, null, null);
				}
			}

			public static string CHOPSTICKS_EXPORT_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CHOPSTICKS_EXPORT_2", true, 0, true, false, null, null);
				}
			}

			public static string CHOPSTICKS_EXPORT_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CHOPSTICKS_EXPORT_3", true, 0, true, false, null, null);
				}
			}

			public static string CHOPSTICKS_EXPORT_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CHOPSTICKS_EXPORT_4", true, 0, true, false, null, null);
				}
			}

			public static string CHOPSTICKS_EXPORT_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CHOPSTICKS_EXPORT_5", true, 0, true, false, null, null);
				}
			}

			public static string CINNAMON_TREES_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CINNAMON_TREES_1", true, 0, true, false, null, null);
				}
			}

			public static string CINNAMON_TREES_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CINNAMON_TREES_2", true, 0, true, false, null, null);
				}
			}

			public static string CINNAMON_TREES_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CINNAMON_TREES_3", true, 0, true, false, null, null);
				}
			}

			public static string CINNAMON_TREES_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CINNAMON_TREES_4", true, 0, true, false, null, null);
				}
			}

			public static string CINNAMON_TREES_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/CINNAMON_TREES_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// Members are in plain text order, not numeric order, so COINS_10 comes before
			/// COINS_2. Where a new entry goes has no effect on behaviour, because each property is
			/// looked up by its own literal.
			/// </summary>
			public static string COINS_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/COINS_1", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This is the highest COINS tier, with ten entries from _1 to _10, unlike the
			/// five-tier groups.
			/// </summary>
			public static string COINS_10
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/COINS_10", true, 0, true, false, null, null);
				}
			}

			public static string COINS_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/COINS_2", true, 0, true, false, null, null);
				}
			}

			public static string COINS_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/COINS_3", true, 0, true, false, null, null);
				}
			}

			public static string COINS_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/COINS_4", true, 0, true, false, null, null);
				}
			}

			public static string COINS_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/COINS_5", true, 0, true, false, null, null);
				}
			}

			public static string COINS_6
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/COINS_6", true, 0, true, false, null, null);
				}
			}

			public static string COINS_7
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/COINS_7", true, 0, true, false, null, null);
				}
			}

			public static string COINS_8
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/COINS_8", true, 0, true, false, null, null);
				}
			}

			public static string COINS_9
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/COINS_9", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// COOKIES_PLAY has only two tiers, and they are unrelated to the
			/// FORTUNE_COOKIES_MANUFACTURE run.
			/// </summary>
			public static string COOKIES_PLAY_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/COOKIES_PLAY_1", true, 0, true, false, null, null);
				}
			}

			public static string COOKIES_PLAY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/COOKIES_PLAY_2", true, 0, true, false, null, null);
				}
			}

			public static string FISH_SAUCE_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FISH_SAUCE_1", true, 0, true, false, null, null);
				}
			}

			public static string FISH_SAUCE_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FISH_SAUCE_2", true, 0, true, false, null, null);
				}
			}

			public static string FISH_SAUCE_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FISH_SAUCE_3", true, 0, true, false, null, null);
				}
			}

			public static string FISH_SAUCE_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FISH_SAUCE_4", true, 0, true, false, null, null);
				}
			}

			public static string FISH_SAUCE_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FISH_SAUCE_5", true, 0, true, false, null, null);
				}
			}

			public static string FIVE_SPICE_POWDER_JARS_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FIVE_SPICE_POWDER_JARS_1", true, 0, true, false, null, null);
				}
			}

			public static string FIVE_SPICE_POWDER_JARS_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FIVE_SPICE_POWDER_JARS_2", true, 0, true, false, null, null);
				}
			}

			public static string FIVE_SPICE_POWDER_JARS_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FIVE_SPICE_POWDER_JARS_3", true, 0, true, false, null, null);
				}
			}

			public static string FIVE_SPICE_POWDER_JARS_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FIVE_SPICE_POWDER_JARS_4", true, 0, true, false, null, null);
				}
			}

			public static string FIVE_SPICE_POWDER_JARS_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FIVE_SPICE_POWDER_JARS_5", true, 0, true, false, null, null);
				}
			}

			public static string FORTUNE_COOKIES_MANUFACTURE_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FORTUNE_COOKIES_MANUFACTURE_1", true, 0, true, false, null, null);
				}
			}

			public static string FORTUNE_COOKIES_MANUFACTURE_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FORTUNE_COOKIES_MANUFACTURE_2", true, 0, true, false, null, null);
				}
			}

			public static string FORTUNE_COOKIES_MANUFACTURE_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FORTUNE_COOKIES_MANUFACTURE_3", true, 0, true, false, null, null);
				}
			}

			public static string FORTUNE_COOKIES_MANUFACTURE_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FORTUNE_COOKIES_MANUFACTURE_4", true, 0, true, false, null, null);
				}
			}

			public static string FORTUNE_COOKIES_MANUFACTURE_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/FORTUNE_COOKIES_MANUFACTURE_5", true, 0, true, false, null, null);
				}
			}

			public static string GINSENG_CULTIVATION_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GINSENG_CULTIVATION_1", true, 0, true, false, null, null);
				}
			}

			public static string GINSENG_CULTIVATION_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GINSENG_CULTIVATION_2", true, 0, true, false, null, null);
				}
			}

			public static string GINSENG_CULTIVATION_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GINSENG_CULTIVATION_3", true, 0, true, false, null, null);
				}
			}

			public static string GINSENG_CULTIVATION_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GINSENG_CULTIVATION_4", true, 0, true, false, null, null);
				}
			}

			public static string GINSENG_CULTIVATION_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GINSENG_CULTIVATION_5", true, 0, true, false, null, null);
				}
			}

			public static string GOJI_BERRIES_PLANTATION_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GOJI_BERRIES_PLANTATION_1", true, 0, true, false, null, null);
				}
			}

			public static string GOJI_BERRIES_PLANTATION_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GOJI_BERRIES_PLANTATION_2", true, 0, true, false, null, null);
				}
			}

			public static string GOJI_BERRIES_PLANTATION_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GOJI_BERRIES_PLANTATION_3", true, 0, true, false, null, null);
				}
			}

			public static string GOJI_BERRIES_PLANTATION_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GOJI_BERRIES_PLANTATION_4", true, 0, true, false, null, null);
				}
			}

			public static string GOJI_BERRIES_PLANTATION_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GOJI_BERRIES_PLANTATION_5", true, 0, true, false, null, null);
				}
			}

			public static string GREEN_TEA_PLANTATION_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GREEN_TEA_PLANTATION_1", true, 0, true, false, null, null);
				}
			}

			public static string GREEN_TEA_PLANTATION_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GREEN_TEA_PLANTATION_2", true, 0, true, false, null, null);
				}
			}

			public static string GREEN_TEA_PLANTATION_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GREEN_TEA_PLANTATION_3", true, 0, true, false, null, null);
				}
			}

			public static string GREEN_TEA_PLANTATION_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GREEN_TEA_PLANTATION_4", true, 0, true, false, null, null);
				}
			}

			public static string GREEN_TEA_PLANTATION_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/GREEN_TEA_PLANTATION_5", true, 0, true, false, null, null);
				}
			}

			public static string HOMEMADE_SESAME_PASTE_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/HOMEMADE_SESAME_PASTE_1", true, 0, true, false, null, null);
				}
			}

			public static string HOMEMADE_SESAME_PASTE_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/HOMEMADE_SESAME_PASTE_2", true, 0, true, false, null, null);
				}
			}

			public static string HOMEMADE_SESAME_PASTE_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/HOMEMADE_SESAME_PASTE_3", true, 0, true, false, null, null);
				}
			}

			public static string HOMEMADE_SESAME_PASTE_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/HOMEMADE_SESAME_PASTE_4", true, 0, true, false, null, null);
				}
			}

			public static string HOMEMADE_SESAME_PASTE_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/HOMEMADE_SESAME_PASTE_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// INVESTMENTS_OFFLINE is a single term. Despite the shared prefix it is not part of
			/// the numbered INVESTMENT_ tiers below.
			/// </summary>
			public static string INVESTMENTS_OFFLINE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/INVESTMENTS_OFFLINE", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The key uses the singular INVESTMENT_, which is different from the
			/// INVESTMENTS_OFFLINE term above. Keep the exact spelling when adding tiers.
			/// </summary>
			public static string INVESTMENT_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/INVESTMENT_1", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENT_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/INVESTMENT_2", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENT_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/INVESTMENT_3", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENT_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/INVESTMENT_4", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENT_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/INVESTMENT_5", true, 0, true, false, null, null);
				}
			}

			public static string KIWI_ICE_CREAMS_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/KIWI_ICE_CREAMS_1", true, 0, true, false, null, null);
				}
			}

			public static string KIWI_ICE_CREAMS_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/KIWI_ICE_CREAMS_2", true, 0, true, false, null, null);
				}
			}

			public static string KIWI_ICE_CREAMS_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/KIWI_ICE_CREAMS_3", true, 0, true, false, null, null);
				}
			}

			public static string KIWI_ICE_CREAMS_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/KIWI_ICE_CREAMS_4", true, 0, true, false, null, null);
				}
			}

			public static string KIWI_ICE_CREAMS_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/KIWI_ICE_CREAMS_5", true, 0, true, false, null, null);
				}
			}

			public static string KUMQUAT_JAM_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/KUMQUAT_JAM_1", true, 0, true, false, null, null);
				}
			}

			public static string KUMQUAT_JAM_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/KUMQUAT_JAM_2", true, 0, true, false, null, null);
				}
			}

			public static string KUMQUAT_JAM_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/KUMQUAT_JAM_3", true, 0, true, false, null, null);
				}
			}

			public static string KUMQUAT_JAM_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/KUMQUAT_JAM_4", true, 0, true, false, null, null);
				}
			}

			public static string KUMQUAT_JAM_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/KUMQUAT_JAM_5", true, 0, true, false, null, null);
				}
			}

			public static string MANDARIN_TREE_GARDEN_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MANDARIN_TREE_GARDEN_1", true, 0, true, false, null, null);
				}
			}

			public static string MANDARIN_TREE_GARDEN_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MANDARIN_TREE_GARDEN_2", true, 0, true, false, null, null);
				}
			}

			public static string MANDARIN_TREE_GARDEN_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MANDARIN_TREE_GARDEN_3", true, 0, true, false, null, null);
				}
			}

			public static string MANDARIN_TREE_GARDEN_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MANDARIN_TREE_GARDEN_4", true, 0, true, false, null, null);
				}
			}

			public static string MANDARIN_TREE_GARDEN_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MANDARIN_TREE_GARDEN_5", true, 0, true, false, null, null);
				}
			}

			public static string MANTOU_STALLS_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MANTOU_STALLS_1", true, 0, true, false, null, null);
				}
			}

			public static string MANTOU_STALLS_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MANTOU_STALLS_2", true, 0, true, false, null, null);
				}
			}

			public static string MANTOU_STALLS_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MANTOU_STALLS_3", true, 0, true, false, null, null);
				}
			}

			public static string MANTOU_STALLS_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MANTOU_STALLS_4", true, 0, true, false, null, null);
				}
			}

			public static string MANTOU_STALLS_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MANTOU_STALLS_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// MISSION has only two tiers.
			/// </summary>
			public static string MISSION_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MISSION_1", true, 0, true, false, null, null);
				}
			}

			public static string MISSION_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MISSION_2", true, 0, true, false, null, null);
				}
			}

			public static string MOONCAKE_BAKERY_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MOONCAKE_BAKERY_1", true, 0, true, false, null, null);
				}
			}

			public static string MOONCAKE_BAKERY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MOONCAKE_BAKERY_2", true, 0, true, false, null, null);
				}
			}

			public static string MOONCAKE_BAKERY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MOONCAKE_BAKERY_3", true, 0, true, false, null, null);
				}
			}

			public static string MOONCAKE_BAKERY_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MOONCAKE_BAKERY_4", true, 0, true, false, null, null);
				}
			}

			public static string MOONCAKE_BAKERY_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/MOONCAKE_BAKERY_5", true, 0, true, false, null, null);
				}
			}

			public static string NAPA_CABBAGE_GREENHOUSE_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/NAPA_CABBAGE_GREENHOUSE_1", true, 0, true, false, null, null);
				}
			}

			public static string NAPA_CABBAGE_GREENHOUSE_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/NAPA_CABBAGE_GREENHOUSE_2", true, 0, true, false, null, null);
				}
			}

			public static string NAPA_CABBAGE_GREENHOUSE_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/NAPA_CABBAGE_GREENHOUSE_3", true, 0, true, false, null, null);
				}
			}

			public static string NAPA_CABBAGE_GREENHOUSE_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/NAPA_CABBAGE_GREENHOUSE_4", true, 0, true, false, null, null);
				}
			}

			public static string NAPA_CABBAGE_GREENHOUSE_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/NAPA_CABBAGE_GREENHOUSE_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This is a single term with no numbered tiers.
			/// </summary>
			public static string OPEN_RESTAURANT_NO_INVEST
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/OPEN_RESTAURANT_NO_INVEST", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The underscore in PU_ERH is part of the term name itself. The key has to carry it
			/// unchanged.
			/// </summary>
			public static string PU_ERH_TEA_BALLS_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/PU_ERH_TEA_BALLS_1", true, 0, true, false, null, null);
				}
			}

			public static string PU_ERH_TEA_BALLS_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/PU_ERH_TEA_BALLS_2", true, 0, true, false, null, null);
				}
			}

			public static string PU_ERH_TEA_BALLS_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/PU_ERH_TEA_BALLS_3", true, 0, true, false, null, null);
				}
			}

			public static string PU_ERH_TEA_BALLS_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/PU_ERH_TEA_BALLS_4", true, 0, true, false, null, null);
				}
			}

			public static string PU_ERH_TEA_BALLS_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/PU_ERH_TEA_BALLS_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The CHINA key uses the REINVEST_ stem, while the ALL/UNLOCKS entry uses
			/// REINVESTMENT. They are separate terms.
			/// </summary>
			public static string REINVEST_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/REINVEST_1", true, 0, true, false, null, null);
				}
			}

			public static string REINVEST_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/REINVEST_2", true, 0, true, false, null, null);
				}
			}

			public static string REINVEST_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/REINVEST_3", true, 0, true, false, null, null);
				}
			}

			public static string REINVEST_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/REINVEST_4", true, 0, true, false, null, null);
				}
			}

			public static string REINVEST_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/REINVEST_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This is a single term with no numbered tiers.
			/// </summary>
			public static string RESTORATION_PET
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/RESTORATION_PET", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// RICE_PADDIES runs only to _3, so there are no _4 or _5 properties for it.
			/// </summary>
			public static string RICE_PADDIES_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/RICE_PADDIES_1", true, 0, true, false, null, null);
				}
			}

			public static string RICE_PADDIES_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/RICE_PADDIES_2", true, 0, true, false, null, null);
				}
			}

			public static string RICE_PADDIES_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/RICE_PADDIES_3", true, 0, true, false, null, null);
				}
			}
		}
	}
}
