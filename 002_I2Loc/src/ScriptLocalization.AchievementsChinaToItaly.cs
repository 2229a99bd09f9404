/*
 * Exposes fixed achievement text keys as read-only static string properties, grouped into nested
 * static classes with one class per key prefix. Each getter passes its literal key, plus six
 * arguments that never change, to LocalizationManager.GetTranslation and returns whatever string
 * that call gives back. Nothing is cached or stored in these classes, so no state is shared
 * between properties and they can be read in any order, and every read repeats the lookup. The
 * class name and the property name together spell the key, so callers write
 * ScriptLocalization.ACHIEVEMENTS_GENERAL_NAMES.TAPS_1 instead of typing the path string
 * themselves.
 */
namespace I2.Loc
{
	public static partial class ScriptLocalization
	{
		public static partial class ACHIEVEMENTS_CHINA_NAMES
		{
			/// <summary>
			/// Every property in the document builds its key the same way: the words of the
			/// enclosing class name become the leading path segments and the property name becomes
			/// the last segment. Here ACHIEVEMENTS_CHINA_NAMES gives ACHIEVEMENTS/CHINA/NAMES and
			/// the property adds RICE_PADDIES_4. The underscore inside RICE_PADDIES stays as it is,
			/// so turning every underscore into a slash would not produce the key.
			/// </summary>
			public static string RICE_PADDIES_4
			{
				// There is a getter and no setter, so callers can read the text but never assign
				// it, and there is no backing field behind the property.
				get
				{
					// The key is a plain string literal, so the compiler cannot check it against
					// the terms in the localization data. If the term is renamed without editing
					// this literal, the code still compiles, and the mismatch only shows up at run
					// time in whatever GetTranslation returns for that key.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/RICE_PADDIES_4", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This key differs from the previous one only in its trailing digit. When you copy a
			/// neighbouring getter to make a new one, change both the property name and the digit
			/// inside the literal. Changing just one of them leaves the property reading another
			/// entry's text.
			/// </summary>
			public static string RICE_PADDIES_5
			{
				get
				{
					// Only the key literal differs between getters. The arguments true, 0, true,
					// false, null, null are identical in every call shown, so to change how one
					// entry is fetched, edit that call's arguments and leave the others alone.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/RICE_PADDIES_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// Families in this class come in numbered tiers, and RICE_PAPER_FACTORY runs through
			/// the full sequence _1 to _5. There is no _0 or _6 property, so a caller that maps a
			/// tier number onto these names must stay within 1 to 5.
			/// </summary>
			public static string RICE_PAPER_FACTORY_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/RICE_PAPER_FACTORY_1", true, 0, true, false, null, null);
				}
			}

			public static string RICE_PAPER_FACTORY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/RICE_PAPER_FACTORY_2", true, 0, true, false, null, null);
				}
			}

			public static string RICE_PAPER_FACTORY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/RICE_PAPER_FACTORY_3", true, 0, true, false, null, null);
				}
			}

			public static string RICE_PAPER_FACTORY_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/RICE_PAPER_FACTORY_4", true, 0, true, false, null, null);
				}
			}

			public static string RICE_PAPER_FACTORY_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/RICE_PAPER_FACTORY_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// Properties are listed in ordinal character order of their keys, with SOYBEAN after
			/// RICE_PAPER and before SPRING. The compiler does not need this order, but keeping new
			/// entries in it makes a key quick to find and easy to compare against the localization
			/// data.
			/// </summary>
			public static string SOYBEAN_FARMING_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/SOYBEAN_FARMING_1", true, 0, true, false, null, null);
				}
			}

			public static string SOYBEAN_FARMING_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/SOYBEAN_FARMING_2", true, 0, true, false, null, null);
				}
			}

			public static string SOYBEAN_FARMING_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/SOYBEAN_FARMING_3", true, 0, true, false, null, null);
				}
			}

			public static string SOYBEAN_FARMING_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/SOYBEAN_FARMING_4", true, 0, true, false, null, null);
				}
			}

			public static string SOYBEAN_FARMING_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/SOYBEAN_FARMING_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// Multi-word family names such as SPRING_ROLLS_FACTORY keep every internal underscore
			/// in the last segment of the key. Only the underscores that come from the class name
			/// ACHIEVEMENTS_CHINA_NAMES become slashes, which gives
			/// ACHIEVEMENTS/CHINA/NAMES/SPRING_ROLLS_FACTORY_1.
			/// </summary>
			public static string SPRING_ROLLS_FACTORY_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/SPRING_ROLLS_FACTORY_1", true, 0, true, false, null, null);
				}
			}

			public static string SPRING_ROLLS_FACTORY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/SPRING_ROLLS_FACTORY_2", true, 0, true, false, null, null);
				}
			}

			public static string SPRING_ROLLS_FACTORY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/SPRING_ROLLS_FACTORY_3", true, 0, true, false, null, null);
				}
			}

			public static string SPRING_ROLLS_FACTORY_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/SPRING_ROLLS_FACTORY_4", true, 0, true, false, null, null);
				}
			}

			public static string SPRING_ROLLS_FACTORY_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/SPRING_ROLLS_FACTORY_5", true, 0, true, false, null, null);
				}
			}

			public static string STARFRUIT_SMOOTHIES_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/STARFRUIT_SMOOTHIES_1", true, 0, true, false, null, null);
				}
			}

			public static string STARFRUIT_SMOOTHIES_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/STARFRUIT_SMOOTHIES_2", true, 0, true, false, null, null);
				}
			}

			public static string STARFRUIT_SMOOTHIES_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/STARFRUIT_SMOOTHIES_3", true, 0, true, false, null, null);
				}
			}

			public static string STARFRUIT_SMOOTHIES_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/STARFRUIT_SMOOTHIES_4", true, 0, true, false, null, null);
				}
			}

			public static string STARFRUIT_SMOOTHIES_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/STARFRUIT_SMOOTHIES_5", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// STREET_FOOD_BIKES follows the same pattern as the other CHINA families, with five
			/// tiered keys. Its getters differ only in the trailing digit, both in the property
			/// name and in the literal.
			/// </summary>
			public static string STREET_FOOD_BIKES_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/STREET_FOOD_BIKES_1", true, 0, true, false, null, null);
				}
			}

			public static string STREET_FOOD_BIKES_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/STREET_FOOD_BIKES_2", true, 0, true, false, null, null);
				}
			}

			public static string STREET_FOOD_BIKES_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/STREET_FOOD_BIKES_3", true, 0, true, false, null, null);
				}
			}

			public static string STREET_FOOD_BIKES_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/STREET_FOOD_BIKES_4", true, 0, true, false, null, null);
				}
			}

			public static string STREET_FOOD_BIKES_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/STREET_FOOD_BIKES_5", true, 0, true, false, null, null);
				}
			}

			public static string TOFU_PRODUCTION_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/TOFU_PRODUCTION_1", true, 0, true, false, null, null);
				}
			}

			public static string TOFU_PRODUCTION_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/TOFU_PRODUCTION_2", true, 0, true, false, null, null);
				}
			}

			public static string TOFU_PRODUCTION_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/TOFU_PRODUCTION_3", true, 0, true, false, null, null);
				}
			}

			public static string TOFU_PRODUCTION_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/TOFU_PRODUCTION_4", true, 0, true, false, null, null);
				}
			}

			public static string TOFU_PRODUCTION_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/TOFU_PRODUCTION_5", true, 0, true, false, null, null);
				}
			}

			public static string WOLFBERRY_WINE_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/WOLFBERRY_WINE_1", true, 0, true, false, null, null);
				}
			}

			public static string WOLFBERRY_WINE_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/WOLFBERRY_WINE_2", true, 0, true, false, null, null);
				}
			}

			public static string WOLFBERRY_WINE_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/WOLFBERRY_WINE_3", true, 0, true, false, null, null);
				}
			}

			public static string WOLFBERRY_WINE_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/WOLFBERRY_WINE_4", true, 0, true, false, null, null);
				}
			}

			public static string WOLFBERRY_WINE_5
			{
				get
				{
					// This is the last entry of the CHINA/NAMES group. CHINA keys whose third
					// segment is SECRET or UNLOCKS live in their own classes below, because a
					// class name fixes all segments except the last.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/NAMES/WOLFBERRY_WINE_5", true, 0, true, false, null, null);
				}
			}
		}

		/// <summary>
		/// This class uses the same getter pattern with SECRET as the third segment. BOILING_POTS
		/// and RESTORATION_PET also appear in ACHIEVEMENTS_CHINA_UNLOCKS. Each nested class scopes
		/// its own member names, so both declarations compile, and the qualifying class decides
		/// which of the two distinct keys is read.
		/// </summary>
		public static class ACHIEVEMENTS_CHINA_SECRET
		{
			public static string BOILING_POTS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/SECRET/BOILING_POTS", true, 0, true, false, null, null);
				}
			}

			public static string MONEY
			{
				get
				{
					// ACHIEVEMENTS/CHINA/SECRET/MONEY and ACHIEVEMENTS/GENERAL/UNLOCKS/MONEY are
					// separate keys. Their properties share the name MONEY but sit in different
					// classes, so they never collide and can hold different text.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/SECRET/MONEY", true, 0, true, false, null, null);
				}
			}

			public static string RESTORATION_PET
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/SECRET/RESTORATION_PET", true, 0, true, false, null, null);
				}
			}
		}

		/// <summary>
		/// The UNLOCKS keys carry no tier suffix, so there is one key per entry instead of a
		/// numbered run. For example, CHINA/NAMES has no suffix-free BOILING_POTS, but this class
		/// has BOILING_POTS.
		/// </summary>
		public static class ACHIEVEMENTS_CHINA_UNLOCKS
		{
			public static string BOILING_POTS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/UNLOCKS/BOILING_POTS", true, 0, true, false, null, null);
				}
			}

			public static string MISSIONS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/UNLOCKS/MISSIONS", true, 0, true, false, null, null);
				}
			}

			public static string OPEN_RESTAURANT
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/UNLOCKS/OPEN_RESTAURANT", true, 0, true, false, null, null);
				}
			}

			public static string OPEN_RESTAURANT_NO_INVEST
			{
				get
				{
					// OPEN_RESTAURANT_NO_INVEST is its own key, not a variant of OPEN_RESTAURANT
					// picked by an argument. GetTranslation receives only the literal and fixed
					// arguments, so each wording needs its own property.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/UNLOCKS/OPEN_RESTAURANT_NO_INVEST", true, 0, true, false, null, null);
				}
			}

			public static string RESTORATION_PET
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/CHINA/UNLOCKS/RESTORATION_PET", true, 0, true, false, null, null);
				}
			}
		}

		/// <summary>
		/// Tier counts differ by family here: 1 to 3 for COINS_CHOPPED, COOKIES_PLAY,
		/// INVESTMENTS_LOSE, OWN_GLOVES, OWN_HATS and OWN_KNIVES; 1 to 4 for OWN_PETS, TAPS and
		/// TRAVEL; and 1 to 5 for CLOCHES. Some keys have no suffix at all, so no single tier range
		/// holds across this class.
		/// </summary>
		public static class ACHIEVEMENTS_GENERAL_NAMES
		{
			public static string CHARACTER_CUSTOMIZATION
			{
				get
				{
					// CHARACTER_CUSTOMIZATION appears in GENERAL NAMES, SECRET and UNLOCKS, and
					// FACEBOOK appears in the same three. Each is a distinct key whose third
					// segment comes from the enclosing class.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/CHARACTER_CUSTOMIZATION", true, 0, true, false, null, null);
				}
			}

			public static string CLOCHES_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/CLOCHES_1", true, 0, true, false, null, null);
				}
			}

			public static string CLOCHES_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/CLOCHES_2", true, 0, true, false, null, null);
				}
			}

			public static string CLOCHES_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/CLOCHES_3", true, 0, true, false, null, null);
				}
			}

			public static string CLOCHES_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/CLOCHES_4", true, 0, true, false, null, null);
				}
			}

			public static string CLOCHES_5
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/CLOCHES_5", true, 0, true, false, null, null);
				}
			}

			public static string COINS_CHOPPED_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/COINS_CHOPPED_1", true, 0, true, false, null, null);
				}
			}

			public static string COINS_CHOPPED_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/COINS_CHOPPED_2", true, 0, true, false, null, null);
				}
			}

			public static string COINS_CHOPPED_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/COINS_CHOPPED_3", true, 0, true, false, null, null);
				}
			}

			public static string COOKIES_PLAY_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/COOKIES_PLAY_1", true, 0, true, false, null, null);
				}
			}

			public static string COOKIES_PLAY_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/COOKIES_PLAY_2", true, 0, true, false, null, null);
				}
			}

			public static string COOKIES_PLAY_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/COOKIES_PLAY_3", true, 0, true, false, null, null);
				}
			}

			public static string COOKIES_ROACHES
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/COOKIES_ROACHES", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// In ordinal order an uppercase letter sorts before an underscore. So COOKIES_ROACHES
			/// comes before COOKIE_MONSTER: at the seventh character, S is compared with _ and S is
			/// lower.
			/// </summary>
			public static string COOKIE_MONSTER
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/COOKIE_MONSTER", true, 0, true, false, null, null);
				}
			}

			public static string FACEBOOK
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/FACEBOOK", true, 0, true, false, null, null);
				}
			}

			public static string FINGER_HERO
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/FINGER_HERO", true, 0, true, false, null, null);
				}
			}

			public static string GOD
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/GOD", true, 0, true, false, null, null);
				}
			}

			public static string INNER_SILENCE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/INNER_SILENCE", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENTS_LOSE_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/INVESTMENTS_LOSE_1", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENTS_LOSE_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/INVESTMENTS_LOSE_2", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENTS_LOSE_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/INVESTMENTS_LOSE_3", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENTS_OFFLINE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/INVESTMENTS_OFFLINE", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The property name copies the key segment exactly, including MILION. The related
			/// GENERAL/UNLOCKS key is MILION_TO_ONE_CHANCE, a longer last segment, so the two
			/// groups do not share one name for the same entry.
			/// </summary>
			public static string MILION_TO_ONE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/MILION_TO_ONE", true, 0, true, false, null, null);
				}
			}

			public static string OWN_GLOVES_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_GLOVES_1", true, 0, true, false, null, null);
				}
			}

			public static string OWN_GLOVES_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_GLOVES_2", true, 0, true, false, null, null);
				}
			}

			public static string OWN_GLOVES_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_GLOVES_3", true, 0, true, false, null, null);
				}
			}

			public static string OWN_HATS_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_HATS_1", true, 0, true, false, null, null);
				}
			}

			public static string OWN_HATS_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_HATS_2", true, 0, true, false, null, null);
				}
			}

			public static string OWN_HATS_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_HATS_3", true, 0, true, false, null, null);
				}
			}

			public static string OWN_KNIVES_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_KNIVES_1", true, 0, true, false, null, null);
				}
			}

			public static string OWN_KNIVES_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_KNIVES_2", true, 0, true, false, null, null);
				}
			}

			public static string OWN_KNIVES_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_KNIVES_3", true, 0, true, false, null, null);
				}
			}

			public static string OWN_PETS_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_PETS_1", true, 0, true, false, null, null);
				}
			}

			public static string OWN_PETS_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_PETS_2", true, 0, true, false, null, null);
				}
			}

			public static string OWN_PETS_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_PETS_3", true, 0, true, false, null, null);
				}
			}

			public static string OWN_PETS_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/OWN_PETS_4", true, 0, true, false, null, null);
				}
			}

			public static string PUZZLE_CITY
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/PUZZLE_CITY", true, 0, true, false, null, null);
				}
			}

			public static string PUZZLE_PET
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/PUZZLE_PET", true, 0, true, false, null, null);
				}
			}

			public static string SHARE_RESTAURANT
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/SHARE_RESTAURANT", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// TAPS runs from 1 to 4 here, while GENERAL/UNLOCKS holds a single TAPS key for the
			/// whole family. Matching a tiered name to its unlock text therefore means dropping the
			/// numeric suffix.
			/// </summary>
			public static string TAPS_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/TAPS_1", true, 0, true, false, null, null);
				}
			}

			public static string TAPS_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/TAPS_2", true, 0, true, false, null, null);
				}
			}

			public static string TAPS_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/TAPS_3", true, 0, true, false, null, null);
				}
			}

			public static string TAPS_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/TAPS_4", true, 0, true, false, null, null);
				}
			}

			public static string TRAVEL_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/TRAVEL_1", true, 0, true, false, null, null);
				}
			}

			public static string TRAVEL_2
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/TRAVEL_2", true, 0, true, false, null, null);
				}
			}

			public static string TRAVEL_3
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/TRAVEL_3", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This is the last GENERAL/NAMES entry. TRAVEL_1 to TRAVEL_4 map to
			/// ACHIEVEMENTS/GENERAL/NAMES/TRAVEL_1 to _4, and the single suffix-free TRAVEL key
			/// sits in the UNLOCKS class.
			/// </summary>
			public static string TRAVEL_4
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/NAMES/TRAVEL_4", true, 0, true, false, null, null);
				}
			}
		}

		/// <summary>
		/// SECRET keys drop the tier and sometimes spell the family differently from NAMES.
		/// COIN_CHOPPED here matches COINS_CHOPPED_1 to _3 there, and INVESTMENT_LOSE here matches
		/// INVESTMENTS_LOSE_1 to _3. Trimming the suffix from a NAMES key therefore does not always
		/// yield the SECRET key.
		/// </summary>
		public static class ACHIEVEMENTS_GENERAL_SECRET
		{
			public static string AVE_CAESAR
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/SECRET/AVE_CAESAR", true, 0, true, false, null, null);
				}
			}

			public static string CHARACTER_CUSTOMIZATION
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/SECRET/CHARACTER_CUSTOMIZATION", true, 0, true, false, null, null);
				}
			}

			public static string COIN_CHOPPED
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/SECRET/COIN_CHOPPED", true, 0, true, false, null, null);
				}
			}

			public static string FACEBOOK
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/SECRET/FACEBOOK", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENTS_OFFLINE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/SECRET/INVESTMENTS_OFFLINE", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// This entry follows INVESTMENTS_OFFLINE by the same ordinal rule: at the eleventh
			/// character, S sorts before _, so INVESTMENTS_ comes ahead of INVESTMENT_.
			/// </summary>
			public static string INVESTMENT_LOSE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/SECRET/INVESTMENT_LOSE", true, 0, true, false, null, null);
				}
			}

			public static string OWN_GLOVES
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/SECRET/OWN_GLOVES", true, 0, true, false, null, null);
				}
			}

			public static string OWN_HATS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/SECRET/OWN_HATS", true, 0, true, false, null, null);
				}
			}

			public static string OWN_KNIVES
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/SECRET/OWN_KNIVES", true, 0, true, false, null, null);
				}
			}

			public static string OWN_PETS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/SECRET/OWN_PETS", true, 0, true, false, null, null);
				}
			}
		}

		/// <summary>
		/// This group has one suffix-free entry per family. It also holds keys with no counterpart
		/// among the NAMES keys in this document, such as INVESTMENT, INVESTMENT_ALL_OFFLINE,
		/// INVESTMENT_ALL_ONLINE and MONEY, each read through its own getter.
		/// </summary>
		public static class ACHIEVEMENTS_GENERAL_UNLOCKS
		{
			public static string CHARACTER_CUSTOMIZATION
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/CHARACTER_CUSTOMIZATION", true, 0, true, false, null, null);
				}
			}

			public static string CLOCHES
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/CLOCHES", true, 0, true, false, null, null);
				}
			}

			public static string COIN_CHOPPED
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/COIN_CHOPPED", true, 0, true, false, null, null);
				}
			}

			public static string COOKIES_PLAY
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/COOKIES_PLAY", true, 0, true, false, null, null);
				}
			}

			public static string COOKIES_ROACHES
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/COOKIES_ROACHES", true, 0, true, false, null, null);
				}
			}

			public static string COOKIE_MONSTER
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/COOKIE_MONSTER", true, 0, true, false, null, null);
				}
			}

			public static string FACEBOOK
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/FACEBOOK", true, 0, true, false, null, null);
				}
			}

			public static string FINGER_HERO
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/FINGER_HERO", true, 0, true, false, null, null);
				}
			}

			public static string GOD
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/GOD", true, 0, true, false, null, null);
				}
			}

			public static string INNER_SILENCE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/INNER_SILENCE", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENT
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/INVESTMENT", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENTS_OFFLINE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/INVESTMENTS_OFFLINE", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// INVESTMENT_ALL_OFFLINE and INVESTMENT_ALL_ONLINE are separate keys with separate
			/// getters. Choosing between them is left to the caller, because these properties take
			/// no input.
			/// </summary>
			public static string INVESTMENT_ALL_OFFLINE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/INVESTMENT_ALL_OFFLINE", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENT_ALL_ONLINE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/INVESTMENT_ALL_ONLINE", true, 0, true, false, null, null);
				}
			}

			public static string INVESTMENT_LOSE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/INVESTMENT_LOSE", true, 0, true, false, null, null);
				}
			}

			public static string MILION_TO_ONE_CHANCE
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/MILION_TO_ONE_CHANCE", true, 0, true, false, null, null);
				}
			}

			public static string MONEY
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/MONEY", true, 0, true, false, null, null);
				}
			}

			public static string OWN_GLOVES
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/OWN_GLOVES", true, 0, true, false, null, null);
				}
			}

			public static string OWN_HATS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/OWN_HATS", true, 0, true, false, null, null);
				}
			}

			public static string OWN_KNIVES
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/OWN_KNIVES", true, 0, true, false, null, null);
				}
			}

			public static string OWN_PETS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/OWN_PETS", true, 0, true, false, null, null);
				}
			}

			public static string PUZZLE_CITY
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/PUZZLE_CITY", true, 0, true, false, null, null);
				}
			}

			public static string PUZZLE_PET
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/PUZZLE_PET", true, 0, true, false, null, null);
				}
			}

			public static string SHARE_RESTAURANT
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/SHARE_RESTAURANT", true, 0, true, false, null, null);
				}
			}

			public static string TAPS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/TAPS", true, 0, true, false, null, null);
				}
			}

			public static string TRAVEL
			{
				get
				{
					// This is the last GENERAL/UNLOCKS entry. It reads
					// ACHIEVEMENTS/GENERAL/UNLOCKS/TRAVEL, the single key covering the TRAVEL_1 to
					// TRAVEL_4 names above.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/GENERAL/UNLOCKS/TRAVEL", true, 0, true, false, null, null);
				}
			}
		}

		/// <summary>
		/// Keys here have only three segments, ACHIEVEMENTS/HIDDEN/&lt;name&gt;, with no NAMES,
		/// SECRET or UNLOCKS level. The class name still follows the same rule: its two words
		/// become the two leading segments, so HOT_DOG reads ACHIEVEMENTS/HIDDEN/HOT_DOG and keeps
		/// its inner underscore.
		/// </summary>
		public static class ACHIEVEMENTS_HIDDEN
		{
			public static string BROWNIE_PANDA
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/HIDDEN/BROWNIE_PANDA", true, 0, true, false, null, null);
				}
			}

			public static string FRUIT_DRAGON
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/HIDDEN/FRUIT_DRAGON", true, 0, true, false, null, null);
				}
			}

			public static string HAMSTER
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/HIDDEN/HAMSTER", true, 0, true, false, null, null);
				}
			}

			public static string HOT_DOG
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/HIDDEN/HOT_DOG", true, 0, true, false, null, null);
				}
			}

			public static string PASTA_PINOCCHIO
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/HIDDEN/PASTA_PINOCCHIO", true, 0, true, false, null, null);
				}
			}

			public static string TEACUP_PIG
			{
				get
				{
					// This is the last HIDDEN entry. Like the others it has no tier suffix,
					// because the name is the whole last segment of the key.
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/HIDDEN/TEACUP_PIG", true, 0, true, false, null, null);
				}
			}
		}

		public static partial class ACHIEVEMENTS_ITALY_NAMES
		{
			/// <summary>
			/// The ITALY group uses the same four-segment layout as CHINA/NAMES, so this reads
			/// ACHIEVEMENTS/ITALY/NAMES/ALMOST_NO_TAPS. ALMOST_NO_TAPS has no numeric suffix, while
			/// BAKERS_SHOP_1 carries one.
			/// </summary>
			public static string ALMOST_NO_TAPS
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/ALMOST_NO_TAPS", true, 0, true, false, null, null);
				}
			}

			/// <summary>
			/// The string is produced at the moment of the read. A caller that stores it keeps the
			/// text it got then, and reading the property again makes a fresh GetTranslation call
			/// with the same literal.
			/// </summary>
			public static string BAKERS_SHOP_1
			{
				get
				{
					return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/BAKERS_SHOP_1", true, 0, true, false, null, null);
				}
			}
		}
	}
}
