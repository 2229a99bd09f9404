/*
 * Maps C# identifiers to slash-separated string keys, grouped into nested static classes by their
 * leading path segments. Each nested class name is its key prefix with underscores in place of
 * slashes, and each value ends with the constant's own name, so
 * ACHIEVEMENTS_ITALY_UNLOCKS.MISSIONS holds "ACHIEVEMENTS/ITALY/UNLOCKS/MISSIONS". There is no
 * state and no required call order. Because every member is a const field, the compiler copies the
 * string into each place that uses it, so a changed value only reaches assemblies rebuilt against
 * the new text.
 */
namespace I2.Loc
{
    public static partial class ScriptTerms
    {
		/// <summary>
		/// Holds the keys under ACHIEVEMENTS/GENERAL/SECRET. Nine of its ten names also appear in
		/// ACHIEVEMENTS_GENERAL_UNLOCKS with an UNLOCKS prefix instead, and AVE_CAESAR is the only
		/// one with no partner there, so a call site must name the class as well as the constant to
		/// get the intended string.
		/// </summary>
		public static class ACHIEVEMENTS_GENERAL_SECRET
		{
			/// <summary>
			/// Worked example of the naming rule: the class ACHIEVEMENTS_GENERAL_SECRET gives the
			/// prefix ACHIEVEMENTS/GENERAL/SECRET/, and the constant name AVE_CAESAR is appended
			/// unchanged. The compiler checks neither half, so renaming the constant without
			/// editing the string, or the reverse, breaks that match without any error.
			/// </summary>
			public const string AVE_CAESAR	= "ACHIEVEMENTS/GENERAL/SECRET/AVE_CAESAR";
			/// <summary>
			/// Same identifier as ACHIEVEMENTS_GENERAL_UNLOCKS.CHARACTER_CUSTOMIZATION but a
			/// different string, so importing both classes with using static would make the bare
			/// name ambiguous and the reference would not compile.
			/// </summary>
			public const string CHARACTER_CUSTOMIZATION	= "ACHIEVEMENTS/GENERAL/SECRET/CHARACTER_CUSTOMIZATION";
			public const string COIN_CHOPPED	= "ACHIEVEMENTS/GENERAL/SECRET/COIN_CHOPPED";
			public const string FACEBOOK	= "ACHIEVEMENTS/GENERAL/SECRET/FACEBOOK";
			public const string INVESTMENTS_OFFLINE	= "ACHIEVEMENTS/GENERAL/SECRET/INVESTMENTS_OFFLINE";
			public const string INVESTMENT_LOSE	= "ACHIEVEMENTS/GENERAL/SECRET/INVESTMENT_LOSE";
			public const string OWN_GLOVES	= "ACHIEVEMENTS/GENERAL/SECRET/OWN_GLOVES";
			public const string OWN_HATS	= "ACHIEVEMENTS/GENERAL/SECRET/OWN_HATS";
			public const string OWN_KNIVES	= "ACHIEVEMENTS/GENERAL/SECRET/OWN_KNIVES";
			public const string OWN_PETS	= "ACHIEVEMENTS/GENERAL/SECRET/OWN_PETS";
		}
        /// <summary>
        /// Holds the keys under ACHIEVEMENTS/GENERAL/UNLOCKS, twenty-six constants ordered by
        /// ordinal comparison of their names. That is why COOKIES_PLAY and COOKIES_ROACHES come
        /// before COOKIE_MONSTER, and why INVESTMENTS_OFFLINE comes before INVESTMENT_ALL_OFFLINE:
        /// the letter S sorts before the underscore. The order has no effect on behaviour and only
        /// keeps the list easy to scan.
        /// </summary>
        public static class ACHIEVEMENTS_GENERAL_UNLOCKS
		{
			public const string CHARACTER_CUSTOMIZATION	= "ACHIEVEMENTS/GENERAL/UNLOCKS/CHARACTER_CUSTOMIZATION";
			public const string CLOCHES	= "ACHIEVEMENTS/GENERAL/UNLOCKS/CLOCHES";
			public const string COIN_CHOPPED	= "ACHIEVEMENTS/GENERAL/UNLOCKS/COIN_CHOPPED";
			public const string COOKIES_PLAY	= "ACHIEVEMENTS/GENERAL/UNLOCKS/COOKIES_PLAY";
			public const string COOKIES_ROACHES	= "ACHIEVEMENTS/GENERAL/UNLOCKS/COOKIES_ROACHES";
			public const string COOKIE_MONSTER	= "ACHIEVEMENTS/GENERAL/UNLOCKS/COOKIE_MONSTER";
			public const string FACEBOOK	= "ACHIEVEMENTS/GENERAL/UNLOCKS/FACEBOOK";
			public const string FINGER_HERO	= "ACHIEVEMENTS/GENERAL/UNLOCKS/FINGER_HERO";
			public const string GOD	= "ACHIEVEMENTS/GENERAL/UNLOCKS/GOD";
			public const string INNER_SILENCE	= "ACHIEVEMENTS/GENERAL/UNLOCKS/INNER_SILENCE";
			public const string INVESTMENT	= "ACHIEVEMENTS/GENERAL/UNLOCKS/INVESTMENT";
			/// <summary>
			/// INVESTMENTS_OFFLINE and INVESTMENT_ALL_OFFLINE differ in more than the ALL segment,
			/// since only the first uses the plural INVESTMENTS, so each must be copied exactly
			/// when it is referenced or duplicated elsewhere.
			/// </summary>
			public const string INVESTMENTS_OFFLINE	= "ACHIEVEMENTS/GENERAL/UNLOCKS/INVESTMENTS_OFFLINE";
			public const string INVESTMENT_ALL_OFFLINE	= "ACHIEVEMENTS/GENERAL/UNLOCKS/INVESTMENT_ALL_OFFLINE";
			public const string INVESTMENT_ALL_ONLINE	= "ACHIEVEMENTS/GENERAL/UNLOCKS/INVESTMENT_ALL_ONLINE";
			public const string INVESTMENT_LOSE	= "ACHIEVEMENTS/GENERAL/UNLOCKS/INVESTMENT_LOSE";
			/// <summary>
			/// The name is used as it stands, and the string repeats it letter for letter, so
			/// spelling it any other way at a call site is a compile error rather than a quietly
			/// different string.
			/// </summary>
			public const string MILION_TO_ONE_CHANCE	= "ACHIEVEMENTS/GENERAL/UNLOCKS/MILION_TO_ONE_CHANCE";
			public const string MONEY	= "ACHIEVEMENTS/GENERAL/UNLOCKS/MONEY";
			public const string OWN_GLOVES	= "ACHIEVEMENTS/GENERAL/UNLOCKS/OWN_GLOVES";
			public const string OWN_HATS	= "ACHIEVEMENTS/GENERAL/UNLOCKS/OWN_HATS";
			public const string OWN_KNIVES	= "ACHIEVEMENTS/GENERAL/UNLOCKS/OWN_KNIVES";
			public const string OWN_PETS	= "ACHIEVEMENTS/GENERAL/UNLOCKS/OWN_PETS";
			public const string PUZZLE_CITY	= "ACHIEVEMENTS/GENERAL/UNLOCKS/PUZZLE_CITY";
			public const string PUZZLE_PET	= "ACHIEVEMENTS/GENERAL/UNLOCKS/PUZZLE_PET";
			public const string SHARE_RESTAURANT	= "ACHIEVEMENTS/GENERAL/UNLOCKS/SHARE_RESTAURANT";
			public const string TAPS	= "ACHIEVEMENTS/GENERAL/UNLOCKS/TAPS";
			public const string TRAVEL	= "ACHIEVEMENTS/GENERAL/UNLOCKS/TRAVEL";
		}
        /// <summary>
        /// Holds keys with only two prefix segments, ACHIEVEMENTS/HIDDEN/, unlike the three-segment
        /// GENERAL and ITALY groups. Splitting one of these keys on slashes gives one part fewer,
        /// for example three parts for BROWNIE_PANDA against four for GENERAL/SECRET/AVE_CAESAR.
        /// </summary>
        public static class ACHIEVEMENTS_HIDDEN
		{
			public const string BROWNIE_PANDA	= "ACHIEVEMENTS/HIDDEN/BROWNIE_PANDA";
			public const string FRUIT_DRAGON	= "ACHIEVEMENTS/HIDDEN/FRUIT_DRAGON";
			public const string HAMSTER	= "ACHIEVEMENTS/HIDDEN/HAMSTER";
			public const string HOT_DOG	= "ACHIEVEMENTS/HIDDEN/HOT_DOG";
			public const string PASTA_PINOCCHIO	= "ACHIEVEMENTS/HIDDEN/PASTA_PINOCCHIO";
			public const string TEACUP_PIG	= "ACHIEVEMENTS/HIDDEN/TEACUP_PIG";
		}
        /// <summary>
        /// Holds the keys under ACHIEVEMENTS/ITALY/NAMES. Most entries form numbered series with
        /// suffixes _1 through _5, but the ranges vary: COINS runs to _8, CHEFERY_LEVEL to _3,
        /// COOKIES_PLAY and MISSIONS to _2. Five entries, ALMOST_NO_TAPS, MICROWAVE_PLAY,
        /// NO_INVESTMENTS, ONE_HASH_COM and SAME_RESTAURANT, carry no number at all.
        /// </summary>
        public static class ACHIEVEMENTS_ITALY_NAMES
		{
			public const string ALMOST_NO_TAPS	= "ACHIEVEMENTS/ITALY/NAMES/ALMOST_NO_TAPS";
			/// <summary>
			/// The number is part of the literal, not computed: BAKERS_SHOP_3 is
			/// "ACHIEVEMENTS/ITALY/NAMES/BAKERS_SHOP_3", and there is no member for BAKERS_SHOP_6.
			/// A key built by appending a level beyond 5 therefore has no constant here.
			/// </summary>
			public const string BAKERS_SHOP_1	= "ACHIEVEMENTS/ITALY/NAMES/BAKERS_SHOP_1";
			public const string BAKERS_SHOP_2	= "ACHIEVEMENTS/ITALY/NAMES/BAKERS_SHOP_2";
			public const string BAKERS_SHOP_3	= "ACHIEVEMENTS/ITALY/NAMES/BAKERS_SHOP_3";
			public const string BAKERS_SHOP_4	= "ACHIEVEMENTS/ITALY/NAMES/BAKERS_SHOP_4";
			public const string BAKERS_SHOP_5	= "ACHIEVEMENTS/ITALY/NAMES/BAKERS_SHOP_5";
			public const string BREADSTICKS_MANUFACTURE_1	= "ACHIEVEMENTS/ITALY/NAMES/BREADSTICKS_MANUFACTURE_1";
			public const string BREADSTICKS_MANUFACTURE_2	= "ACHIEVEMENTS/ITALY/NAMES/BREADSTICKS_MANUFACTURE_2";
			public const string BREADSTICKS_MANUFACTURE_3	= "ACHIEVEMENTS/ITALY/NAMES/BREADSTICKS_MANUFACTURE_3";
			public const string BREADSTICKS_MANUFACTURE_4	= "ACHIEVEMENTS/ITALY/NAMES/BREADSTICKS_MANUFACTURE_4";
			public const string BREADSTICKS_MANUFACTURE_5	= "ACHIEVEMENTS/ITALY/NAMES/BREADSTICKS_MANUFACTURE_5";
			public const string CANDY_STORE_1	= "ACHIEVEMENTS/ITALY/NAMES/CANDY_STORE_1";
			public const string CANDY_STORE_2	= "ACHIEVEMENTS/ITALY/NAMES/CANDY_STORE_2";
			public const string CANDY_STORE_3	= "ACHIEVEMENTS/ITALY/NAMES/CANDY_STORE_3";
			public const string CANDY_STORE_4	= "ACHIEVEMENTS/ITALY/NAMES/CANDY_STORE_4";
			public const string CANDY_STORE_5	= "ACHIEVEMENTS/ITALY/NAMES/CANDY_STORE_5";
			/// <summary>
			/// This series stops at 3, two short of the five-level series around it, so a loop over
			/// levels 1 to 5 would step past its last constant.
			/// </summary>
			public const string CHEFERY_LEVEL_1	= "ACHIEVEMENTS/ITALY/NAMES/CHEFERY_LEVEL_1";
			public const string CHEFERY_LEVEL_2	= "ACHIEVEMENTS/ITALY/NAMES/CHEFERY_LEVEL_2";
			public const string CHEFERY_LEVEL_3	= "ACHIEVEMENTS/ITALY/NAMES/CHEFERY_LEVEL_3";
			public const string CHICKEN_ECOFARM_1	= "ACHIEVEMENTS/ITALY/NAMES/CHICKEN_ECOFARM_1";
			public const string CHICKEN_ECOFARM_2	= "ACHIEVEMENTS/ITALY/NAMES/CHICKEN_ECOFARM_2";
			public const string CHICKEN_ECOFARM_3	= "ACHIEVEMENTS/ITALY/NAMES/CHICKEN_ECOFARM_3";
			public const string CHICKEN_ECOFARM_4	= "ACHIEVEMENTS/ITALY/NAMES/CHICKEN_ECOFARM_4";
			public const string CHICKEN_ECOFARM_5	= "ACHIEVEMENTS/ITALY/NAMES/CHICKEN_ECOFARM_5";
			/// <summary>
			/// The longest series in the class, eight entries; COINS_6 to COINS_8 have no
			/// counterparts in any five-level series.
			/// </summary>
			public const string COINS_1	= "ACHIEVEMENTS/ITALY/NAMES/COINS_1";
			public const string COINS_2	= "ACHIEVEMENTS/ITALY/NAMES/COINS_2";
			public const string COINS_3	= "ACHIEVEMENTS/ITALY/NAMES/COINS_3";
			public const string COINS_4	= "ACHIEVEMENTS/ITALY/NAMES/COINS_4";
			public const string COINS_5	= "ACHIEVEMENTS/ITALY/NAMES/COINS_5";
			public const string COINS_6	= "ACHIEVEMENTS/ITALY/NAMES/COINS_6";
			public const string COINS_7	= "ACHIEVEMENTS/ITALY/NAMES/COINS_7";
			public const string COINS_8	= "ACHIEVEMENTS/ITALY/NAMES/COINS_8";
			/// <summary>
			/// Numbered per tier here, while ACHIEVEMENTS_GENERAL_UNLOCKS has a single unnumbered
			/// COOKIES_PLAY; the two strings differ in both prefix and suffix.
			/// </summary>
			public const string COOKIES_PLAY_1	= "ACHIEVEMENTS/ITALY/NAMES/COOKIES_PLAY_1";
			public const string COOKIES_PLAY_2	= "ACHIEVEMENTS/ITALY/NAMES/COOKIES_PLAY_2";
			public const string DAIRY_COOPERATIVE_1	= "ACHIEVEMENTS/ITALY/NAMES/DAIRY_COOPERATIVE_1";
			public const string DAIRY_COOPERATIVE_2	= "ACHIEVEMENTS/ITALY/NAMES/DAIRY_COOPERATIVE_2";
			public const string DAIRY_COOPERATIVE_3	= "ACHIEVEMENTS/ITALY/NAMES/DAIRY_COOPERATIVE_3";
			public const string DAIRY_COOPERATIVE_4	= "ACHIEVEMENTS/ITALY/NAMES/DAIRY_COOPERATIVE_4";
			public const string DAIRY_COOPERATIVE_5	= "ACHIEVEMENTS/ITALY/NAMES/DAIRY_COOPERATIVE_5";
			public const string DESSERT_PRODUCTION_1	= "ACHIEVEMENTS/ITALY/NAMES/DESSERT_PRODUCTION_1";
			public const string DESSERT_PRODUCTION_2	= "ACHIEVEMENTS/ITALY/NAMES/DESSERT_PRODUCTION_2";
			public const string DESSERT_PRODUCTION_3	= "ACHIEVEMENTS/ITALY/NAMES/DESSERT_PRODUCTION_3";
			public const string DESSERT_PRODUCTION_4	= "ACHIEVEMENTS/ITALY/NAMES/DESSERT_PRODUCTION_4";
			public const string DESSERT_PRODUCTION_5	= "ACHIEVEMENTS/ITALY/NAMES/DESSERT_PRODUCTION_5";
			public const string ESPRESSO_MACHINE_1	= "ACHIEVEMENTS/ITALY/NAMES/ESPRESSO_MACHINE_1";
			public const string ESPRESSO_MACHINE_2	= "ACHIEVEMENTS/ITALY/NAMES/ESPRESSO_MACHINE_2";
			public const string ESPRESSO_MACHINE_3	= "ACHIEVEMENTS/ITALY/NAMES/ESPRESSO_MACHINE_3";
			public const string ESPRESSO_MACHINE_4	= "ACHIEVEMENTS/ITALY/NAMES/ESPRESSO_MACHINE_4";
			public const string ESPRESSO_MACHINE_5	= "ACHIEVEMENTS/ITALY/NAMES/ESPRESSO_MACHINE_5";
			public const string EXTRA_VIRGIN_OLIVE_OIL_1	= "ACHIEVEMENTS/ITALY/NAMES/EXTRA_VIRGIN_OLIVE_OIL_1";
			public const string EXTRA_VIRGIN_OLIVE_OIL_2	= "ACHIEVEMENTS/ITALY/NAMES/EXTRA_VIRGIN_OLIVE_OIL_2";
			public const string EXTRA_VIRGIN_OLIVE_OIL_3	= "ACHIEVEMENTS/ITALY/NAMES/EXTRA_VIRGIN_OLIVE_OIL_3";
			public const string EXTRA_VIRGIN_OLIVE_OIL_4	= "ACHIEVEMENTS/ITALY/NAMES/EXTRA_VIRGIN_OLIVE_OIL_4";
			public const string EXTRA_VIRGIN_OLIVE_OIL_5	= "ACHIEVEMENTS/ITALY/NAMES/EXTRA_VIRGIN_OLIVE_OIL_5";
			public const string FISHER_BOATS_1	= "ACHIEVEMENTS/ITALY/NAMES/FISHER_BOATS_1";
			public const string FISHER_BOATS_2	= "ACHIEVEMENTS/ITALY/NAMES/FISHER_BOATS_2";
			public const string FISHER_BOATS_3	= "ACHIEVEMENTS/ITALY/NAMES/FISHER_BOATS_3";
			public const string FISHER_BOATS_4	= "ACHIEVEMENTS/ITALY/NAMES/FISHER_BOATS_4";
			public const string FISHER_BOATS_5	= "ACHIEVEMENTS/ITALY/NAMES/FISHER_BOATS_5";
			public const string HERB_GARDENING_1	= "ACHIEVEMENTS/ITALY/NAMES/HERB_GARDENING_1";
			public const string HERB_GARDENING_2	= "ACHIEVEMENTS/ITALY/NAMES/HERB_GARDENING_2";
			public const string HERB_GARDENING_3	= "ACHIEVEMENTS/ITALY/NAMES/HERB_GARDENING_3";
			public const string HERB_GARDENING_4	= "ACHIEVEMENTS/ITALY/NAMES/HERB_GARDENING_4";
			public const string HERB_GARDENING_5	= "ACHIEVEMENTS/ITALY/NAMES/HERB_GARDENING_5";
			public const string HERD_OF_SHEEP_1	= "ACHIEVEMENTS/ITALY/NAMES/HERD_OF_SHEEP_1";
			public const string HERD_OF_SHEEP_2	= "ACHIEVEMENTS/ITALY/NAMES/HERD_OF_SHEEP_2";
			public const string HERD_OF_SHEEP_3	= "ACHIEVEMENTS/ITALY/NAMES/HERD_OF_SHEEP_3";
			public const string HERD_OF_SHEEP_4	= "ACHIEVEMENTS/ITALY/NAMES/HERD_OF_SHEEP_4";
			public const string HERD_OF_SHEEP_5	= "ACHIEVEMENTS/ITALY/NAMES/HERD_OF_SHEEP_5";
			public const string ICE_CREAM_PARLOR_1	= "ACHIEVEMENTS/ITALY/NAMES/ICE_CREAM_PARLOR_1";
			public const string ICE_CREAM_PARLOR_2	= "ACHIEVEMENTS/ITALY/NAMES/ICE_CREAM_PARLOR_2";
			public const string ICE_CREAM_PARLOR_3	= "ACHIEVEMENTS/ITALY/NAMES/ICE_CREAM_PARLOR_3";
			public const string ICE_CREAM_PARLOR_4	= "ACHIEVEMENTS/ITALY/NAMES/ICE_CREAM_PARLOR_4";
			public const string ICE_CREAM_PARLOR_5	= "ACHIEVEMENTS/ITALY/NAMES/ICE_CREAM_PARLOR_5";
			public const string INVESTMENTS_1	= "ACHIEVEMENTS/ITALY/NAMES/INVESTMENTS_1";
			public const string INVESTMENTS_2	= "ACHIEVEMENTS/ITALY/NAMES/INVESTMENTS_2";
			public const string INVESTMENTS_3	= "ACHIEVEMENTS/ITALY/NAMES/INVESTMENTS_3";
			public const string INVESTMENTS_4	= "ACHIEVEMENTS/ITALY/NAMES/INVESTMENTS_4";
			public const string INVESTMENTS_5	= "ACHIEVEMENTS/ITALY/NAMES/INVESTMENTS_5";
			/// <summary>
			/// Three constants share this name, here and in ACHIEVEMENTS_ITALY_SECRET and
			/// ACHIEVEMENTS_ITALY_UNLOCKS, and each holds a different string selected only by the
			/// enclosing class.
			/// </summary>
			public const string MICROWAVE_PLAY	= "ACHIEVEMENTS/ITALY/NAMES/MICROWAVE_PLAY";
			public const string MISSIONS_1	= "ACHIEVEMENTS/ITALY/NAMES/MISSIONS_1";
			public const string MISSIONS_2	= "ACHIEVEMENTS/ITALY/NAMES/MISSIONS_2";
			/// <summary>
			/// Unnumbered and distinct from the INVESTMENTS_1 to INVESTMENTS_5 series above, whose
			/// strings all carry a numeric suffix.
			/// </summary>
			public const string NO_INVESTMENTS	= "ACHIEVEMENTS/ITALY/NAMES/NO_INVESTMENTS";
			public const string OLIVE_FARM_1	= "ACHIEVEMENTS/ITALY/NAMES/OLIVE_FARM_1";
			public const string OLIVE_FARM_2	= "ACHIEVEMENTS/ITALY/NAMES/OLIVE_FARM_2";
			public const string OLIVE_FARM_3	= "ACHIEVEMENTS/ITALY/NAMES/OLIVE_FARM_3";
			public const string OLIVE_FARM_4	= "ACHIEVEMENTS/ITALY/NAMES/OLIVE_FARM_4";
			public const string OLIVE_FARM_5	= "ACHIEVEMENTS/ITALY/NAMES/OLIVE_FARM_5";
			/// <summary>
			/// A same-named constant exists in ACHIEVEMENTS_ITALY_UNLOCKS; the two values differ
			/// only in the NAMES versus UNLOCKS segment.
			/// </summary>
			public const string ONE_HASH_COM	= "ACHIEVEMENTS/ITALY/NAMES/ONE_HASH_COM";
			public const string PARMESAN_FACTORY_1	= "ACHIEVEMENTS/ITALY/NAMES/PARMESAN_FACTORY_1";
			public const string PARMESAN_FACTORY_2	= "ACHIEVEMENTS/ITALY/NAMES/PARMESAN_FACTORY_2";
			public const string PARMESAN_FACTORY_3	= "ACHIEVEMENTS/ITALY/NAMES/PARMESAN_FACTORY_3";
			public const string PARMESAN_FACTORY_4	= "ACHIEVEMENTS/ITALY/NAMES/PARMESAN_FACTORY_4";
			public const string PARMESAN_FACTORY_5	= "ACHIEVEMENTS/ITALY/NAMES/PARMESAN_FACTORY_5";
			public const string PASTA_PRODUCTION_1	= "ACHIEVEMENTS/ITALY/NAMES/PASTA_PRODUCTION_1";
			public const string PASTA_PRODUCTION_2	= "ACHIEVEMENTS/ITALY/NAMES/PASTA_PRODUCTION_2";
			public const string PASTA_PRODUCTION_3	= "ACHIEVEMENTS/ITALY/NAMES/PASTA_PRODUCTION_3";
			public const string PASTA_PRODUCTION_4	= "ACHIEVEMENTS/ITALY/NAMES/PASTA_PRODUCTION_4";
			public const string PASTA_PRODUCTION_5	= "ACHIEVEMENTS/ITALY/NAMES/PASTA_PRODUCTION_5";
			public const string PINK_PIG_FARM_1	= "ACHIEVEMENTS/ITALY/NAMES/PINK_PIG_FARM_1";
			public const string PINK_PIG_FARM_2	= "ACHIEVEMENTS/ITALY/NAMES/PINK_PIG_FARM_2";
			public const string PINK_PIG_FARM_3	= "ACHIEVEMENTS/ITALY/NAMES/PINK_PIG_FARM_3";
			public const string PINK_PIG_FARM_4	= "ACHIEVEMENTS/ITALY/NAMES/PINK_PIG_FARM_4";
			public const string PINK_PIG_FARM_5	= "ACHIEVEMENTS/ITALY/NAMES/PINK_PIG_FARM_5";
			public const string PIZZA_DOUGH_FACTORY_1	= "ACHIEVEMENTS/ITALY/NAMES/PIZZA_DOUGH_FACTORY_1";
			public const string PIZZA_DOUGH_FACTORY_2	= "ACHIEVEMENTS/ITALY/NAMES/PIZZA_DOUGH_FACTORY_2";
			public const string PIZZA_DOUGH_FACTORY_3	= "ACHIEVEMENTS/ITALY/NAMES/PIZZA_DOUGH_FACTORY_3";
			public const string PIZZA_DOUGH_FACTORY_4	= "ACHIEVEMENTS/ITALY/NAMES/PIZZA_DOUGH_FACTORY_4";
			public const string PIZZA_DOUGH_FACTORY_5	= "ACHIEVEMENTS/ITALY/NAMES/PIZZA_DOUGH_FACTORY_5";
			public const string PRAWN_FARMING_1	= "ACHIEVEMENTS/ITALY/NAMES/PRAWN_FARMING_1";
			public const string PRAWN_FARMING_2	= "ACHIEVEMENTS/ITALY/NAMES/PRAWN_FARMING_2";
			public const string PRAWN_FARMING_3	= "ACHIEVEMENTS/ITALY/NAMES/PRAWN_FARMING_3";
			public const string PRAWN_FARMING_4	= "ACHIEVEMENTS/ITALY/NAMES/PRAWN_FARMING_4";
			public const string PRAWN_FARMING_5	= "ACHIEVEMENTS/ITALY/NAMES/PRAWN_FARMING_5";
			public const string PROSCIUTTO_MANUFACTURE_1	= "ACHIEVEMENTS/ITALY/NAMES/PROSCIUTTO_MANUFACTURE_1";
			public const string PROSCIUTTO_MANUFACTURE_2	= "ACHIEVEMENTS/ITALY/NAMES/PROSCIUTTO_MANUFACTURE_2";
			public const string PROSCIUTTO_MANUFACTURE_3	= "ACHIEVEMENTS/ITALY/NAMES/PROSCIUTTO_MANUFACTURE_3";
			public const string PROSCIUTTO_MANUFACTURE_4	= "ACHIEVEMENTS/ITALY/NAMES/PROSCIUTTO_MANUFACTURE_4";
			public const string PROSCIUTTO_MANUFACTURE_5	= "ACHIEVEMENTS/ITALY/NAMES/PROSCIUTTO_MANUFACTURE_5";
			/// <summary>
			/// A separate series from INVESTMENTS_1 to INVESTMENTS_5; the name ordering places it
			/// far from them, so both must be edited together if the series length ever changes.
			/// </summary>
			public const string REINVESTMENTS_1	= "ACHIEVEMENTS/ITALY/NAMES/REINVESTMENTS_1";
			public const string REINVESTMENTS_2	= "ACHIEVEMENTS/ITALY/NAMES/REINVESTMENTS_2";
			public const string REINVESTMENTS_3	= "ACHIEVEMENTS/ITALY/NAMES/REINVESTMENTS_3";
			public const string REINVESTMENTS_4	= "ACHIEVEMENTS/ITALY/NAMES/REINVESTMENTS_4";
			public const string REINVESTMENTS_5	= "ACHIEVEMENTS/ITALY/NAMES/REINVESTMENTS_5";
			public const string SAME_RESTAURANT	= "ACHIEVEMENTS/ITALY/NAMES/SAME_RESTAURANT";
			public const string SPARKLING_WATER_1	= "ACHIEVEMENTS/ITALY/NAMES/SPARKLING_WATER_1";
			public const string SPARKLING_WATER_2	= "ACHIEVEMENTS/ITALY/NAMES/SPARKLING_WATER_2";
			public const string SPARKLING_WATER_3	= "ACHIEVEMENTS/ITALY/NAMES/SPARKLING_WATER_3";
			public const string SPARKLING_WATER_4	= "ACHIEVEMENTS/ITALY/NAMES/SPARKLING_WATER_4";
			public const string SPARKLING_WATER_5	= "ACHIEVEMENTS/ITALY/NAMES/SPARKLING_WATER_5";
			public const string TOMATO_FIELDS_1	= "ACHIEVEMENTS/ITALY/NAMES/TOMATO_FIELDS_1";
			public const string TOMATO_FIELDS_2	= "ACHIEVEMENTS/ITALY/NAMES/TOMATO_FIELDS_2";
			public const string TOMATO_FIELDS_3	= "ACHIEVEMENTS/ITALY/NAMES/TOMATO_FIELDS_3";
			public const string TOMATO_FIELDS_4	= "ACHIEVEMENTS/ITALY/NAMES/TOMATO_FIELDS_4";
			public const string TOMATO_FIELDS_5	= "ACHIEVEMENTS/ITALY/NAMES/TOMATO_FIELDS_5";
			public const string TORTELLINI_FACTORY_1	= "ACHIEVEMENTS/ITALY/NAMES/TORTELLINI_FACTORY_1";
			public const string TORTELLINI_FACTORY_2	= "ACHIEVEMENTS/ITALY/NAMES/TORTELLINI_FACTORY_2";
			public const string TORTELLINI_FACTORY_3	= "ACHIEVEMENTS/ITALY/NAMES/TORTELLINI_FACTORY_3";
			public const string TORTELLINI_FACTORY_4	= "ACHIEVEMENTS/ITALY/NAMES/TORTELLINI_FACTORY_4";
			public const string TORTELLINI_FACTORY_5	= "ACHIEVEMENTS/ITALY/NAMES/TORTELLINI_FACTORY_5";
			public const string TRUFFLE_COMPANY_1	= "ACHIEVEMENTS/ITALY/NAMES/TRUFFLE_COMPANY_1";
			public const string TRUFFLE_COMPANY_2	= "ACHIEVEMENTS/ITALY/NAMES/TRUFFLE_COMPANY_2";
			public const string TRUFFLE_COMPANY_3	= "ACHIEVEMENTS/ITALY/NAMES/TRUFFLE_COMPANY_3";
			public const string TRUFFLE_COMPANY_4	= "ACHIEVEMENTS/ITALY/NAMES/TRUFFLE_COMPANY_4";
			public const string TRUFFLE_COMPANY_5	= "ACHIEVEMENTS/ITALY/NAMES/TRUFFLE_COMPANY_5";
			public const string VINEYARD_IN_VAL_DORCIA_1	= "ACHIEVEMENTS/ITALY/NAMES/VINEYARD_IN_VAL_DORCIA_1";
			public const string VINEYARD_IN_VAL_DORCIA_2	= "ACHIEVEMENTS/ITALY/NAMES/VINEYARD_IN_VAL_DORCIA_2";
			public const string VINEYARD_IN_VAL_DORCIA_3	= "ACHIEVEMENTS/ITALY/NAMES/VINEYARD_IN_VAL_DORCIA_3";
			public const string VINEYARD_IN_VAL_DORCIA_4	= "ACHIEVEMENTS/ITALY/NAMES/VINEYARD_IN_VAL_DORCIA_4";
			public const string VINEYARD_IN_VAL_DORCIA_5	= "ACHIEVEMENTS/ITALY/NAMES/VINEYARD_IN_VAL_DORCIA_5";
			/// <summary>
			/// Last series in the class; a new entry for this group belongs inside the closing
			/// brace below, with the ACHIEVEMENTS/ITALY/NAMES/ prefix matching the class name.
			/// </summary>
			public const string WHEAT_FARMS_1	= "ACHIEVEMENTS/ITALY/NAMES/WHEAT_FARMS_1";
			public const string WHEAT_FARMS_2	= "ACHIEVEMENTS/ITALY/NAMES/WHEAT_FARMS_2";
			public const string WHEAT_FARMS_3	= "ACHIEVEMENTS/ITALY/NAMES/WHEAT_FARMS_3";
			public const string WHEAT_FARMS_4	= "ACHIEVEMENTS/ITALY/NAMES/WHEAT_FARMS_4";
			public const string WHEAT_FARMS_5	= "ACHIEVEMENTS/ITALY/NAMES/WHEAT_FARMS_5";
		}
        /// <summary>
        /// Holds two keys under ACHIEVEMENTS/ITALY/SECRET. MICROWAVE_PLAY has same-named partners
        /// in the other two ITALY classes, while MONEYS appears nowhere else.
        /// </summary>
        public static class ACHIEVEMENTS_ITALY_SECRET
		{
			public const string MICROWAVE_PLAY	= "ACHIEVEMENTS/ITALY/SECRET/MICROWAVE_PLAY";
			public const string MONEYS	= "ACHIEVEMENTS/ITALY/SECRET/MONEYS";
		}
        /// <summary>
        /// Holds five keys under ACHIEVEMENTS/ITALY/UNLOCKS. MICROWAVE_PLAY and ONE_HASH_COM reuse
        /// names from ACHIEVEMENTS_ITALY_NAMES, while the other three names appear only here.
        /// </summary>
        public static class ACHIEVEMENTS_ITALY_UNLOCKS
		{
			public const string MICROWAVE_PLAY	= "ACHIEVEMENTS/ITALY/UNLOCKS/MICROWAVE_PLAY";
			/// <summary>
			/// Unnumbered, unlike MISSIONS_1 and MISSIONS_2 in ACHIEVEMENTS_ITALY_NAMES, so it
			/// cannot be reached by appending a level to that series.
			/// </summary>
			public const string MISSIONS	= "ACHIEVEMENTS/ITALY/UNLOCKS/MISSIONS";
			public const string ONE_HASH_COM	= "ACHIEVEMENTS/ITALY/UNLOCKS/ONE_HASH_COM";
			public const string OPEN_RESTAURANT	= "ACHIEVEMENTS/ITALY/UNLOCKS/OPEN_RESTAURANT";
			public const string ROMAN_REPUBLIC	= "ACHIEVEMENTS/ITALY/UNLOCKS/ROMAN_REPUBLIC";
		}
        /// <summary>
        /// Holds four keys under ACHIEVEMENTS/POPUP that name no particular achievement, with the
        /// same two-segment prefix shape as ACHIEVEMENTS_HIDDEN.
        /// </summary>
        public static class ACHIEVEMENTS_POPUP
		{
			/// <summary>
			/// Like every member here this is a compile-time constant, so it may appear in switch
			/// case labels, attribute arguments and default parameter values, where a static
			/// readonly field would be rejected.
			/// </summary>
			public const string ACHIEVEMENT_UNLOCKED	= "ACHIEVEMENTS/POPUP/ACHIEVEMENT_UNLOCKED";
			public const string BUTTON_CONFIRM	= "ACHIEVEMENTS/POPUP/BUTTON_CONFIRM";
			public const string CONGRATULATIONS	= "ACHIEVEMENTS/POPUP/CONGRATULATIONS";
			public const string YOU_UNLOCKED	= "ACHIEVEMENTS/POPUP/YOU_UNLOCKED";
		}
    }
}
