/*
 * Exposes localized text as static string properties, grouped in nested static classes under
 * ScriptLocalization. The groups cover achievement names, secret texts and unlock texts for a USA
 * region, plus bonus categories, cookbook titles and descriptions, gloves, glove section headers
 * and hats. Every getter passes one fixed, slash-separated key to
 * LocalizationManager.GetTranslation and returns its result, and no field or state is kept here. A
 * key is built from the enclosing group's path, a slash and the property name, so
 * ACHIEVEMENTS_USA_NAMES.TACOS_TRUCK_3 reads "ACHIEVEMENTS/USA/NAMES/TACOS_TRUCK_3". Nothing is
 * cached, so each read is a new lookup, and there is no required order of calls.
 */
using UnityEngine;

namespace I2.Loc
{
	public static partial class ScriptLocalization
	{
		public static partial class ACHIEVEMENTS_USA_NAMES
		{
			/// <summary>
			/// This is tier 1 of five numbered JAMBALAYA_POT keys. The number is part of the key
			/// literal, and nothing here computes a tier from a value, so a caller that wants tier
			/// n must read the property whose name ends in n.
			/// </summary>
			public static string JAMBALAYA_POT_1
			{
				// The getter returns GetTranslation's result directly, with no null or empty check
				// and no stored copy. A caller therefore gets exactly what the lookup yields for
				// this key at the moment of the read.
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/JAMBALAYA_POT_1"); }
			}
			public static string JAMBALAYA_POT_2
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/JAMBALAYA_POT_2"); }
			}
			public static string JAMBALAYA_POT_3
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/JAMBALAYA_POT_3"); }
			}
			public static string JAMBALAYA_POT_4
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/JAMBALAYA_POT_4"); }
			}
			public static string JAMBALAYA_POT_5
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/JAMBALAYA_POT_5"); }
			}
			/// <summary>
			/// LOSE_COINS is also a property name in ACHIEVEMENTS_USA_SECRET and
			/// ACHIEVEMENTS_USA_UNLOCKS. The three share a name but read three distinct keys that
			/// differ only in the NAMES, SECRET or UNLOCKS segment, so the enclosing class decides
			/// which text comes back.
			/// </summary>
			public static string LOSE_COINS
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/LOSE_COINS"); }
			}
			/// <summary>
			/// The string literal is the only link between a property and its term. Renaming
			/// MAPLE_SYRUP_ENTERPRISE_1 leaves the lookup unchanged, while editing the literal
			/// silently changes which term is read, and the compiler cannot catch a mismatch.
			/// </summary>
			public static string MAPLE_SYRUP_ENTERPRISE_1
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/MAPLE_SYRUP_ENTERPRISE_1"); }
			}
			public static string MAPLE_SYRUP_ENTERPRISE_2
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/MAPLE_SYRUP_ENTERPRISE_2"); }
			}
			public static string MAPLE_SYRUP_ENTERPRISE_3
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/MAPLE_SYRUP_ENTERPRISE_3"); }
			}
			public static string MAPLE_SYRUP_ENTERPRISE_4
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/MAPLE_SYRUP_ENTERPRISE_4"); }
			}
			public static string MAPLE_SYRUP_ENTERPRISE_5
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/MAPLE_SYRUP_ENTERPRISE_5"); }
			}
			/// <summary>
			/// Only two MISSION tiers are declared, unlike the five-step series around them, so
			/// reading a third mission tier has no property to go through.
			/// </summary>
			public static string MISSION_1
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/MISSION_1"); }
			}
			public static string MISSION_2
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/MISSION_2"); }
			}
			public static string OLD_MISSIONARY_VINEYARD_1
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/OLD_MISSIONARY_VINEYARD_1"); }
			}
			public static string OLD_MISSIONARY_VINEYARD_2
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/OLD_MISSIONARY_VINEYARD_2"); }
			}
			public static string OLD_MISSIONARY_VINEYARD_3
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/OLD_MISSIONARY_VINEYARD_3"); }
			}
			public static string OLD_MISSIONARY_VINEYARD_4
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/OLD_MISSIONARY_VINEYARD_4"); }
			}
			public static string OLD_MISSIONARY_VINEYARD_5
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/OLD_MISSIONARY_VINEYARD_5"); }
			}
			/// <summary>
			/// This reads ACHIEVEMENTS/USA/NAMES/OPEN_RESTAURANT_NO_INVEST.
			/// ACHIEVEMENTS_USA_UNLOCKS has a property with the same name whose key swaps NAMES for
			/// UNLOCKS, so reading it through the wrong class returns the other text without any
			/// error.
			/// </summary>
			public static string OPEN_RESTAURANT_NO_INVEST
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/OPEN_RESTAURANT_NO_INVEST"); }
			}
			public static string POPCORN_MACHINE_1
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/POPCORN_MACHINE_1"); }
			}
			public static string POPCORN_MACHINE_2
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/POPCORN_MACHINE_2"); }
			}
			public static string POPCORN_MACHINE_3
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/POPCORN_MACHINE_3"); }
			}
			public static string POPCORN_MACHINE_4
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/POPCORN_MACHINE_4"); }
			}
			public static string POPCORN_MACHINE_5
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/POPCORN_MACHINE_5"); }
			}
			/// <summary>
			/// REINVEST_1 through REINVEST_5 follow the same rule as the other tiered series: a
			/// shared prefix with the tier digit appended, and one independent key per tier.
			/// </summary>
			public static string REINVEST_1
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/REINVEST_1"); }
			}
			public static string REINVEST_2
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/REINVEST_2"); }
			}
			public static string REINVEST_3
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/REINVEST_3"); }
			}
			public static string REINVEST_4
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/REINVEST_4"); }
			}
			public static string REINVEST_5
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/REINVEST_5"); }
			}
			/// <summary>
			/// Within each class, properties appear in ordinal order of their key names. In C#
			/// declaration order has no effect on behavior, so a new getter can go at its sorted
			/// position without changing any existing lookup.
			/// </summary>
			public static string SALMON_FISHERY_1
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SALMON_FISHERY_1"); }
			}
			public static string SALMON_FISHERY_2
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SALMON_FISHERY_2"); }
			}
			public static string SALMON_FISHERY_3
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SALMON_FISHERY_3"); }
			}
			public static string SALMON_FISHERY_4
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SALMON_FISHERY_4"); }
			}
			public static string SALMON_FISHERY_5
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SALMON_FISHERY_5"); }
			}
			public static string SOLAR_POWERED_FOOD_CART_1
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SOLAR_POWERED_FOOD_CART_1"); }
			}
			public static string SOLAR_POWERED_FOOD_CART_2
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SOLAR_POWERED_FOOD_CART_2"); }
			}
			public static string SOLAR_POWERED_FOOD_CART_3
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SOLAR_POWERED_FOOD_CART_3"); }
			}
			public static string SOLAR_POWERED_FOOD_CART_4
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SOLAR_POWERED_FOOD_CART_4"); }
			}
			public static string SOLAR_POWERED_FOOD_CART_5
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SOLAR_POWERED_FOOD_CART_5"); }
			}
			public static string SUNFLOWER_GARDEN_1
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SUNFLOWER_GARDEN_1"); }
			}
			public static string SUNFLOWER_GARDEN_2
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SUNFLOWER_GARDEN_2"); }
			}
			public static string SUNFLOWER_GARDEN_3
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SUNFLOWER_GARDEN_3"); }
			}
			public static string SUNFLOWER_GARDEN_4
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SUNFLOWER_GARDEN_4"); }
			}
			public static string SUNFLOWER_GARDEN_5
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/SUNFLOWER_GARDEN_5"); }
			}
			/// <summary>
			/// Every getter is static and reads no field, so it needs no instance and no setup in
			/// this code. It can be read from anywhere that can reach ScriptLocalization.
			/// </summary>
			public static string TACOS_TRUCK_1
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/TACOS_TRUCK_1"); }
			}
			public static string TACOS_TRUCK_2
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/TACOS_TRUCK_2"); }
			}
			public static string TACOS_TRUCK_3
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/TACOS_TRUCK_3"); }
			}
			public static string TACOS_TRUCK_4
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/TACOS_TRUCK_4"); }
			}
			public static string TACOS_TRUCK_5
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/TACOS_TRUCK_5"); }
			}
			public static string WILD_RICE_FARMS_1
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/WILD_RICE_FARMS_1"); }
			}
			public static string WILD_RICE_FARMS_2
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/WILD_RICE_FARMS_2"); }
			}
			public static string WILD_RICE_FARMS_3
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/WILD_RICE_FARMS_3"); }
			}
			public static string WILD_RICE_FARMS_4
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/WILD_RICE_FARMS_4"); }
			}
			/// <summary>
			/// WILD_RICE_FARMS_5 is the last entry of the NAMES group. Because no key is derived
			/// from a number, a further tier would need its own property with its own literal.
			/// </summary>
			public static string WILD_RICE_FARMS_5
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/NAMES/WILD_RICE_FARMS_5"); }
			}
		}
		/// <summary>
		/// This class is not declared partial, so LOSE_COINS and MONEY are its whole member list,
		/// and both read keys directly under ACHIEVEMENTS/USA/SECRET.
		/// </summary>
		public static class ACHIEVEMENTS_USA_SECRET
		{
			public static string LOSE_COINS
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/SECRET/LOSE_COINS"); }
			}
			/// <summary>
			/// ACHIEVEMENTS_USA_NAMES declares no MONEY property, so this secret text is not paired
			/// with a name key of the same spelling.
			/// </summary>
			public static string MONEY
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/SECRET/MONEY"); }
			}
		}
		/// <summary>
		/// This class holds four unlock keys. OPEN_RESTAURANT and OPEN_RESTAURANT_NO_INVEST are
		/// separate terms, and nothing here branches between them, so the caller must pick the
		/// right property.
		/// </summary>
		public static class ACHIEVEMENTS_USA_UNLOCKS
		{
			public static string LOSE_COINS
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/UNLOCKS/LOSE_COINS"); }
			}
			public static string MISSIONS
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/UNLOCKS/MISSIONS"); }
			}
			public static string OPEN_RESTAURANT
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/UNLOCKS/OPEN_RESTAURANT"); }
			}
			public static string OPEN_RESTAURANT_NO_INVEST
			{
				get{ return LocalizationManager.GetTranslation("ACHIEVEMENTS/USA/UNLOCKS/OPEN_RESTAURANT_NO_INVEST"); }
			}
		}
		/// <summary>
		/// The four keys here are single words. GLOVES and HATS match the names of the CKG_GLOVES
		/// and CKG_HATS classes, but they read CKG/BONUS/GLOVES and CKG/BONUS/HATS, not any term of
		/// those classes.
		/// </summary>
		public static class CKG_BONUS
		{
			public static string GLOVES
			{
				get{ return LocalizationManager.GetTranslation("CKG/BONUS/GLOVES"); }
			}
			public static string HATS
			{
				get{ return LocalizationManager.GetTranslation("CKG/BONUS/HATS"); }
			}
			public static string KNIVES
			{
				get{ return LocalizationManager.GetTranslation("CKG/BONUS/KNIVES"); }
			}
			public static string PETS
			{
				get{ return LocalizationManager.GetTranslation("CKG/BONUS/PETS"); }
			}
		}
		/// <summary>
		/// Recipe titles sit next to three other kinds of entry: BONUS1-3, DESCRIPTION and TITLE.
		/// All of them read keys directly under CKG/COOKBOOK, so their names are the only way to
		/// tell them apart.
		/// </summary>
		public static class CKG_COOKBOOK
		{
			public static string ASSASSINS_MEAD
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/ASSASSINS_MEAD"); }
			}
			public static string BALDUR_ATE
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/BALDUR_ATE"); }
			}
			/// <summary>
			/// BONUS1, BONUS2 and BONUS3 have no counterpart in CKG_COOKBOOK_DESCRIPTION, so no
			/// per-entry description key can be read for them through this code.
			/// </summary>
			public static string BONUS1
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/BONUS1"); }
			}
			public static string BONUS2
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/BONUS2"); }
			}
			public static string BONUS3
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/BONUS3"); }
			}
			public static string CIDER_FELLAS
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/CIDER_FELLAS"); }
			}
			public static string COMPANY_OF_WHITE_RUSSIANS
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/COMPANY_OF_WHITE_RUSSIANS"); }
			}
			public static string DARK_SHOTS
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DARK_SHOTS"); }
			}
			/// <summary>
			/// The single key CKG/COOKBOOK/DESCRIPTION is also the prefix of every key in
			/// CKG_COOKBOOK_DESCRIPTION. This property returns that one term, while that class
			/// reads the per-recipe terms nested under it.
			/// </summary>
			public static string DESCRIPTION
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION"); }
			}
			public static string DEUSEX_ON_THE_BEACH
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DEUSEX_ON_THE_BEACH"); }
			}
			public static string DRINKING_SIMULATOR
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DRINKING_SIMULATOR"); }
			}
			public static string DRINK_OF_THE_COLOSSUS
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DRINK_OF_THE_COLOSSUS"); }
			}
			public static string FALLSTOUT
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/FALLSTOUT"); }
			}
			public static string FINLAND_FANTASY
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/FINLAND_FANTASY"); }
			}
			public static string GOD_OF_BAR
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/GOD_OF_BAR"); }
			}
			public static string HEAVY_RUM
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/HEAVY_RUM"); }
			}
			public static string KVASS_EFFECT
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/KVASS_EFFECT"); }
			}
			public static string NEED_FOR_MEAD
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/NEED_FOR_MEAD"); }
			}
			public static string PILLARS_COLADA
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/PILLARS_COLADA"); }
			}
			public static string SKYRUM
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/SKYRUM"); }
			}
			public static string THE_LEGEND_OF_ZEQUILA
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/THE_LEGEND_OF_ZEQUILA"); }
			}
			public static string THE_WHEATCHER_WHITE_HUNT
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/THE_WHEATCHER_WHITE_HUNT"); }
			}
			/// <summary>
			/// This reads CKG/COOKBOOK/TITLE. CKG_GLOVES.TITLE reads CKG/GLOVES/TITLE, so the two
			/// same-named properties return unrelated terms.
			/// </summary>
			public static string TITLE
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/TITLE"); }
			}
			public static string TOTALE_WAR
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/TOTALE_WAR"); }
			}
			public static string WORLD_OF_RICECRAFT
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/WORLD_OF_RICECRAFT"); }
			}
		}
		/// <summary>
		/// This class holds twenty keys, one for each CKG_COOKBOOK property except BONUS1-3,
		/// DESCRIPTION and TITLE. A recipe's title and its description take two reads, for example
		/// CKG_COOKBOOK.SKYRUM and CKG_COOKBOOK_DESCRIPTION.SKYRUM.
		/// </summary>
		public static class CKG_COOKBOOK_DESCRIPTION
		{
			/// <summary>
			/// Each property here repeats a CKG_COOKBOOK name, with DESCRIPTION inserted after
			/// COOKBOOK in the key. Keeping a title and its description aligned therefore means
			/// keeping two literals in two classes in step.
			/// </summary>
			public static string ASSASSINS_MEAD
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/ASSASSINS_MEAD"); }
			}
			public static string BALDUR_ATE
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/BALDUR_ATE"); }
			}
			public static string CIDER_FELLAS
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/CIDER_FELLAS"); }
			}
			public static string COMPANY_OF_WHITE_RUSSIANS
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/COMPANY_OF_WHITE_RUSSIANS"); }
			}
			public static string DARK_SHOTS
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/DARK_SHOTS"); }
			}
			public static string DEUSEX_ON_THE_BEACH
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/DEUSEX_ON_THE_BEACH"); }
			}
			public static string DRINKING_SIMULATOR
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/DRINKING_SIMULATOR"); }
			}
			public static string DRINK_OF_THE_COLOSSUS
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/DRINK_OF_THE_COLOSSUS"); }
			}
			public static string FALLSTOUT
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/FALLSTOUT"); }
			}
			public static string FINLAND_FANTASY
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/FINLAND_FANTASY"); }
			}
			public static string GOD_OF_BAR
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/GOD_OF_BAR"); }
			}
			public static string HEAVY_RUM
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/HEAVY_RUM"); }
			}
			public static string KVASS_EFFECT
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/KVASS_EFFECT"); }
			}
			public static string NEED_FOR_MEAD
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/NEED_FOR_MEAD"); }
			}
			public static string PILLARS_COLADA
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/PILLARS_COLADA"); }
			}
			public static string SKYRUM
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/SKYRUM"); }
			}
			public static string THE_LEGEND_OF_ZEQUILA
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/THE_LEGEND_OF_ZEQUILA"); }
			}
			public static string THE_WHEATCHER_WHITE_HUNT
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/THE_WHEATCHER_WHITE_HUNT"); }
			}
			public static string TOTALE_WAR
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/TOTALE_WAR"); }
			}
			public static string WORLD_OF_RICECRAFT
			{
				get{ return LocalizationManager.GetTranslation("CKG/COOKBOOK/DESCRIPTION/WORLD_OF_RICECRAFT"); }
			}
		}
		/// <summary>
		/// This class holds thirteen keys under CKG/GLOVES: twelve named entries plus TITLE. Its
		/// section header texts are read through CKG_GLOVES_SECTION_HEADER, not through members of
		/// this class.
		/// </summary>
		public static class CKG_GLOVES
		{
			public static string BLACK_SAUCE
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/BLACK_SAUCE"); }
			}
			public static string BLUE_LOBSTER
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/BLUE_LOBSTER"); }
			}
			public static string GOLDEN_APPLE
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/GOLDEN_APPLE"); }
			}
			public static string GREEN_SMOOTHIE
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/GREEN_SMOOTHIE"); }
			}
			public static string MINT_MERINGUE
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/MINT_MERINGUE"); }
			}
			public static string ORANGE_JUICE
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/ORANGE_JUICE"); }
			}
			public static string PINK_CREAM
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/PINK_CREAM"); }
			}
			public static string RED_JELLY
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/RED_JELLY"); }
			}
			/// <summary>
			/// TITLE sits among the glove entries only because of the sorted order. Its key looks
			/// like any other entry's, so code that walks these properties by name cannot tell it
			/// is a heading.
			/// </summary>
			public static string TITLE
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/TITLE"); }
			}
			public static string TURQUOISE_CREME_DE_LA_CREME
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/TURQUOISE_CREME_DE_LA_CREME"); }
			}
			public static string VIOLET_SYRUP
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/VIOLET_SYRUP"); }
			}
			public static string WHITE_SUGAR
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/WHITE_SUGAR"); }
			}
			public static string YELLOW_HONEY
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/YELLOW_HONEY"); }
			}
		}
		/// <summary>
		/// The path here is CKG/GLOVES/SECTION_HEADER, and the underscore in SECTION_HEADER is
		/// kept. Keys therefore cannot be rebuilt by turning every underscore of a class name into
		/// a slash, and each literal has to be read as written.
		/// </summary>
		public static class CKG_GLOVES_SECTION_HEADER
		{
			public static string ACHIEVEMENTS
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/SECTION_HEADER/ACHIEVEMENTS"); }
			}
			public static string STARS
			{
				get{ return LocalizationManager.GetTranslation("CKG/GLOVES/SECTION_HEADER/STARS"); }
			}
		}
		public static partial class CKG_HATS
		{
			/// <summary>
			/// BAD_GUYS_HELMET and GOOD_GUYS_HELMET are independent keys. Nothing here pairs them,
			/// so changing one term's text has no effect on the other.
			/// </summary>
			public static string BAD_GUYS_HELMET
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/BAD_GUYS_HELMET"); }
			}
			public static string BAMBOO_HAT
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/BAMBOO_HAT"); }
			}
			public static string BASEBALL_CAP
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/BASEBALL_CAP"); }
			}
			public static string BLACK_CAT
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/BLACK_CAT"); }
			}
			public static string COWBOY_HAT
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/COWBOY_HAT"); }
			}
			public static string DIAMOND_HELMET
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/DIAMOND_HELMET"); }
			}
			public static string FEZ_HAT
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/FEZ_HAT"); }
			}
			public static string FLOWER_CROWN
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/FLOWER_CROWN"); }
			}
			public static string GONDOLIER_HAT
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/GONDOLIER_HAT"); }
			}
			public static string GOOD_GUYS_HELMET
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/GOOD_GUYS_HELMET"); }
			}
			public static string HEAD_WRAP
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/HEAD_WRAP"); }
			}
			public static string IMPERIAL_CROWN
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/IMPERIAL_CROWN"); }
			}
			/// <summary>
			/// IMPERIAL_CROWN and IMPERIAL_GALEA share a prefix, but no lookup by prefix happens
			/// here. Each text is reached only through its own property and full key.
			/// </summary>
			public static string IMPERIAL_GALEA
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/IMPERIAL_GALEA"); }
			}
			public static string IRON_HELMET
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/IRON_HELMET"); }
			}
			/// <summary>
			/// MT_HELMET reads the key CKG/HATS/MT_HELMET exactly as spelled, and its property name
			/// and literal must be changed together.
			/// </summary>
			public static string MT_HELMET
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/MT_HELMET"); }
			}
			public static string NORMAN
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/NORMAN"); }
			}
			public static string PANAMA_HAT
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/PANAMA_HAT"); }
			}
			public static string PIRATE_HAT
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/PIRATE_HAT"); }
			}
			public static string PITH_HELMET
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/PITH_HELMET"); }
			}
			public static string QUEEN_HAT
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/QUEEN_HAT"); }
			}
			public static string RASTACAP
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/RASTACAP"); }
			}
			/// <summary>
			/// This is the last getter in the class body. Like every getter here it runs a new
			/// GetTranslation on each read, so a loop or per-frame update that reads it repeatedly
			/// pays for the lookup each time.
			/// </summary>
			public static string SOMBRERO
			{
				get{ return LocalizationManager.GetTranslation("CKG/HATS/SOMBRERO"); }
			}
		}
	}
}
