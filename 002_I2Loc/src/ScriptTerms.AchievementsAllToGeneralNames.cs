/*
 * Holds compile-time string constants, grouped into nested static classes, whose values are
 * slash-separated keys. Each value follows one rule: take the nested class name, turn its
 * underscores into slashes, add a slash, then add the constant name unchanged. For example,
 * ACHIEVEMENTS_CHINA_NAMES.TOFU_PRODUCTION_3 holds "ACHIEVEMENTS/CHINA/NAMES/TOFU_PRODUCTION_3".
 * There are no methods or state here, so callers only read fields and no call order matters.
 * Because the fields are const, the compiler copies their values into every referencing assembly,
 * so an edited value takes effect only in callers that are rebuilt.
 */
namespace I2.Loc
{
    public static partial class ScriptTerms
    {
        /// <summary>
        /// Holds keys under ACHIEVEMENTS/ALL/UNLOCKS. Nested classes, like the constants inside
        /// them, are ordered by ordinal string comparison of their names: ALL precedes CELL, and
        /// CELL precedes CHINA because E sorts before H.
        /// </summary>
        public static class ACHIEVEMENTS_ALL_UNLOCKS
        {
            /// <summary>
            /// Only the class-name part of a value is turned into slashes; the constant name keeps
            /// its own underscores. So CHEFERY_LEVEL becomes the single final segment
            /// CHEFERY_LEVEL, not CHEFERY/LEVEL.
            /// </summary>
            public const string CHEFERY_LEVEL = "ACHIEVEMENTS/ALL/UNLOCKS/CHEFERY_LEVEL";
            /// <summary>
            /// The same constant name also appears in ACHIEVEMENTS_CHINA_NAMES. The two values
            /// differ only in their middle segments (ALL/UNLOCKS versus CHINA/NAMES), so callers
            /// must qualify the name with its nested class to get the intended key.
            /// </summary>
            public const string CHEFERY_LEVEL_73_CHOPS = "ACHIEVEMENTS/ALL/UNLOCKS/CHEFERY_LEVEL_73_CHOPS";
            public const string CHEFERY_LEVEL_73_LAZY = "ACHIEVEMENTS/ALL/UNLOCKS/CHEFERY_LEVEL_73_LAZY";
            /// <summary>
            /// COINS here is a single key with no tier suffix, unlike the numbered series COINS_1
            /// through COINS_10 under ACHIEVEMENTS/CHINA/NAMES.
            /// </summary>
            public const string COINS = "ACHIEVEMENTS/ALL/UNLOCKS/COINS";
            /// <summary>
            /// EVERY_INVESTMENT sorts before REINVESTMENT purely by character order. Entries are
            /// not grouped by meaning, so find a new entry's place by comparing names character by
            /// character.
            /// </summary>
            public const string EVERY_INVESTMENT = "ACHIEVEMENTS/ALL/UNLOCKS/EVERY_INVESTMENT";
            public const string REINVESTMENT = "ACHIEVEMENTS/ALL/UNLOCKS/REINVESTMENT";
        }

        /// <summary>
        /// Holds keys under ACHIEVEMENTS/CELL. These five names have no region segment and no
        /// numeric tier, unlike the CHINA and GENERAL groups.
        /// </summary>
        public static class ACHIEVEMENTS_CELL
        {
            /// <summary>
            /// These are const strings, so they can serve as switch case labels or attribute
            /// arguments, which static readonly fields could not.
            /// </summary>
            public const string ACHIEVED = "ACHIEVEMENTS/CELL/ACHIEVED";
            public const string NEXT = "ACHIEVEMENTS/CELL/NEXT";
            /// <summary>
            /// SECRET_ACHIEVEMENT is separate from the three keys under ACHIEVEMENTS/CHINA/SECRET.
            /// Both can exist because their full paths differ even though both contain the word
            /// SECRET.
            /// </summary>
            public const string SECRET_ACHIEVEMENT = "ACHIEVEMENTS/CELL/SECRET_ACHIEVEMENT";
            public const string TIP = "ACHIEVEMENTS/CELL/TIP";
            /// <summary>
            /// UNLOCKS_AT sorts after TIP because U follows T, so this group keeps ordinal order
            /// through its last entry.
            /// </summary>
            public const string UNLOCKS_AT = "ACHIEVEMENTS/CELL/UNLOCKS_AT";
        }

        /// <summary>
        /// Holds keys under ACHIEVEMENTS/CHINA/NAMES, the largest group here. Most names come in
        /// numbered series from _1 to _5. The exceptions: COINS runs to _10, CHEFERY stops at _3,
        /// COOKIES_PLAY and MISSION stop at _2, and six names have no suffix at all.
        /// </summary>
        public static class ACHIEVEMENTS_CHINA_NAMES
        {
            /// <summary>
            /// A numbered series keeps its base name and changes only the trailing digit.
            /// BAIJIU_DISTRIBUTION_1 and BAIJIU_DISTRIBUTION_5 differ only in the last character of
            /// both identifier and value.
            /// </summary>
            public const string BAIJIU_DISTRIBUTION_1 = "ACHIEVEMENTS/CHINA/NAMES/BAIJIU_DISTRIBUTION_1";
            public const string BAIJIU_DISTRIBUTION_2 = "ACHIEVEMENTS/CHINA/NAMES/BAIJIU_DISTRIBUTION_2";
            public const string BAIJIU_DISTRIBUTION_3 = "ACHIEVEMENTS/CHINA/NAMES/BAIJIU_DISTRIBUTION_3";
            public const string BAIJIU_DISTRIBUTION_4 = "ACHIEVEMENTS/CHINA/NAMES/BAIJIU_DISTRIBUTION_4";
            public const string BAIJIU_DISTRIBUTION_5 = "ACHIEVEMENTS/CHINA/NAMES/BAIJIU_DISTRIBUTION_5";
            /// <summary>
            /// BOILING_POTS also appears under CHINA/SECRET and CHINA/UNLOCKS. The same last
            /// segment therefore yields three distinct keys, told apart only by the segment before
            /// it.
            /// </summary>
            public const string BOILING_POTS = "ACHIEVEMENTS/CHINA/NAMES/BOILING_POTS";
            /// <summary>
            /// The CHEFERY series has only three tiers. The two CHEFERY_LEVEL_73 names come right
            /// after it because, following the shared prefix CHEFERY_, digits sort before the
            /// letter L.
            /// </summary>
            public const string CHEFERY_1 = "ACHIEVEMENTS/CHINA/NAMES/CHEFERY_1";
            public const string CHEFERY_2 = "ACHIEVEMENTS/CHINA/NAMES/CHEFERY_2";
            public const string CHEFERY_3 = "ACHIEVEMENTS/CHINA/NAMES/CHEFERY_3";
            public const string CHEFERY_LEVEL_73_CHOPS = "ACHIEVEMENTS/CHINA/NAMES/CHEFERY_LEVEL_73_CHOPS";
            public const string CHEFERY_LEVEL_73_LAZY = "ACHIEVEMENTS/CHINA/NAMES/CHEFERY_LEVEL_73_LAZY";
            public const string CHOPSTICKS_EXPORT_1 = "ACHIEVEMENTS/CHINA/NAMES/CHOPSTICKS_EXPORT_1";
            public const string CHOPSTICKS_EXPORT_2 = "ACHIEVEMENTS/CHINA/NAMES/CHOPSTICKS_EXPORT_2";
            public const string CHOPSTICKS_EXPORT_3 = "ACHIEVEMENTS/CHINA/NAMES/CHOPSTICKS_EXPORT_3";
            public const string CHOPSTICKS_EXPORT_4 = "ACHIEVEMENTS/CHINA/NAMES/CHOPSTICKS_EXPORT_4";
            public const string CHOPSTICKS_EXPORT_5 = "ACHIEVEMENTS/CHINA/NAMES/CHOPSTICKS_EXPORT_5";
            public const string CINNAMON_TREES_1 = "ACHIEVEMENTS/CHINA/NAMES/CINNAMON_TREES_1";
            public const string CINNAMON_TREES_2 = "ACHIEVEMENTS/CHINA/NAMES/CINNAMON_TREES_2";
            public const string CINNAMON_TREES_3 = "ACHIEVEMENTS/CHINA/NAMES/CINNAMON_TREES_3";
            public const string CINNAMON_TREES_4 = "ACHIEVEMENTS/CHINA/NAMES/CINNAMON_TREES_4";
            public const string CINNAMON_TREES_5 = "ACHIEVEMENTS/CHINA/NAMES/CINNAMON_TREES_5";
            /// <summary>
            /// Sorting is by character, not by number. COINS_1 comes first as the shorter string
            /// with the same prefix, COINS_10 comes next, and COINS_2 follows both because '2'
            /// sorts after '1'.
            /// </summary>
            public const string COINS_1 = "ACHIEVEMENTS/CHINA/NAMES/COINS_1";
            /// <summary>
            /// Position in this list is not the tier number: the tenth tier is the second COINS
            /// entry, and COINS_9 comes last.
            /// </summary>
            public const string COINS_10 = "ACHIEVEMENTS/CHINA/NAMES/COINS_10";
            public const string COINS_2 = "ACHIEVEMENTS/CHINA/NAMES/COINS_2";
            public const string COINS_3 = "ACHIEVEMENTS/CHINA/NAMES/COINS_3";
            public const string COINS_4 = "ACHIEVEMENTS/CHINA/NAMES/COINS_4";
            public const string COINS_5 = "ACHIEVEMENTS/CHINA/NAMES/COINS_5";
            public const string COINS_6 = "ACHIEVEMENTS/CHINA/NAMES/COINS_6";
            public const string COINS_7 = "ACHIEVEMENTS/CHINA/NAMES/COINS_7";
            public const string COINS_8 = "ACHIEVEMENTS/CHINA/NAMES/COINS_8";
            public const string COINS_9 = "ACHIEVEMENTS/CHINA/NAMES/COINS_9";
            /// <summary>
            /// COOKIES_PLAY has two tiers here but three under ACHIEVEMENTS/GENERAL/NAMES. Each
            /// group defines its own range, so a tier that exists in one group may have no constant
            /// in the other.
            /// </summary>
            public const string COOKIES_PLAY_1 = "ACHIEVEMENTS/CHINA/NAMES/COOKIES_PLAY_1";
            public const string COOKIES_PLAY_2 = "ACHIEVEMENTS/CHINA/NAMES/COOKIES_PLAY_2";
            public const string FISH_SAUCE_1 = "ACHIEVEMENTS/CHINA/NAMES/FISH_SAUCE_1";
            public const string FISH_SAUCE_2 = "ACHIEVEMENTS/CHINA/NAMES/FISH_SAUCE_2";
            public const string FISH_SAUCE_3 = "ACHIEVEMENTS/CHINA/NAMES/FISH_SAUCE_3";
            public const string FISH_SAUCE_4 = "ACHIEVEMENTS/CHINA/NAMES/FISH_SAUCE_4";
            public const string FISH_SAUCE_5 = "ACHIEVEMENTS/CHINA/NAMES/FISH_SAUCE_5";
            public const string FIVE_SPICE_POWDER_JARS_1 = "ACHIEVEMENTS/CHINA/NAMES/FIVE_SPICE_POWDER_JARS_1";
            public const string FIVE_SPICE_POWDER_JARS_2 = "ACHIEVEMENTS/CHINA/NAMES/FIVE_SPICE_POWDER_JARS_2";
            public const string FIVE_SPICE_POWDER_JARS_3 = "ACHIEVEMENTS/CHINA/NAMES/FIVE_SPICE_POWDER_JARS_3";
            public const string FIVE_SPICE_POWDER_JARS_4 = "ACHIEVEMENTS/CHINA/NAMES/FIVE_SPICE_POWDER_JARS_4";
            public const string FIVE_SPICE_POWDER_JARS_5 = "ACHIEVEMENTS/CHINA/NAMES/FIVE_SPICE_POWDER_JARS_5";
            public const string FORTUNE_COOKIES_MANUFACTURE_1 = "ACHIEVEMENTS/CHINA/NAMES/FORTUNE_COOKIES_MANUFACTURE_1";
            public const string FORTUNE_COOKIES_MANUFACTURE_2 = "ACHIEVEMENTS/CHINA/NAMES/FORTUNE_COOKIES_MANUFACTURE_2";
            public const string FORTUNE_COOKIES_MANUFACTURE_3 = "ACHIEVEMENTS/CHINA/NAMES/FORTUNE_COOKIES_MANUFACTURE_3";
            public const string FORTUNE_COOKIES_MANUFACTURE_4 = "ACHIEVEMENTS/CHINA/NAMES/FORTUNE_COOKIES_MANUFACTURE_4";
            public const string FORTUNE_COOKIES_MANUFACTURE_5 = "ACHIEVEMENTS/CHINA/NAMES/FORTUNE_COOKIES_MANUFACTURE_5";
            public const string GINSENG_CULTIVATION_1 = "ACHIEVEMENTS/CHINA/NAMES/GINSENG_CULTIVATION_1";
            public const string GINSENG_CULTIVATION_2 = "ACHIEVEMENTS/CHINA/NAMES/GINSENG_CULTIVATION_2";
            public const string GINSENG_CULTIVATION_3 = "ACHIEVEMENTS/CHINA/NAMES/GINSENG_CULTIVATION_3";
            public const string GINSENG_CULTIVATION_4 = "ACHIEVEMENTS/CHINA/NAMES/GINSENG_CULTIVATION_4";
            public const string GINSENG_CULTIVATION_5 = "ACHIEVEMENTS/CHINA/NAMES/GINSENG_CULTIVATION_5";
            public const string GOJI_BERRIES_PLANTATION_1 = "ACHIEVEMENTS/CHINA/NAMES/GOJI_BERRIES_PLANTATION_1";
            public const string GOJI_BERRIES_PLANTATION_2 = "ACHIEVEMENTS/CHINA/NAMES/GOJI_BERRIES_PLANTATION_2";
            public const string GOJI_BERRIES_PLANTATION_3 = "ACHIEVEMENTS/CHINA/NAMES/GOJI_BERRIES_PLANTATION_3";
            public const string GOJI_BERRIES_PLANTATION_4 = "ACHIEVEMENTS/CHINA/NAMES/GOJI_BERRIES_PLANTATION_4";
            public const string GOJI_BERRIES_PLANTATION_5 = "ACHIEVEMENTS/CHINA/NAMES/GOJI_BERRIES_PLANTATION_5";
            public const string GREEN_TEA_PLANTATION_1 = "ACHIEVEMENTS/CHINA/NAMES/GREEN_TEA_PLANTATION_1";
            public const string GREEN_TEA_PLANTATION_2 = "ACHIEVEMENTS/CHINA/NAMES/GREEN_TEA_PLANTATION_2";
            public const string GREEN_TEA_PLANTATION_3 = "ACHIEVEMENTS/CHINA/NAMES/GREEN_TEA_PLANTATION_3";
            public const string GREEN_TEA_PLANTATION_4 = "ACHIEVEMENTS/CHINA/NAMES/GREEN_TEA_PLANTATION_4";
            public const string GREEN_TEA_PLANTATION_5 = "ACHIEVEMENTS/CHINA/NAMES/GREEN_TEA_PLANTATION_5";
            public const string HOMEMADE_SESAME_PASTE_1 = "ACHIEVEMENTS/CHINA/NAMES/HOMEMADE_SESAME_PASTE_1";
            public const string HOMEMADE_SESAME_PASTE_2 = "ACHIEVEMENTS/CHINA/NAMES/HOMEMADE_SESAME_PASTE_2";
            public const string HOMEMADE_SESAME_PASTE_3 = "ACHIEVEMENTS/CHINA/NAMES/HOMEMADE_SESAME_PASTE_3";
            public const string HOMEMADE_SESAME_PASTE_4 = "ACHIEVEMENTS/CHINA/NAMES/HOMEMADE_SESAME_PASTE_4";
            public const string HOMEMADE_SESAME_PASTE_5 = "ACHIEVEMENTS/CHINA/NAMES/HOMEMADE_SESAME_PASTE_5";
            /// <summary>
            /// INVESTMENTS_OFFLINE precedes INVESTMENT_1 because, at the first differing character,
            /// 'S' sorts before '_' in ordinal order.
            /// </summary>
            public const string INVESTMENTS_OFFLINE = "ACHIEVEMENTS/CHINA/NAMES/INVESTMENTS_OFFLINE";
            public const string INVESTMENT_1 = "ACHIEVEMENTS/CHINA/NAMES/INVESTMENT_1";
            public const string INVESTMENT_2 = "ACHIEVEMENTS/CHINA/NAMES/INVESTMENT_2";
            public const string INVESTMENT_3 = "ACHIEVEMENTS/CHINA/NAMES/INVESTMENT_3";
            public const string INVESTMENT_4 = "ACHIEVEMENTS/CHINA/NAMES/INVESTMENT_4";
            public const string INVESTMENT_5 = "ACHIEVEMENTS/CHINA/NAMES/INVESTMENT_5";
            public const string KIWI_ICE_CREAMS_1 = "ACHIEVEMENTS/CHINA/NAMES/KIWI_ICE_CREAMS_1";
            public const string KIWI_ICE_CREAMS_2 = "ACHIEVEMENTS/CHINA/NAMES/KIWI_ICE_CREAMS_2";
            public const string KIWI_ICE_CREAMS_3 = "ACHIEVEMENTS/CHINA/NAMES/KIWI_ICE_CREAMS_3";
            public const string KIWI_ICE_CREAMS_4 = "ACHIEVEMENTS/CHINA/NAMES/KIWI_ICE_CREAMS_4";
            public const string KIWI_ICE_CREAMS_5 = "ACHIEVEMENTS/CHINA/NAMES/KIWI_ICE_CREAMS_5";
            public const string KUMQUAT_JAM_1 = "ACHIEVEMENTS/CHINA/NAMES/KUMQUAT_JAM_1";
            public const string KUMQUAT_JAM_2 = "ACHIEVEMENTS/CHINA/NAMES/KUMQUAT_JAM_2";
            public const string KUMQUAT_JAM_3 = "ACHIEVEMENTS/CHINA/NAMES/KUMQUAT_JAM_3";
            public const string KUMQUAT_JAM_4 = "ACHIEVEMENTS/CHINA/NAMES/KUMQUAT_JAM_4";
            public const string KUMQUAT_JAM_5 = "ACHIEVEMENTS/CHINA/NAMES/KUMQUAT_JAM_5";
            public const string MANDARIN_TREE_GARDEN_1 = "ACHIEVEMENTS/CHINA/NAMES/MANDARIN_TREE_GARDEN_1";
            public const string MANDARIN_TREE_GARDEN_2 = "ACHIEVEMENTS/CHINA/NAMES/MANDARIN_TREE_GARDEN_2";
            public const string MANDARIN_TREE_GARDEN_3 = "ACHIEVEMENTS/CHINA/NAMES/MANDARIN_TREE_GARDEN_3";
            public const string MANDARIN_TREE_GARDEN_4 = "ACHIEVEMENTS/CHINA/NAMES/MANDARIN_TREE_GARDEN_4";
            public const string MANDARIN_TREE_GARDEN_5 = "ACHIEVEMENTS/CHINA/NAMES/MANDARIN_TREE_GARDEN_5";
            public const string MANTOU_STALLS_1 = "ACHIEVEMENTS/CHINA/NAMES/MANTOU_STALLS_1";
            public const string MANTOU_STALLS_2 = "ACHIEVEMENTS/CHINA/NAMES/MANTOU_STALLS_2";
            public const string MANTOU_STALLS_3 = "ACHIEVEMENTS/CHINA/NAMES/MANTOU_STALLS_3";
            public const string MANTOU_STALLS_4 = "ACHIEVEMENTS/CHINA/NAMES/MANTOU_STALLS_4";
            public const string MANTOU_STALLS_5 = "ACHIEVEMENTS/CHINA/NAMES/MANTOU_STALLS_5";
            /// <summary>
            /// MISSION has only tiers 1 and 2. The UNLOCKS group instead has one key named
            /// MISSIONS, plural and unnumbered, so you cannot reach it by replacing NAMES with
            /// UNLOCKS in these values.
            /// </summary>
            public const string MISSION_1 = "ACHIEVEMENTS/CHINA/NAMES/MISSION_1";
            public const string MISSION_2 = "ACHIEVEMENTS/CHINA/NAMES/MISSION_2";
            public const string MOONCAKE_BAKERY_1 = "ACHIEVEMENTS/CHINA/NAMES/MOONCAKE_BAKERY_1";
            public const string MOONCAKE_BAKERY_2 = "ACHIEVEMENTS/CHINA/NAMES/MOONCAKE_BAKERY_2";
            public const string MOONCAKE_BAKERY_3 = "ACHIEVEMENTS/CHINA/NAMES/MOONCAKE_BAKERY_3";
            public const string MOONCAKE_BAKERY_4 = "ACHIEVEMENTS/CHINA/NAMES/MOONCAKE_BAKERY_4";
            public const string MOONCAKE_BAKERY_5 = "ACHIEVEMENTS/CHINA/NAMES/MOONCAKE_BAKERY_5";
            public const string NAPA_CABBAGE_GREENHOUSE_1 = "ACHIEVEMENTS/CHINA/NAMES/NAPA_CABBAGE_GREENHOUSE_1";
            public const string NAPA_CABBAGE_GREENHOUSE_2 = "ACHIEVEMENTS/CHINA/NAMES/NAPA_CABBAGE_GREENHOUSE_2";
            public const string NAPA_CABBAGE_GREENHOUSE_3 = "ACHIEVEMENTS/CHINA/NAMES/NAPA_CABBAGE_GREENHOUSE_3";
            public const string NAPA_CABBAGE_GREENHOUSE_4 = "ACHIEVEMENTS/CHINA/NAMES/NAPA_CABBAGE_GREENHOUSE_4";
            public const string NAPA_CABBAGE_GREENHOUSE_5 = "ACHIEVEMENTS/CHINA/NAMES/NAPA_CABBAGE_GREENHOUSE_5";
            /// <summary>
            /// OPEN_RESTAURANT_NO_INVEST has a same-named key under CHINA/UNLOCKS. There it sits
            /// beside a plain OPEN_RESTAURANT key that has no NAMES counterpart in this group.
            /// </summary>
            public const string OPEN_RESTAURANT_NO_INVEST = "ACHIEVEMENTS/CHINA/NAMES/OPEN_RESTAURANT_NO_INVEST";
            public const string PU_ERH_TEA_BALLS_1 = "ACHIEVEMENTS/CHINA/NAMES/PU_ERH_TEA_BALLS_1";
            public const string PU_ERH_TEA_BALLS_2 = "ACHIEVEMENTS/CHINA/NAMES/PU_ERH_TEA_BALLS_2";
            public const string PU_ERH_TEA_BALLS_3 = "ACHIEVEMENTS/CHINA/NAMES/PU_ERH_TEA_BALLS_3";
            public const string PU_ERH_TEA_BALLS_4 = "ACHIEVEMENTS/CHINA/NAMES/PU_ERH_TEA_BALLS_4";
            public const string PU_ERH_TEA_BALLS_5 = "ACHIEVEMENTS/CHINA/NAMES/PU_ERH_TEA_BALLS_5";
            public const string REINVEST_1 = "ACHIEVEMENTS/CHINA/NAMES/REINVEST_1";
            public const string REINVEST_2 = "ACHIEVEMENTS/CHINA/NAMES/REINVEST_2";
            public const string REINVEST_3 = "ACHIEVEMENTS/CHINA/NAMES/REINVEST_3";
            public const string REINVEST_4 = "ACHIEVEMENTS/CHINA/NAMES/REINVEST_4";
            public const string REINVEST_5 = "ACHIEVEMENTS/CHINA/NAMES/REINVEST_5";
            /// <summary>
            /// Like BOILING_POTS, RESTORATION_PET exists under NAMES, SECRET and UNLOCKS for CHINA,
            /// giving three distinct keys with one shared last segment.
            /// </summary>
            public const string RESTORATION_PET = "ACHIEVEMENTS/CHINA/NAMES/RESTORATION_PET";
            public const string RICE_PADDIES_1 = "ACHIEVEMENTS/CHINA/NAMES/RICE_PADDIES_1";
            public const string RICE_PADDIES_2 = "ACHIEVEMENTS/CHINA/NAMES/RICE_PADDIES_2";
            public const string RICE_PADDIES_3 = "ACHIEVEMENTS/CHINA/NAMES/RICE_PADDIES_3";
            public const string RICE_PADDIES_4 = "ACHIEVEMENTS/CHINA/NAMES/RICE_PADDIES_4";
            public const string RICE_PADDIES_5 = "ACHIEVEMENTS/CHINA/NAMES/RICE_PADDIES_5";
            /// <summary>
            /// RICE_PAPER_FACTORY follows RICE_PADDIES because, after the shared RICE_PA, the
            /// letter P sorts after D.
            /// </summary>
            public const string RICE_PAPER_FACTORY_1 = "ACHIEVEMENTS/CHINA/NAMES/RICE_PAPER_FACTORY_1";
            public const string RICE_PAPER_FACTORY_2 = "ACHIEVEMENTS/CHINA/NAMES/RICE_PAPER_FACTORY_2";
            public const string RICE_PAPER_FACTORY_3 = "ACHIEVEMENTS/CHINA/NAMES/RICE_PAPER_FACTORY_3";
            public const string RICE_PAPER_FACTORY_4 = "ACHIEVEMENTS/CHINA/NAMES/RICE_PAPER_FACTORY_4";
            public const string RICE_PAPER_FACTORY_5 = "ACHIEVEMENTS/CHINA/NAMES/RICE_PAPER_FACTORY_5";
            public const string SOYBEAN_FARMING_1 = "ACHIEVEMENTS/CHINA/NAMES/SOYBEAN_FARMING_1";
            public const string SOYBEAN_FARMING_2 = "ACHIEVEMENTS/CHINA/NAMES/SOYBEAN_FARMING_2";
            public const string SOYBEAN_FARMING_3 = "ACHIEVEMENTS/CHINA/NAMES/SOYBEAN_FARMING_3";
            public const string SOYBEAN_FARMING_4 = "ACHIEVEMENTS/CHINA/NAMES/SOYBEAN_FARMING_4";
            public const string SOYBEAN_FARMING_5 = "ACHIEVEMENTS/CHINA/NAMES/SOYBEAN_FARMING_5";
            public const string SPRING_ROLLS_FACTORY_1 = "ACHIEVEMENTS/CHINA/NAMES/SPRING_ROLLS_FACTORY_1";
            public const string SPRING_ROLLS_FACTORY_2 = "ACHIEVEMENTS/CHINA/NAMES/SPRING_ROLLS_FACTORY_2";
            public const string SPRING_ROLLS_FACTORY_3 = "ACHIEVEMENTS/CHINA/NAMES/SPRING_ROLLS_FACTORY_3";
            public const string SPRING_ROLLS_FACTORY_4 = "ACHIEVEMENTS/CHINA/NAMES/SPRING_ROLLS_FACTORY_4";
            public const string SPRING_ROLLS_FACTORY_5 = "ACHIEVEMENTS/CHINA/NAMES/SPRING_ROLLS_FACTORY_5";
            public const string STARFRUIT_SMOOTHIES_1 = "ACHIEVEMENTS/CHINA/NAMES/STARFRUIT_SMOOTHIES_1";
            public const string STARFRUIT_SMOOTHIES_2 = "ACHIEVEMENTS/CHINA/NAMES/STARFRUIT_SMOOTHIES_2";
            public const string STARFRUIT_SMOOTHIES_3 = "ACHIEVEMENTS/CHINA/NAMES/STARFRUIT_SMOOTHIES_3";
            public const string STARFRUIT_SMOOTHIES_4 = "ACHIEVEMENTS/CHINA/NAMES/STARFRUIT_SMOOTHIES_4";
            public const string STARFRUIT_SMOOTHIES_5 = "ACHIEVEMENTS/CHINA/NAMES/STARFRUIT_SMOOTHIES_5";
            public const string STREET_FOOD_BIKES_1 = "ACHIEVEMENTS/CHINA/NAMES/STREET_FOOD_BIKES_1";
            public const string STREET_FOOD_BIKES_2 = "ACHIEVEMENTS/CHINA/NAMES/STREET_FOOD_BIKES_2";
            public const string STREET_FOOD_BIKES_3 = "ACHIEVEMENTS/CHINA/NAMES/STREET_FOOD_BIKES_3";
            public const string STREET_FOOD_BIKES_4 = "ACHIEVEMENTS/CHINA/NAMES/STREET_FOOD_BIKES_4";
            public const string STREET_FOOD_BIKES_5 = "ACHIEVEMENTS/CHINA/NAMES/STREET_FOOD_BIKES_5";
            public const string TOFU_PRODUCTION_1 = "ACHIEVEMENTS/CHINA/NAMES/TOFU_PRODUCTION_1";
            public const string TOFU_PRODUCTION_2 = "ACHIEVEMENTS/CHINA/NAMES/TOFU_PRODUCTION_2";
            public const string TOFU_PRODUCTION_3 = "ACHIEVEMENTS/CHINA/NAMES/TOFU_PRODUCTION_3";
            public const string TOFU_PRODUCTION_4 = "ACHIEVEMENTS/CHINA/NAMES/TOFU_PRODUCTION_4";
            public const string TOFU_PRODUCTION_5 = "ACHIEVEMENTS/CHINA/NAMES/TOFU_PRODUCTION_5";
            /// <summary>
            /// WOLFBERRY_WINE ends the group. A new series whose name sorts after it belongs below
            /// these five lines to keep ordinal order.
            /// </summary>
            public const string WOLFBERRY_WINE_1 = "ACHIEVEMENTS/CHINA/NAMES/WOLFBERRY_WINE_1";
            public const string WOLFBERRY_WINE_2 = "ACHIEVEMENTS/CHINA/NAMES/WOLFBERRY_WINE_2";
            public const string WOLFBERRY_WINE_3 = "ACHIEVEMENTS/CHINA/NAMES/WOLFBERRY_WINE_3";
            public const string WOLFBERRY_WINE_4 = "ACHIEVEMENTS/CHINA/NAMES/WOLFBERRY_WINE_4";
            public const string WOLFBERRY_WINE_5 = "ACHIEVEMENTS/CHINA/NAMES/WOLFBERRY_WINE_5";
        }

        /// <summary>
        /// Holds keys under ACHIEVEMENTS/CHINA/SECRET. Of its three entries, MONEY is the only one
        /// with no same-named key in CHINA/NAMES or CHINA/UNLOCKS.
        /// </summary>
        public static class ACHIEVEMENTS_CHINA_SECRET
        {
            /// <summary>
            /// The identifier alone cannot tell this BOILING_POTS from the ones in CHINA/NAMES and
            /// CHINA/UNLOCKS. Always reference it through ACHIEVEMENTS_CHINA_SECRET.
            /// </summary>
            public const string BOILING_POTS = "ACHIEVEMENTS/CHINA/SECRET/BOILING_POTS";
            public const string MONEY = "ACHIEVEMENTS/CHINA/SECRET/MONEY";
            public const string RESTORATION_PET = "ACHIEVEMENTS/CHINA/SECRET/RESTORATION_PET";
        }

        /// <summary>
        /// Holds keys under ACHIEVEMENTS/CHINA/UNLOCKS. The ALL group also has an UNLOCKS segment,
        /// so ACHIEVEMENTS/ALL/UNLOCKS and ACHIEVEMENTS/CHINA/UNLOCKS are separate key families
        /// with no shared names.
        /// </summary>
        public static class ACHIEVEMENTS_CHINA_UNLOCKS
        {
            public const string BOILING_POTS = "ACHIEVEMENTS/CHINA/UNLOCKS/BOILING_POTS";
            public const string MISSIONS = "ACHIEVEMENTS/CHINA/UNLOCKS/MISSIONS";
            public const string OPEN_RESTAURANT = "ACHIEVEMENTS/CHINA/UNLOCKS/OPEN_RESTAURANT";
            public const string OPEN_RESTAURANT_NO_INVEST = "ACHIEVEMENTS/CHINA/UNLOCKS/OPEN_RESTAURANT_NO_INVEST";
            public const string RESTORATION_PET = "ACHIEVEMENTS/CHINA/UNLOCKS/RESTORATION_PET";
        }

        /// <summary>
        /// Holds keys under ACHIEVEMENTS/GENERAL/NAMES, with no CHINA or ALL segment. Series here
        /// are shorter than in the CHINA group: most stop at _3, OWN_PETS, TAPS and TRAVEL stop at
        /// _4, and only CLOCHES reaches _5.
        /// </summary>
        public static class ACHIEVEMENTS_GENERAL_NAMES
        {
            /// <summary>
            /// CHARACTER_CUSTOMIZATION is unnumbered. Unnumbered and numbered names share one
            /// alphabetical run rather than sitting in separate blocks.
            /// </summary>
            public const string CHARACTER_CUSTOMIZATION = "ACHIEVEMENTS/GENERAL/NAMES/CHARACTER_CUSTOMIZATION";
            public const string CLOCHES_1 = "ACHIEVEMENTS/GENERAL/NAMES/CLOCHES_1";
            public const string CLOCHES_2 = "ACHIEVEMENTS/GENERAL/NAMES/CLOCHES_2";
            public const string CLOCHES_3 = "ACHIEVEMENTS/GENERAL/NAMES/CLOCHES_3";
            public const string CLOCHES_4 = "ACHIEVEMENTS/GENERAL/NAMES/CLOCHES_4";
            public const string CLOCHES_5 = "ACHIEVEMENTS/GENERAL/NAMES/CLOCHES_5";
            /// <summary>
            /// COINS_CHOPPED is a different series from COINS_1 to COINS_10 in the CHINA group. Its
            /// values differ in both the region segment and the base name.
            /// </summary>
            public const string COINS_CHOPPED_1 = "ACHIEVEMENTS/GENERAL/NAMES/COINS_CHOPPED_1";
            public const string COINS_CHOPPED_2 = "ACHIEVEMENTS/GENERAL/NAMES/COINS_CHOPPED_2";
            public const string COINS_CHOPPED_3 = "ACHIEVEMENTS/GENERAL/NAMES/COINS_CHOPPED_3";
            /// <summary>
            /// COOKIES_PLAY_1 and COOKIES_PLAY_2 share their last segments with CHINA/NAMES, so
            /// only the GENERAL versus CHINA segment keeps the keys apart. COOKIES_PLAY_3 exists
            /// only here.
            /// </summary>
            public const string COOKIES_PLAY_1 = "ACHIEVEMENTS/GENERAL/NAMES/COOKIES_PLAY_1";
            public const string COOKIES_PLAY_2 = "ACHIEVEMENTS/GENERAL/NAMES/COOKIES_PLAY_2";
            public const string COOKIES_PLAY_3 = "ACHIEVEMENTS/GENERAL/NAMES/COOKIES_PLAY_3";
            /// <summary>
            /// COOKIES_ROACHES sorts before COOKIE_MONSTER because, at the seventh character, 'S'
            /// comes before '_'.
            /// </summary>
            public const string COOKIES_ROACHES = "ACHIEVEMENTS/GENERAL/NAMES/COOKIES_ROACHES";
            public const string COOKIE_MONSTER = "ACHIEVEMENTS/GENERAL/NAMES/COOKIE_MONSTER";
            public const string FACEBOOK = "ACHIEVEMENTS/GENERAL/NAMES/FACEBOOK";
            public const string FINGER_HERO = "ACHIEVEMENTS/GENERAL/NAMES/FINGER_HERO";
            public const string GOD = "ACHIEVEMENTS/GENERAL/NAMES/GOD";
            public const string INNER_SILENCE = "ACHIEVEMENTS/GENERAL/NAMES/INNER_SILENCE";
            /// <summary>
            /// INVESTMENTS_LOSE_1 to _3 precede INVESTMENTS_OFFLINE because L sorts before O.
            /// INVESTMENTS_OFFLINE also appears under CHINA/NAMES with the same last segment.
            /// </summary>
            public const string INVESTMENTS_LOSE_1 = "ACHIEVEMENTS/GENERAL/NAMES/INVESTMENTS_LOSE_1";
            public const string INVESTMENTS_LOSE_2 = "ACHIEVEMENTS/GENERAL/NAMES/INVESTMENTS_LOSE_2";
            public const string INVESTMENTS_LOSE_3 = "ACHIEVEMENTS/GENERAL/NAMES/INVESTMENTS_LOSE_3";
            public const string INVESTMENTS_OFFLINE = "ACHIEVEMENTS/GENERAL/NAMES/INVESTMENTS_OFFLINE";
            public const string MILION_TO_ONE = "ACHIEVEMENTS/GENERAL/NAMES/MILION_TO_ONE";
            /// <summary>
            /// The OWN_ series (GLOVES, HATS, KNIVES, PETS) are ordered by the word after OWN_.
            /// PETS alone has a fourth tier.
            /// </summary>
            public const string OWN_GLOVES_1 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_GLOVES_1";
            public const string OWN_GLOVES_2 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_GLOVES_2";
            public const string OWN_GLOVES_3 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_GLOVES_3";
            public const string OWN_HATS_1 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_HATS_1";
            public const string OWN_HATS_2 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_HATS_2";
            public const string OWN_HATS_3 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_HATS_3";
            public const string OWN_KNIVES_1 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_KNIVES_1";
            public const string OWN_KNIVES_2 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_KNIVES_2";
            public const string OWN_KNIVES_3 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_KNIVES_3";
            public const string OWN_PETS_1 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_PETS_1";
            public const string OWN_PETS_2 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_PETS_2";
            public const string OWN_PETS_3 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_PETS_3";
            public const string OWN_PETS_4 = "ACHIEVEMENTS/GENERAL/NAMES/OWN_PETS_4";
            /// <summary>
            /// PUZZLE_CITY and PUZZLE_PET are unnumbered, so each yields exactly one key.
            /// </summary>
            public const string PUZZLE_CITY = "ACHIEVEMENTS/GENERAL/NAMES/PUZZLE_CITY";
            public const string PUZZLE_PET = "ACHIEVEMENTS/GENERAL/NAMES/PUZZLE_PET";
            public const string SHARE_RESTAURANT = "ACHIEVEMENTS/GENERAL/NAMES/SHARE_RESTAURANT";
            /// <summary>
            /// TAPS_1 to TAPS_4 are four unrelated constants apart from their shared prefix, and no
            /// tier past 4 exists for this name.
            /// </summary>
            public const string TAPS_1 = "ACHIEVEMENTS/GENERAL/NAMES/TAPS_1";
            public const string TAPS_2 = "ACHIEVEMENTS/GENERAL/NAMES/TAPS_2";
            public const string TAPS_3 = "ACHIEVEMENTS/GENERAL/NAMES/TAPS_3";
            public const string TAPS_4 = "ACHIEVEMENTS/GENERAL/NAMES/TAPS_4";
            /// <summary>
            /// TRAVEL_1 to TRAVEL_4 close the class. As in every group above, each value ends with
            /// its own identifier as the last path segment, which is the quickest check when adding
            /// or editing a line.
            /// </summary>
            public const string TRAVEL_1 = "ACHIEVEMENTS/GENERAL/NAMES/TRAVEL_1";
            public const string TRAVEL_2 = "ACHIEVEMENTS/GENERAL/NAMES/TRAVEL_2";
            public const string TRAVEL_3 = "ACHIEVEMENTS/GENERAL/NAMES/TRAVEL_3";
            public const string TRAVEL_4 = "ACHIEVEMENTS/GENERAL/NAMES/TRAVEL_4";
        }
    }
}
