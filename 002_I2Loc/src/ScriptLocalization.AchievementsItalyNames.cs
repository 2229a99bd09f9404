/*
 * Gives code typed, static access to the display names of the Italy achievements. Each read-only
 * property passes one fixed term key to LocalizationManager.GetTranslation and returns that call's
 * string unchanged. Every key is the prefix ACHIEVEMENTS/ITALY/NAMES/ followed by the property's
 * own name. The nested class name is the same prefix with its slashes turned into underscores. The
 * getters store nothing, share no state and need no setup or call order from this class. The
 * enclosing classes are partial, so other files can add more nested categories to
 * ScriptLocalization.
 */
namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
		public static partial class ACHIEVEMENTS_ITALY_NAMES
		{
			/// <summary>
			/// Only the string literal drives the lookup, not the property name: BAKERS_SHOP_2
			/// passes ACHIEVEMENTS/ITALY/NAMES/ plus BAKERS_SHOP_2. Renaming a property leaves its
			/// key as it was. Editing the literal changes which term is fetched, and a misspelled
			/// literal still compiles. This group's suffixes run from 2 to 5, while most groups
			/// below start at 1.
			/// </summary>
			public static string BAKERS_SHOP_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/BAKERS_SHOP_2", true, 0, true, false); } }
			public static string BAKERS_SHOP_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/BAKERS_SHOP_3", true, 0, true, false); } }
			public static string BAKERS_SHOP_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/BAKERS_SHOP_4", true, 0, true, false); } }
			public static string BAKERS_SHOP_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/BAKERS_SHOP_5", true, 0, true, false); } }
			/// <summary>
			/// No getter has a backing field or a cache. Reading BREADSTICKS_MANUFACTURE_1 twice
			/// therefore makes two GetTranslation calls. A caller that reads a name in a loop or
			/// every frame pays for one call per read unless it keeps the result in a local.
			/// </summary>
			public static string BREADSTICKS_MANUFACTURE_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/BREADSTICKS_MANUFACTURE_1", true, 0, true, false); } }
			public static string BREADSTICKS_MANUFACTURE_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/BREADSTICKS_MANUFACTURE_2", true, 0, true, false); } }
			public static string BREADSTICKS_MANUFACTURE_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/BREADSTICKS_MANUFACTURE_3", true, 0, true, false); } }
			public static string BREADSTICKS_MANUFACTURE_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/BREADSTICKS_MANUFACTURE_4", true, 0, true, false); } }
			public static string BREADSTICKS_MANUFACTURE_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/BREADSTICKS_MANUFACTURE_5", true, 0, true, false); } }
			/// <summary>
			/// Every property passes the same trailing arguments: true, 0, true, false. A new entry
			/// should copy that exact list so it goes through LocalizationManager the same way as
			/// its neighbours. Any other combination would treat that one name differently from the
			/// rest of the category.
			/// </summary>
			public static string CANDY_STORE_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CANDY_STORE_1", true, 0, true, false); } }
			public static string CANDY_STORE_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CANDY_STORE_2", true, 0, true, false); } }
			public static string CANDY_STORE_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CANDY_STORE_3", true, 0, true, false); } }
			public static string CANDY_STORE_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CANDY_STORE_4", true, 0, true, false); } }
			public static string CANDY_STORE_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CANDY_STORE_5", true, 0, true, false); } }
			/// <summary>
			/// CHEFERY_LEVEL runs from 1 to 3, fewer steps than the five-tier groups around it. A
			/// fourth tier would be one new line named CHEFERY_LEVEL_4 that passes
			/// ACHIEVEMENTS/ITALY/NAMES/CHEFERY_LEVEL_4.
			/// </summary>
			public static string CHEFERY_LEVEL_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CHEFERY_LEVEL_1", true, 0, true, false); } }
			public static string CHEFERY_LEVEL_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CHEFERY_LEVEL_2", true, 0, true, false); } }
			public static string CHEFERY_LEVEL_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CHEFERY_LEVEL_3", true, 0, true, false); } }
			/// <summary>
			/// Properties are listed in ordinal alphabetical order of their names, for example
			/// CHEFERY before CHICKEN and COINS before COOKIES. The order has no effect at runtime.
			/// Keeping it makes a new entry easy to place and a duplicate easy to spot. Two
			/// properties with the same name in this class would not compile.
			/// </summary>
			public static string CHICKEN_ECOFARM_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CHICKEN_ECOFARM_1", true, 0, true, false); } }
			public static string CHICKEN_ECOFARM_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CHICKEN_ECOFARM_2", true, 0, true, false); } }
			public static string CHICKEN_ECOFARM_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CHICKEN_ECOFARM_3", true, 0, true, false); } }
			public static string CHICKEN_ECOFARM_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CHICKEN_ECOFARM_4", true, 0, true, false); } }
			public static string CHICKEN_ECOFARM_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/CHICKEN_ECOFARM_5", true, 0, true, false); } }
			/// <summary>
			/// COINS is the longest series here, with suffixes 1 through 8. The number is only text
			/// inside the key, so COINS_8 fetches ACHIEVEMENTS/ITALY/NAMES/COINS_8, and nothing
			/// ties it arithmetically to COINS_1.
			/// </summary>
			public static string COINS_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/COINS_1", true, 0, true, false); } }
			public static string COINS_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/COINS_2", true, 0, true, false); } }
			public static string COINS_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/COINS_3", true, 0, true, false); } }
			public static string COINS_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/COINS_4", true, 0, true, false); } }
			public static string COINS_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/COINS_5", true, 0, true, false); } }
			public static string COINS_6 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/COINS_6", true, 0, true, false); } }
			public static string COINS_7 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/COINS_7", true, 0, true, false); } }
			public static string COINS_8 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/COINS_8", true, 0, true, false); } }
			/// <summary>
			/// These are static members of static classes, so callers read them as
			/// ScriptLocalization.ACHIEVEMENTS_ITALY_NAMES.COOKIES_PLAY_1 without creating an
			/// instance. COOKIES_PLAY has two entries, 1 and 2.
			/// </summary>
			public static string COOKIES_PLAY_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/COOKIES_PLAY_1", true, 0, true, false); } }
			public static string COOKIES_PLAY_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/COOKIES_PLAY_2", true, 0, true, false); } }
			/// <summary>
			/// The key text, not the property, identifies the entry. Any other property that passed
			/// the literal used by DAIRY_COOPERATIVE_1 would fetch the same term.
			/// </summary>
			public static string DAIRY_COOPERATIVE_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/DAIRY_COOPERATIVE_1", true, 0, true, false); } }
			public static string DAIRY_COOPERATIVE_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/DAIRY_COOPERATIVE_2", true, 0, true, false); } }
			public static string DAIRY_COOPERATIVE_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/DAIRY_COOPERATIVE_3", true, 0, true, false); } }
			public static string DAIRY_COOPERATIVE_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/DAIRY_COOPERATIVE_4", true, 0, true, false); } }
			public static string DAIRY_COOPERATIVE_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/DAIRY_COOPERATIVE_5", true, 0, true, false); } }
			/// <summary>
			/// Keys use slashes between categories and underscores inside the last segment.
			/// DESSERT_PRODUCTION_3 is therefore one segment, under ACHIEVEMENTS, then ITALY, then
			/// NAMES.
			/// </summary>
			public static string DESSERT_PRODUCTION_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/DESSERT_PRODUCTION_1", true, 0, true, false); } }
			public static string DESSERT_PRODUCTION_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/DESSERT_PRODUCTION_2", true, 0, true, false); } }
			public static string DESSERT_PRODUCTION_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/DESSERT_PRODUCTION_3", true, 0, true, false); } }
			public static string DESSERT_PRODUCTION_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/DESSERT_PRODUCTION_4", true, 0, true, false); } }
			public static string DESSERT_PRODUCTION_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/DESSERT_PRODUCTION_5", true, 0, true, false); } }
			/// <summary>
			/// The properties have getters only, so assigning ESPRESSO_MACHINE_1 or any sibling is
			/// a compile error. Changing what players see means changing what LocalizationManager
			/// returns for the key, not editing this class.
			/// </summary>
			public static string ESPRESSO_MACHINE_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/ESPRESSO_MACHINE_1", true, 0, true, false); } }
			public static string ESPRESSO_MACHINE_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/ESPRESSO_MACHINE_2", true, 0, true, false); } }
			public static string ESPRESSO_MACHINE_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/ESPRESSO_MACHINE_3", true, 0, true, false); } }
			public static string ESPRESSO_MACHINE_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/ESPRESSO_MACHINE_4", true, 0, true, false); } }
			public static string ESPRESSO_MACHINE_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/ESPRESSO_MACHINE_5", true, 0, true, false); } }
			/// <summary>
			/// EXTRA_VIRGIN_OLIVE_OIL and OLIVE_FARM further down share a word but are separate
			/// series with separate keys. Each EXTRA_VIRGIN_OLIVE_OIL_n passes
			/// ACHIEVEMENTS/ITALY/NAMES/EXTRA_VIRGIN_OLIVE_OIL_n.
			/// </summary>
			public static string EXTRA_VIRGIN_OLIVE_OIL_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/EXTRA_VIRGIN_OLIVE_OIL_1", true, 0, true, false); } }
			public static string EXTRA_VIRGIN_OLIVE_OIL_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/EXTRA_VIRGIN_OLIVE_OIL_2", true, 0, true, false); } }
			public static string EXTRA_VIRGIN_OLIVE_OIL_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/EXTRA_VIRGIN_OLIVE_OIL_3", true, 0, true, false); } }
			public static string EXTRA_VIRGIN_OLIVE_OIL_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/EXTRA_VIRGIN_OLIVE_OIL_4", true, 0, true, false); } }
			public static string EXTRA_VIRGIN_OLIVE_OIL_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/EXTRA_VIRGIN_OLIVE_OIL_5", true, 0, true, false); } }
			/// <summary>
			/// FISHER_BOATS follows the common five-tier pattern, suffixes 1 through 5, like most
			/// groups here. Code that picks a tier by index must handle the groups with other
			/// ranges on their own: BAKERS_SHOP (2 to 5), CHEFERY_LEVEL (1 to 3), COINS (1 to 8),
			/// and COOKIES_PLAY and MISSIONS (1 to 2).
			/// </summary>
			public static string FISHER_BOATS_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/FISHER_BOATS_1", true, 0, true, false); } }
			public static string FISHER_BOATS_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/FISHER_BOATS_2", true, 0, true, false); } }
			public static string FISHER_BOATS_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/FISHER_BOATS_3", true, 0, true, false); } }
			public static string FISHER_BOATS_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/FISHER_BOATS_4", true, 0, true, false); } }
			public static string FISHER_BOATS_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/FISHER_BOATS_5", true, 0, true, false); } }
			/// <summary>
			/// HERB_GARDENING and HERD_OF_SHEEP sit side by side only because of alphabetical
			/// order. Their names differ by one letter, so a copied line can easily be left
			/// pointing at the other group's key.
			/// </summary>
			public static string HERB_GARDENING_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/HERB_GARDENING_1", true, 0, true, false); } }
			public static string HERB_GARDENING_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/HERB_GARDENING_2", true, 0, true, false); } }
			public static string HERB_GARDENING_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/HERB_GARDENING_3", true, 0, true, false); } }
			public static string HERB_GARDENING_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/HERB_GARDENING_4", true, 0, true, false); } }
			public static string HERB_GARDENING_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/HERB_GARDENING_5", true, 0, true, false); } }
			/// <summary>
			/// Reading HERD_OF_SHEEP_3 calls GetTranslation with
			/// ACHIEVEMENTS/ITALY/NAMES/HERD_OF_SHEEP_3 and the four fixed arguments, then returns
			/// that result as it is. This layer adds no formatting, trimming or fallback text.
			/// </summary>
			public static string HERD_OF_SHEEP_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/HERD_OF_SHEEP_1", true, 0, true, false); } }
			public static string HERD_OF_SHEEP_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/HERD_OF_SHEEP_2", true, 0, true, false); } }
			public static string HERD_OF_SHEEP_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/HERD_OF_SHEEP_3", true, 0, true, false); } }
			public static string HERD_OF_SHEEP_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/HERD_OF_SHEEP_4", true, 0, true, false); } }
			public static string HERD_OF_SHEEP_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/HERD_OF_SHEEP_5", true, 0, true, false); } }
			/// <summary>
			/// Each getter is one expression with no branches. Any handling of an unknown key or an
			/// empty result therefore happens inside LocalizationManager, and ICE_CREAM_PARLOR_1
			/// behaves in those cases exactly as every other property does.
			/// </summary>
			public static string ICE_CREAM_PARLOR_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/ICE_CREAM_PARLOR_1", true, 0, true, false); } }
			public static string ICE_CREAM_PARLOR_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/ICE_CREAM_PARLOR_2", true, 0, true, false); } }
			public static string ICE_CREAM_PARLOR_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/ICE_CREAM_PARLOR_3", true, 0, true, false); } }
			public static string ICE_CREAM_PARLOR_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/ICE_CREAM_PARLOR_4", true, 0, true, false); } }
			public static string ICE_CREAM_PARLOR_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/ICE_CREAM_PARLOR_5", true, 0, true, false); } }
			/// <summary>
			/// INVESTMENTS_1 to 5, NO_INVESTMENTS and REINVESTMENTS_1 to 5 are three independent
			/// sets of keys. The shared word in their names links nothing; each property passes its
			/// own full literal.
			/// </summary>
			public static string INVESTMENTS_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/INVESTMENTS_1", true, 0, true, false); } }
			public static string INVESTMENTS_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/INVESTMENTS_2", true, 0, true, false); } }
			public static string INVESTMENTS_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/INVESTMENTS_3", true, 0, true, false); } }
			public static string INVESTMENTS_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/INVESTMENTS_4", true, 0, true, false); } }
			public static string INVESTMENTS_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/INVESTMENTS_5", true, 0, true, false); } }
			/// <summary>
			/// MICROWAVE_PLAY has no numeric suffix, so it is a single entry rather than a tier
			/// series. Its key ends exactly in MICROWAVE_PLAY.
			/// </summary>
			public static string MICROWAVE_PLAY { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/MICROWAVE_PLAY", true, 0, true, false); } }
			/// <summary>
			/// MISSIONS has only tiers 1 and 2. A caller that maps a count to one of these names
			/// must stop at 2 for this group.
			/// </summary>
			public static string MISSIONS_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/MISSIONS_1", true, 0, true, false); } }
			public static string MISSIONS_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/MISSIONS_2", true, 0, true, false); } }
			/// <summary>
			/// NO_INVESTMENTS sorts here, between MISSIONS and OLIVE_FARM, rather than beside
			/// INVESTMENTS. It is a single unnumbered entry.
			/// </summary>
			public static string NO_INVESTMENTS { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/NO_INVESTMENTS", true, 0, true, false); } }
			public static string OLIVE_FARM_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/OLIVE_FARM_1", true, 0, true, false); } }
			public static string OLIVE_FARM_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/OLIVE_FARM_2", true, 0, true, false); } }
			public static string OLIVE_FARM_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/OLIVE_FARM_3", true, 0, true, false); } }
			public static string OLIVE_FARM_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/OLIVE_FARM_4", true, 0, true, false); } }
			public static string OLIVE_FARM_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/OLIVE_FARM_5", true, 0, true, false); } }
			/// <summary>
			/// ONE_HASH_COM is kept as written. The literal must match the term character for
			/// character after the shared prefix, underscores included.
			/// </summary>
			public static string ONE_HASH_COM { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/ONE_HASH_COM", true, 0, true, false); } }
			/// <summary>
			/// A sixth tier in a five-tier group such as PARMESAN_FACTORY means one new line with
			/// suffix 6 in both the property name and the literal. Updating only one of the two
			/// leaves the name and the key out of step.
			/// </summary>
			public static string PARMESAN_FACTORY_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PARMESAN_FACTORY_1", true, 0, true, false); } }
			public static string PARMESAN_FACTORY_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PARMESAN_FACTORY_2", true, 0, true, false); } }
			public static string PARMESAN_FACTORY_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PARMESAN_FACTORY_3", true, 0, true, false); } }
			public static string PARMESAN_FACTORY_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PARMESAN_FACTORY_4", true, 0, true, false); } }
			public static string PARMESAN_FACTORY_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PARMESAN_FACTORY_5", true, 0, true, false); } }
			/// <summary>
			/// The prefix ACHIEVEMENTS/ITALY/NAMES/ is repeated in each literal, not held in a
			/// shared constant. Moving this category to another path means editing every line, from
			/// BAKERS_SHOP_2 down to TOMATO_FIELDS_5.
			/// </summary>
			public static string PASTA_PRODUCTION_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PASTA_PRODUCTION_1", true, 0, true, false); } }
			public static string PASTA_PRODUCTION_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PASTA_PRODUCTION_2", true, 0, true, false); } }
			public static string PASTA_PRODUCTION_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PASTA_PRODUCTION_3", true, 0, true, false); } }
			public static string PASTA_PRODUCTION_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PASTA_PRODUCTION_4", true, 0, true, false); } }
			public static string PASTA_PRODUCTION_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PASTA_PRODUCTION_5", true, 0, true, false); } }
			/// <summary>
			/// Ordinal order puts PINK_PIG_FARM before PIZZA_DOUGH_FACTORY because, at the third
			/// letter, N sorts before Z.
			/// </summary>
			public static string PINK_PIG_FARM_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PINK_PIG_FARM_1", true, 0, true, false); } }
			public static string PINK_PIG_FARM_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PINK_PIG_FARM_2", true, 0, true, false); } }
			public static string PINK_PIG_FARM_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PINK_PIG_FARM_3", true, 0, true, false); } }
			public static string PINK_PIG_FARM_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PINK_PIG_FARM_4", true, 0, true, false); } }
			public static string PINK_PIG_FARM_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PINK_PIG_FARM_5", true, 0, true, false); } }
			public static string PIZZA_DOUGH_FACTORY_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PIZZA_DOUGH_FACTORY_1", true, 0, true, false); } }
			public static string PIZZA_DOUGH_FACTORY_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PIZZA_DOUGH_FACTORY_2", true, 0, true, false); } }
			public static string PIZZA_DOUGH_FACTORY_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PIZZA_DOUGH_FACTORY_3", true, 0, true, false); } }
			public static string PIZZA_DOUGH_FACTORY_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PIZZA_DOUGH_FACTORY_4", true, 0, true, false); } }
			public static string PIZZA_DOUGH_FACTORY_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PIZZA_DOUGH_FACTORY_5", true, 0, true, false); } }
			/// <summary>
			/// PRAWN_FARMING comes before PROSCIUTTO_MANUFACTURE for the same reason: A sorts
			/// before O at the third letter.
			/// </summary>
			public static string PRAWN_FARMING_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PRAWN_FARMING_1", true, 0, true, false); } }
			public static string PRAWN_FARMING_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PRAWN_FARMING_2", true, 0, true, false); } }
			public static string PRAWN_FARMING_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PRAWN_FARMING_3", true, 0, true, false); } }
			public static string PRAWN_FARMING_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PRAWN_FARMING_4", true, 0, true, false); } }
			public static string PRAWN_FARMING_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PRAWN_FARMING_5", true, 0, true, false); } }
			/// <summary>
			/// PROSCIUTTO_MANUFACTURE and BREADSTICKS_MANUFACTURE share a suffix word but fetch
			/// unrelated keys. Only the full literal on each line counts.
			/// </summary>
			public static string PROSCIUTTO_MANUFACTURE_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PROSCIUTTO_MANUFACTURE_1", true, 0, true, false); } }
			public static string PROSCIUTTO_MANUFACTURE_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PROSCIUTTO_MANUFACTURE_2", true, 0, true, false); } }
			public static string PROSCIUTTO_MANUFACTURE_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PROSCIUTTO_MANUFACTURE_3", true, 0, true, false); } }
			public static string PROSCIUTTO_MANUFACTURE_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PROSCIUTTO_MANUFACTURE_4", true, 0, true, false); } }
			public static string PROSCIUTTO_MANUFACTURE_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/PROSCIUTTO_MANUFACTURE_5", true, 0, true, false); } }
			/// <summary>
			/// REINVESTMENTS_3, for example, passes ACHIEVEMENTS/ITALY/NAMES/REINVESTMENTS_3. The
			/// RE at the start places this series after PROSCIUTTO, well away from INVESTMENTS in
			/// the listing.
			/// </summary>
			public static string REINVESTMENTS_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/REINVESTMENTS_1", true, 0, true, false); } }
			public static string REINVESTMENTS_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/REINVESTMENTS_2", true, 0, true, false); } }
			public static string REINVESTMENTS_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/REINVESTMENTS_3", true, 0, true, false); } }
			public static string REINVESTMENTS_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/REINVESTMENTS_4", true, 0, true, false); } }
			public static string REINVESTMENTS_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/REINVESTMENTS_5", true, 0, true, false); } }
			/// <summary>
			/// SAME_RESTAURANT is another single unnumbered entry. Its key ends exactly in
			/// SAME_RESTAURANT.
			/// </summary>
			public static string SAME_RESTAURANT { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/SAME_RESTAURANT", true, 0, true, false); } }
			/// <summary>
			/// SPARKLING_WATER follows the five-tier pattern. As with every getter, each read makes
			/// a fresh GetTranslation call with its own literal.
			/// </summary>
			public static string SPARKLING_WATER_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/SPARKLING_WATER_1", true, 0, true, false); } }
			public static string SPARKLING_WATER_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/SPARKLING_WATER_2", true, 0, true, false); } }
			public static string SPARKLING_WATER_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/SPARKLING_WATER_3", true, 0, true, false); } }
			public static string SPARKLING_WATER_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/SPARKLING_WATER_4", true, 0, true, false); } }
			public static string SPARKLING_WATER_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/SPARKLING_WATER_5", true, 0, true, false); } }
			/// <summary>
			/// TOMATO_FIELDS_5 ends the list. A name that sorts after TOMATO goes below it, still
			/// inside the closing brace of the nested class, so it keeps the
			/// ACHIEVEMENTS_ITALY_NAMES access path.
			/// </summary>
			public static string TOMATO_FIELDS_1 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TOMATO_FIELDS_1", true, 0, true, false); } }
			public static string TOMATO_FIELDS_2 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TOMATO_FIELDS_2", true, 0, true, false); } }
			public static string TOMATO_FIELDS_3 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TOMATO_FIELDS_3", true, 0, true, false); } }
			public static string TOMATO_FIELDS_4 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TOMATO_FIELDS_4", true, 0, true, false); } }
			public static string TOMATO_FIELDS_5 { get { return LocalizationManager.GetTranslation("ACHIEVEMENTS/ITALY/NAMES/TOMATO_FIELDS_5", true, 0, true, false); } }
		}
    }
}
