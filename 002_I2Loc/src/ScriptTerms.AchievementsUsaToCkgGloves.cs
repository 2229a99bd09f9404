/*
 * Holds localization term keys as string constants, grouped into nested static classes whose
 * values are slash-separated paths, so callers can pass a checked name wherever a term string is
 * expected instead of typing the path by hand. Each value is its group's prefix followed by the
 * member name, so all members of a class share one prefix. The classes hold no state and no
 * methods and need no call order. The only rule they keep is that each value is spelled exactly as
 * the term it names.
 */
using I2.Loc;
using TMPro;
using UnityEngine;

namespace I2.Loc
{
	public static partial class ScriptTerms 
	{ 
		/// <summary>
		/// Keys under the ACHIEVEMENTS/USA/NAMES/ prefix. Because these are const fields, the
		/// compiler copies each value into every place that reads it, so a changed string reaches
		/// another assembly only after that assembly is rebuilt. Being constants, they can also
		/// serve as switch labels and attribute arguments, which readonly fields could not.
		/// </summary>
		public static class ACHIEVEMENTS_USA_NAMES
		{ 
			/// <summary>
			/// Most entries come in runs that share a stem and end in a number, and this run goes
			/// from 1 through 5. Appending a number to the stem, as in BBQ_PARTY_ plus 3, gives the
			/// same string as BBQ_PARTY_3, while BBQ_PARTY_ plus 6 matches no constant in this
			/// class.
			/// </summary>
			public const string BBQ_PARTY_1 = "ACHIEVEMENTS/USA/NAMES/BBQ_PARTY_1"; 
			public const string BBQ_PARTY_2 = "ACHIEVEMENTS/USA/NAMES/BBQ_PARTY_2"; 
			public const string BBQ_PARTY_3 = "ACHIEVEMENTS/USA/NAMES/BBQ_PARTY_3"; 
			public const string BBQ_PARTY_4 = "ACHIEVEMENTS/USA/NAMES/BBQ_PARTY_4"; 
			public const string BBQ_PARTY_5 = "ACHIEVEMENTS/USA/NAMES/BBQ_PARTY_5"; 
			public const string BEAN_GREENHOUSE_1 = "ACHIEVEMENTS/USA/NAMES/BEAN_GREENHOUSE_1"; 
			public const string BEAN_GREENHOUSE_2 = "ACHIEVEMENTS/USA/NAMES/BEAN_GREENHOUSE_2"; 
			public const string BEAN_GREENHOUSE_3 = "ACHIEVEMENTS/USA/NAMES/BEAN_GREENHOUSE_3"; 
			public const string BEAN_GREENHOUSE_4 = "ACHIEVEMENTS/USA/NAMES/BEAN_GREENHOUSE_4"; 
			public const string BEAN_GREENHOUSE_5 = "ACHIEVEMENTS/USA/NAMES/BEAN_GREENHOUSE_5"; 
			public const string BIG_APPLE_PIE_BAKEHOUSE_1 = "ACHIEVEMENTS/USA/NAMES/BIG_APPLE_PIE_BAKEHOUSE_1"; 
			public const string BIG_APPLE_PIE_BAKEHOUSE_2 = "ACHIEVEMENTS/USA/NAMES/BIG_APPLE_PIE_BAKEHOUSE_2"; 
			public const string BIG_APPLE_PIE_BAKEHOUSE_3 = "ACHIEVEMENTS/USA/NAMES/BIG_APPLE_PIE_BAKEHOUSE_3"; 
			public const string BIG_APPLE_PIE_BAKEHOUSE_4 = "ACHIEVEMENTS/USA/NAMES/BIG_APPLE_PIE_BAKEHOUSE_4"; 
			public const string BIG_APPLE_PIE_BAKEHOUSE_5 = "ACHIEVEMENTS/USA/NAMES/BIG_APPLE_PIE_BAKEHOUSE_5"; 
			public const string BLUEBERRY_JAM_FACTORY_1 = "ACHIEVEMENTS/USA/NAMES/BLUEBERRY_JAM_FACTORY_1"; 
			public const string BLUEBERRY_JAM_FACTORY_2 = "ACHIEVEMENTS/USA/NAMES/BLUEBERRY_JAM_FACTORY_2"; 
			public const string BLUEBERRY_JAM_FACTORY_3 = "ACHIEVEMENTS/USA/NAMES/BLUEBERRY_JAM_FACTORY_3"; 
			public const string BLUEBERRY_JAM_FACTORY_4 = "ACHIEVEMENTS/USA/NAMES/BLUEBERRY_JAM_FACTORY_4"; 
			public const string BLUEBERRY_JAM_FACTORY_5 = "ACHIEVEMENTS/USA/NAMES/BLUEBERRY_JAM_FACTORY_5"; 
			public const string BROWNIE_BAKERY_1 = "ACHIEVEMENTS/USA/NAMES/BROWNIE_BAKERY_1"; 
			public const string BROWNIE_BAKERY_2 = "ACHIEVEMENTS/USA/NAMES/BROWNIE_BAKERY_2"; 
			public const string BROWNIE_BAKERY_3 = "ACHIEVEMENTS/USA/NAMES/BROWNIE_BAKERY_3"; 
			public const string BROWNIE_BAKERY_4 = "ACHIEVEMENTS/USA/NAMES/BROWNIE_BAKERY_4"; 
			public const string BROWNIE_BAKERY_5 = "ACHIEVEMENTS/USA/NAMES/BROWNIE_BAKERY_5"; 
			public const string CALIFORNIA_ROLL_1 = "ACHIEVEMENTS/USA/NAMES/CALIFORNIA_ROLL_1"; 
			public const string CALIFORNIA_ROLL_2 = "ACHIEVEMENTS/USA/NAMES/CALIFORNIA_ROLL_2"; 
			public const string CALIFORNIA_ROLL_3 = "ACHIEVEMENTS/USA/NAMES/CALIFORNIA_ROLL_3"; 
			public const string CALIFORNIA_ROLL_4 = "ACHIEVEMENTS/USA/NAMES/CALIFORNIA_ROLL_4"; 
			public const string CALIFORNIA_ROLL_5 = "ACHIEVEMENTS/USA/NAMES/CALIFORNIA_ROLL_5"; 
			public const string CANNABIS_FARM_1 = "ACHIEVEMENTS/USA/NAMES/CANNABIS_FARM_1"; 
			public const string CANNABIS_FARM_2 = "ACHIEVEMENTS/USA/NAMES/CANNABIS_FARM_2"; 
			public const string CANNABIS_FARM_3 = "ACHIEVEMENTS/USA/NAMES/CANNABIS_FARM_3"; 
			public const string CANNABIS_FARM_4 = "ACHIEVEMENTS/USA/NAMES/CANNABIS_FARM_4"; 
			public const string CANNABIS_FARM_5 = "ACHIEVEMENTS/USA/NAMES/CANNABIS_FARM_5"; 
			public const string CANNED_SOUPS_COMPANY_1 = "ACHIEVEMENTS/USA/NAMES/CANNED_SOUPS_COMPANY_1"; 
			public const string CANNED_SOUPS_COMPANY_2 = "ACHIEVEMENTS/USA/NAMES/CANNED_SOUPS_COMPANY_2"; 
			public const string CANNED_SOUPS_COMPANY_3 = "ACHIEVEMENTS/USA/NAMES/CANNED_SOUPS_COMPANY_3"; 
			public const string CANNED_SOUPS_COMPANY_4 = "ACHIEVEMENTS/USA/NAMES/CANNED_SOUPS_COMPANY_4"; 
			public const string CANNED_SOUPS_COMPANY_5 = "ACHIEVEMENTS/USA/NAMES/CANNED_SOUPS_COMPANY_5"; 
			/// <summary>
			/// In every entry of this class the member name and the last path segment are
			/// identical. Renaming a member without editing its string leaves the key unchanged,
			/// and editing the string alone breaks the match with the term of that name.
			/// </summary>
			public const string CATTLE_FARM_1 = "ACHIEVEMENTS/USA/NAMES/CATTLE_FARM_1"; 
			public const string CATTLE_FARM_2 = "ACHIEVEMENTS/USA/NAMES/CATTLE_FARM_2"; 
			public const string CATTLE_FARM_3 = "ACHIEVEMENTS/USA/NAMES/CATTLE_FARM_3"; 
			public const string CATTLE_FARM_4 = "ACHIEVEMENTS/USA/NAMES/CATTLE_FARM_4"; 
			public const string CATTLE_FARM_5 = "ACHIEVEMENTS/USA/NAMES/CATTLE_FARM_5"; 
			public const string CHEESEBURGER_FRANCHISE_1 = "ACHIEVEMENTS/USA/NAMES/CHEESEBURGER_FRANCHISE_1"; 
			public const string CHEESEBURGER_FRANCHISE_2 = "ACHIEVEMENTS/USA/NAMES/CHEESEBURGER_FRANCHISE_2"; 
			public const string CHEESEBURGER_FRANCHISE_3 = "ACHIEVEMENTS/USA/NAMES/CHEESEBURGER_FRANCHISE_3"; 
			public const string CHEESEBURGER_FRANCHISE_4 = "ACHIEVEMENTS/USA/NAMES/CHEESEBURGER_FRANCHISE_4"; 
			public const string CHEESEBURGER_FRANCHISE_5 = "ACHIEVEMENTS/USA/NAMES/CHEESEBURGER_FRANCHISE_5"; 
			public const string CHEFCOLA_COMPANY_1 = "ACHIEVEMENTS/USA/NAMES/CHEFCOLA_COMPANY_1"; 
			public const string CHEFCOLA_COMPANY_2 = "ACHIEVEMENTS/USA/NAMES/CHEFCOLA_COMPANY_2"; 
			public const string CHEFCOLA_COMPANY_3 = "ACHIEVEMENTS/USA/NAMES/CHEFCOLA_COMPANY_3"; 
			public const string CHEFCOLA_COMPANY_4 = "ACHIEVEMENTS/USA/NAMES/CHEFCOLA_COMPANY_4"; 
			public const string CHEFCOLA_COMPANY_5 = "ACHIEVEMENTS/USA/NAMES/CHEFCOLA_COMPANY_5"; 
			/// <summary>
			/// The CHEFERY run stops at 3 and is followed by two keys ending in LEVEL_73 rather
			/// than a tier number. Appending numbers to this stem therefore reaches only tiers 1 to
			/// 3, and neither LEVEL_73 key can be formed that way.
			/// </summary>
			public const string CHEFERY_1 = "ACHIEVEMENTS/USA/NAMES/CHEFERY_1"; 
			public const string CHEFERY_2 = "ACHIEVEMENTS/USA/NAMES/CHEFERY_2"; 
			public const string CHEFERY_3 = "ACHIEVEMENTS/USA/NAMES/CHEFERY_3"; 
			public const string CHEFERY_LEVEL_73_CHOPS = "ACHIEVEMENTS/USA/NAMES/CHEFERY_LEVEL_73_CHOPS"; 
			public const string CHEFERY_LEVEL_73_LAZY = "ACHIEVEMENTS/USA/NAMES/CHEFERY_LEVEL_73_LAZY"; 
			/// <summary>
			/// COINS is the longest numbered run in the class, 1 through 9, so appending 10 gives
			/// COINS_10, which is not defined.
			/// </summary>
			public const string COINS_1 = "ACHIEVEMENTS/USA/NAMES/COINS_1"; 
			public const string COINS_2 = "ACHIEVEMENTS/USA/NAMES/COINS_2"; 
			public const string COINS_3 = "ACHIEVEMENTS/USA/NAMES/COINS_3"; 
			public const string COINS_4 = "ACHIEVEMENTS/USA/NAMES/COINS_4"; 
			public const string COINS_5 = "ACHIEVEMENTS/USA/NAMES/COINS_5"; 
			public const string COINS_6 = "ACHIEVEMENTS/USA/NAMES/COINS_6"; 
			public const string COINS_7 = "ACHIEVEMENTS/USA/NAMES/COINS_7"; 
			public const string COINS_8 = "ACHIEVEMENTS/USA/NAMES/COINS_8"; 
			public const string COINS_9 = "ACHIEVEMENTS/USA/NAMES/COINS_9"; 
			/// <summary>
			/// COOKIES_PLAY has only tiers 1 and 2, and MISSION further down likewise stops at 2,
			/// so the 1 to 5 range used by most stems does not hold for either.
			/// </summary>
			public const string COOKIES_PLAY_1 = "ACHIEVEMENTS/USA/NAMES/COOKIES_PLAY_1"; 
			public const string COOKIES_PLAY_2 = "ACHIEVEMENTS/USA/NAMES/COOKIES_PLAY_2"; 
			public const string CORN_FARM_1 = "ACHIEVEMENTS/USA/NAMES/CORN_FARM_1"; 
			public const string CORN_FARM_2 = "ACHIEVEMENTS/USA/NAMES/CORN_FARM_2"; 
			public const string CORN_FARM_3 = "ACHIEVEMENTS/USA/NAMES/CORN_FARM_3"; 
			public const string CORN_FARM_4 = "ACHIEVEMENTS/USA/NAMES/CORN_FARM_4"; 
			public const string CORN_FARM_5 = "ACHIEVEMENTS/USA/NAMES/CORN_FARM_5"; 
			public const string COTTON_CANDY_STAND_1 = "ACHIEVEMENTS/USA/NAMES/COTTON_CANDY_STAND_1"; 
			public const string COTTON_CANDY_STAND_2 = "ACHIEVEMENTS/USA/NAMES/COTTON_CANDY_STAND_2"; 
			public const string COTTON_CANDY_STAND_3 = "ACHIEVEMENTS/USA/NAMES/COTTON_CANDY_STAND_3"; 
			public const string COTTON_CANDY_STAND_4 = "ACHIEVEMENTS/USA/NAMES/COTTON_CANDY_STAND_4"; 
			public const string COTTON_CANDY_STAND_5 = "ACHIEVEMENTS/USA/NAMES/COTTON_CANDY_STAND_5"; 
			public const string DEEP_DISH_PIZZERIA_1 = "ACHIEVEMENTS/USA/NAMES/DEEP_DISH_PIZZERIA_1"; 
			public const string DEEP_DISH_PIZZERIA_2 = "ACHIEVEMENTS/USA/NAMES/DEEP_DISH_PIZZERIA_2"; 
			public const string DEEP_DISH_PIZZERIA_3 = "ACHIEVEMENTS/USA/NAMES/DEEP_DISH_PIZZERIA_3"; 
			public const string DEEP_DISH_PIZZERIA_4 = "ACHIEVEMENTS/USA/NAMES/DEEP_DISH_PIZZERIA_4"; 
			public const string DEEP_DISH_PIZZERIA_5 = "ACHIEVEMENTS/USA/NAMES/DEEP_DISH_PIZZERIA_5"; 
			public const string DONUT_SHOP_1 = "ACHIEVEMENTS/USA/NAMES/DONUT_SHOP_1"; 
			public const string DONUT_SHOP_2 = "ACHIEVEMENTS/USA/NAMES/DONUT_SHOP_2"; 
			public const string DONUT_SHOP_3 = "ACHIEVEMENTS/USA/NAMES/DONUT_SHOP_3"; 
			public const string DONUT_SHOP_4 = "ACHIEVEMENTS/USA/NAMES/DONUT_SHOP_4"; 
			public const string DONUT_SHOP_5 = "ACHIEVEMENTS/USA/NAMES/DONUT_SHOP_5"; 
			public const string HOT_DOG_PRODUCTION_1 = "ACHIEVEMENTS/USA/NAMES/HOT_DOG_PRODUCTION_1"; 
			public const string HOT_DOG_PRODUCTION_2 = "ACHIEVEMENTS/USA/NAMES/HOT_DOG_PRODUCTION_2"; 
			public const string HOT_DOG_PRODUCTION_3 = "ACHIEVEMENTS/USA/NAMES/HOT_DOG_PRODUCTION_3"; 
			public const string HOT_DOG_PRODUCTION_4 = "ACHIEVEMENTS/USA/NAMES/HOT_DOG_PRODUCTION_4"; 
			public const string HOT_DOG_PRODUCTION_5 = "ACHIEVEMENTS/USA/NAMES/HOT_DOG_PRODUCTION_5"; 
			/// <summary>
			/// INVESTMENTS_OFFLINE uses the plural stem while the run below it uses INVESTMENT_ in
			/// the singular, so no shared prefix of the form stem plus underscore produces both. In
			/// ordinal order the plural key comes first, because S sorts before the underscore.
			/// </summary>
			public const string INVESTMENTS_OFFLINE = "ACHIEVEMENTS/USA/NAMES/INVESTMENTS_OFFLINE"; 
			public const string INVESTMENT_1 = "ACHIEVEMENTS/USA/NAMES/INVESTMENT_1"; 
			public const string INVESTMENT_2 = "ACHIEVEMENTS/USA/NAMES/INVESTMENT_2"; 
			public const string INVESTMENT_3 = "ACHIEVEMENTS/USA/NAMES/INVESTMENT_3"; 
			public const string INVESTMENT_4 = "ACHIEVEMENTS/USA/NAMES/INVESTMENT_4"; 
			public const string INVESTMENT_5 = "ACHIEVEMENTS/USA/NAMES/INVESTMENT_5"; 
			public const string JAMBALAYA_POT_1 = "ACHIEVEMENTS/USA/NAMES/JAMBALAYA_POT_1"; 
			public const string JAMBALAYA_POT_2 = "ACHIEVEMENTS/USA/NAMES/JAMBALAYA_POT_2"; 
			public const string JAMBALAYA_POT_3 = "ACHIEVEMENTS/USA/NAMES/JAMBALAYA_POT_3"; 
			public const string JAMBALAYA_POT_4 = "ACHIEVEMENTS/USA/NAMES/JAMBALAYA_POT_4"; 
			public const string JAMBALAYA_POT_5 = "ACHIEVEMENTS/USA/NAMES/JAMBALAYA_POT_5"; 
			/// <summary>
			/// LOSE_COINS also appears in ACHIEVEMENTS_USA_SECRET and ACHIEVEMENTS_USA_UNLOCKS,
			/// each with a different path. The bare member name is ambiguous if more than one of
			/// these classes is brought into scope with using static, so qualify it with its class.
			/// </summary>
			public const string LOSE_COINS = "ACHIEVEMENTS/USA/NAMES/LOSE_COINS"; 
			public const string MAPLE_SYRUP_ENTERPRISE_1 = "ACHIEVEMENTS/USA/NAMES/MAPLE_SYRUP_ENTERPRISE_1"; 
			public const string MAPLE_SYRUP_ENTERPRISE_2 = "ACHIEVEMENTS/USA/NAMES/MAPLE_SYRUP_ENTERPRISE_2"; 
			public const string MAPLE_SYRUP_ENTERPRISE_3 = "ACHIEVEMENTS/USA/NAMES/MAPLE_SYRUP_ENTERPRISE_3"; 
			public const string MAPLE_SYRUP_ENTERPRISE_4 = "ACHIEVEMENTS/USA/NAMES/MAPLE_SYRUP_ENTERPRISE_4"; 
			public const string MAPLE_SYRUP_ENTERPRISE_5 = "ACHIEVEMENTS/USA/NAMES/MAPLE_SYRUP_ENTERPRISE_5"; 
			public const string MISSION_1 = "ACHIEVEMENTS/USA/NAMES/MISSION_1"; 
			public const string MISSION_2 = "ACHIEVEMENTS/USA/NAMES/MISSION_2"; 
			public const string OLD_MISSIONARY_VINEYARD_1 = "ACHIEVEMENTS/USA/NAMES/OLD_MISSIONARY_VINEYARD_1"; 
			public const string OLD_MISSIONARY_VINEYARD_2 = "ACHIEVEMENTS/USA/NAMES/OLD_MISSIONARY_VINEYARD_2"; 
			public const string OLD_MISSIONARY_VINEYARD_3 = "ACHIEVEMENTS/USA/NAMES/OLD_MISSIONARY_VINEYARD_3"; 
			public const string OLD_MISSIONARY_VINEYARD_4 = "ACHIEVEMENTS/USA/NAMES/OLD_MISSIONARY_VINEYARD_4"; 
			public const string OLD_MISSIONARY_VINEYARD_5 = "ACHIEVEMENTS/USA/NAMES/OLD_MISSIONARY_VINEYARD_5"; 
			/// <summary>
			/// OPEN_RESTAURANT_NO_INVEST has a twin in ACHIEVEMENTS_USA_UNLOCKS, and the two
			/// strings differ only in the NAMES versus UNLOCKS segment.
			/// </summary>
			public const string OPEN_RESTAURANT_NO_INVEST = "ACHIEVEMENTS/USA/NAMES/OPEN_RESTAURANT_NO_INVEST"; 
			public const string POPCORN_MACHINE_1 = "ACHIEVEMENTS/USA/NAMES/POPCORN_MACHINE_1"; 
			public const string POPCORN_MACHINE_2 = "ACHIEVEMENTS/USA/NAMES/POPCORN_MACHINE_2"; 
			public const string POPCORN_MACHINE_3 = "ACHIEVEMENTS/USA/NAMES/POPCORN_MACHINE_3"; 
			public const string POPCORN_MACHINE_4 = "ACHIEVEMENTS/USA/NAMES/POPCORN_MACHINE_4"; 
			public const string POPCORN_MACHINE_5 = "ACHIEVEMENTS/USA/NAMES/POPCORN_MACHINE_5"; 
			public const string REINVEST_1 = "ACHIEVEMENTS/USA/NAMES/REINVEST_1"; 
			public const string REINVEST_2 = "ACHIEVEMENTS/USA/NAMES/REINVEST_2"; 
			public const string REINVEST_3 = "ACHIEVEMENTS/USA/NAMES/REINVEST_3"; 
			public const string REINVEST_4 = "ACHIEVEMENTS/USA/NAMES/REINVEST_4"; 
			public const string REINVEST_5 = "ACHIEVEMENTS/USA/NAMES/REINVEST_5"; 
			public const string SALMON_FISHERY_1 = "ACHIEVEMENTS/USA/NAMES/SALMON_FISHERY_1"; 
			public const string SALMON_FISHERY_2 = "ACHIEVEMENTS/USA/NAMES/SALMON_FISHERY_2"; 
			public const string SALMON_FISHERY_3 = "ACHIEVEMENTS/USA/NAMES/SALMON_FISHERY_3"; 
			public const string SALMON_FISHERY_4 = "ACHIEVEMENTS/USA/NAMES/SALMON_FISHERY_4"; 
			public const string SALMON_FISHERY_5 = "ACHIEVEMENTS/USA/NAMES/SALMON_FISHERY_5"; 
			public const string SOLAR_POWERED_FOOD_CART_1 = "ACHIEVEMENTS/USA/NAMES/SOLAR_POWERED_FOOD_CART_1"; 
			public const string SOLAR_POWERED_FOOD_CART_2 = "ACHIEVEMENTS/USA/NAMES/SOLAR_POWERED_FOOD_CART_2"; 
			public const string SOLAR_POWERED_FOOD_CART_3 = "ACHIEVEMENTS/USA/NAMES/SOLAR_POWERED_FOOD_CART_3"; 
			public const string SOLAR_POWERED_FOOD_CART_4 = "ACHIEVEMENTS/USA/NAMES/SOLAR_POWERED_FOOD_CART_4"; 
			public const string SOLAR_POWERED_FOOD_CART_5 = "ACHIEVEMENTS/USA/NAMES/SOLAR_POWERED_FOOD_CART_5"; 
			public const string SUNFLOWER_GARDEN_1 = "ACHIEVEMENTS/USA/NAMES/SUNFLOWER_GARDEN_1"; 
			public const string SUNFLOWER_GARDEN_2 = "ACHIEVEMENTS/USA/NAMES/SUNFLOWER_GARDEN_2"; 
			public const string SUNFLOWER_GARDEN_3 = "ACHIEVEMENTS/USA/NAMES/SUNFLOWER_GARDEN_3"; 
			public const string SUNFLOWER_GARDEN_4 = "ACHIEVEMENTS/USA/NAMES/SUNFLOWER_GARDEN_4"; 
			public const string SUNFLOWER_GARDEN_5 = "ACHIEVEMENTS/USA/NAMES/SUNFLOWER_GARDEN_5"; 
			public const string TACOS_TRUCK_1 = "ACHIEVEMENTS/USA/NAMES/TACOS_TRUCK_1"; 
			public const string TACOS_TRUCK_2 = "ACHIEVEMENTS/USA/NAMES/TACOS_TRUCK_2"; 
			public const string TACOS_TRUCK_3 = "ACHIEVEMENTS/USA/NAMES/TACOS_TRUCK_3"; 
			public const string TACOS_TRUCK_4 = "ACHIEVEMENTS/USA/NAMES/TACOS_TRUCK_4"; 
			public const string TACOS_TRUCK_5 = "ACHIEVEMENTS/USA/NAMES/TACOS_TRUCK_5"; 
			/// <summary>
			/// WILD_RICE_FARMS keeps the plural FARMS, unlike CORN_FARM and CATTLE_FARM, so the
			/// stem must be spelled as written when a key is formed from it.
			/// </summary>
			public const string WILD_RICE_FARMS_1 = "ACHIEVEMENTS/USA/NAMES/WILD_RICE_FARMS_1"; 
			public const string WILD_RICE_FARMS_2 = "ACHIEVEMENTS/USA/NAMES/WILD_RICE_FARMS_2"; 
			public const string WILD_RICE_FARMS_3 = "ACHIEVEMENTS/USA/NAMES/WILD_RICE_FARMS_3"; 
			public const string WILD_RICE_FARMS_4 = "ACHIEVEMENTS/USA/NAMES/WILD_RICE_FARMS_4"; 
			public const string WILD_RICE_FARMS_5 = "ACHIEVEMENTS/USA/NAMES/WILD_RICE_FARMS_5"; 
		} 

		/// <summary>
		/// Only two keys sit under ACHIEVEMENTS/USA/SECRET/. LOSE_COINS has a counterpart in the
		/// NAMES class, while MONEY has none there.
		/// </summary>
		public static class ACHIEVEMENTS_USA_SECRET
		{ 
			public const string LOSE_COINS = "ACHIEVEMENTS/USA/SECRET/LOSE_COINS"; 
			public const string MONEY = "ACHIEVEMENTS/USA/SECRET/MONEY"; 
		} 

		/// <summary>
		/// Keys under ACHIEVEMENTS/USA/UNLOCKS/. MISSIONS is plural here, whereas NAMES holds
		/// MISSION_1 and MISSION_2. OPEN_RESTAURANT has no plain counterpart in NAMES, which holds
		/// only the NO_INVEST variant.
		/// </summary>
		public static class ACHIEVEMENTS_USA_UNLOCKS
		{ 
			public const string LOSE_COINS = "ACHIEVEMENTS/USA/UNLOCKS/LOSE_COINS"; 
			public const string MISSIONS = "ACHIEVEMENTS/USA/UNLOCKS/MISSIONS"; 
			public const string OPEN_RESTAURANT = "ACHIEVEMENTS/USA/UNLOCKS/OPEN_RESTAURANT"; 
			public const string OPEN_RESTAURANT_NO_INVEST = "ACHIEVEMENTS/USA/UNLOCKS/OPEN_RESTAURANT_NO_INVEST"; 
		} 

		/// <summary>
		/// Four keys under CKG/BONUS/. GLOVES here is a single key, separate from the CKG_GLOVES
		/// class below, whose keys all begin with CKG/GLOVES/ and not CKG/BONUS/.
		/// </summary>
		public static class CKG_BONUS
		{ 
			public const string GLOVES = "CKG/BONUS/GLOVES"; 
			public const string HATS = "CKG/BONUS/HATS"; 
			public const string KNIVES = "CKG/BONUS/KNIVES"; 
			public const string PETS = "CKG/BONUS/PETS"; 
		} 

		/// <summary>
		/// Keys under CKG/COOKBOOK/. Besides one key per entry, the class holds TITLE, DESCRIPTION
		/// and BONUS1 to BONUS3, and none of these five has a matching key in
		/// CKG_COOKBOOK_DESCRIPTION.
		/// </summary>
		public static class CKG_COOKBOOK
		{ 
			public const string ASSASSINS_MEAD = "CKG/COOKBOOK/ASSASSINS_MEAD"; 
			public const string BALDUR_ATE = "CKG/COOKBOOK/BALDUR_ATE"; 
			/// <summary>
			/// BONUS1 to BONUS3 join the number to the stem with no underscore, unlike the numbered
			/// achievement keys. A key formed as stem plus underscore plus number, such as BONUS_1,
			/// would not match them.
			/// </summary>
			public const string BONUS1 = "CKG/COOKBOOK/BONUS1"; 
			public const string BONUS2 = "CKG/COOKBOOK/BONUS2"; 
			public const string BONUS3 = "CKG/COOKBOOK/BONUS3"; 
			public const string CIDER_FELLAS = "CKG/COOKBOOK/CIDER_FELLAS"; 
			public const string COMPANY_OF_WHITE_RUSSIANS = "CKG/COOKBOOK/COMPANY_OF_WHITE_RUSSIANS"; 
			public const string DARK_SHOTS = "CKG/COOKBOOK/DARK_SHOTS"; 
			/// <summary>
			/// DESCRIPTION is itself a key, CKG/COOKBOOK/DESCRIPTION, and the same string is also
			/// the prefix of every key in CKG_COOKBOOK_DESCRIPTION. One path thus serves as both a
			/// term and a group, and a starts-with test against it matches all twenty description
			/// keys as well.
			/// </summary>
			public const string DESCRIPTION = "CKG/COOKBOOK/DESCRIPTION"; 
			public const string DEUSEX_ON_THE_BEACH = "CKG/COOKBOOK/DEUSEX_ON_THE_BEACH"; 
			public const string DRINKING_SIMULATOR = "CKG/COOKBOOK/DRINKING_SIMULATOR"; 
			public const string DRINK_OF_THE_COLOSSUS = "CKG/COOKBOOK/DRINK_OF_THE_COLOSSUS"; 
			public const string FALLSTOUT = "CKG/COOKBOOK/FALLSTOUT"; 
			public const string FINLAND_FANTASY = "CKG/COOKBOOK/FINLAND_FANTASY"; 
			public const string GOD_OF_BAR = "CKG/COOKBOOK/GOD_OF_BAR"; 
			public const string HEAVY_RUM = "CKG/COOKBOOK/HEAVY_RUM"; 
			public const string KVASS_EFFECT = "CKG/COOKBOOK/KVASS_EFFECT"; 
			public const string NEED_FOR_MEAD = "CKG/COOKBOOK/NEED_FOR_MEAD"; 
			public const string PILLARS_COLADA = "CKG/COOKBOOK/PILLARS_COLADA"; 
			public const string SKYRUM = "CKG/COOKBOOK/SKYRUM"; 
			public const string THE_LEGEND_OF_ZEQUILA = "CKG/COOKBOOK/THE_LEGEND_OF_ZEQUILA"; 
			public const string THE_WHEATCHER_WHITE_HUNT = "CKG/COOKBOOK/THE_WHEATCHER_WHITE_HUNT"; 
			public const string TITLE = "CKG/COOKBOOK/TITLE"; 
			public const string TOTALE_WAR = "CKG/COOKBOOK/TOTALE_WAR"; 
			public const string WORLD_OF_RICECRAFT = "CKG/COOKBOOK/WORLD_OF_RICECRAFT"; 
		} 

		/// <summary>
		/// Each of the twenty members shares its name with an entry of CKG_COOKBOOK, and its value
		/// is that entry's value with DESCRIPTION/ inserted after CKG/COOKBOOK/. For example,
		/// CKG_COOKBOOK.SKYRUM is CKG/COOKBOOK/SKYRUM, and its description key here is
		/// CKG/COOKBOOK/DESCRIPTION/SKYRUM. The class name is flattened with an underscore because
		/// CKG_COOKBOOK.DESCRIPTION already names a string constant.
		/// </summary>
		public static class CKG_COOKBOOK_DESCRIPTION
		{ 
			public const string ASSASSINS_MEAD = "CKG/COOKBOOK/DESCRIPTION/ASSASSINS_MEAD"; 
			public const string BALDUR_ATE = "CKG/COOKBOOK/DESCRIPTION/BALDUR_ATE"; 
			public const string CIDER_FELLAS = "CKG/COOKBOOK/DESCRIPTION/CIDER_FELLAS"; 
			public const string COMPANY_OF_WHITE_RUSSIANS = "CKG/COOKBOOK/DESCRIPTION/COMPANY_OF_WHITE_RUSSIANS"; 
			public const string DARK_SHOTS = "CKG/COOKBOOK/DESCRIPTION/DARK_SHOTS"; 
			public const string DEUSEX_ON_THE_BEACH = "CKG/COOKBOOK/DESCRIPTION/DEUSEX_ON_THE_BEACH"; 
			public const string DRINKING_SIMULATOR = "CKG/COOKBOOK/DESCRIPTION/DRINKING_SIMULATOR"; 
			public const string DRINK_OF_THE_COLOSSUS = "CKG/COOKBOOK/DESCRIPTION/DRINK_OF_THE_COLOSSUS"; 
			public const string FALLSTOUT = "CKG/COOKBOOK/DESCRIPTION/FALLSTOUT"; 
			public const string FINLAND_FANTASY = "CKG/COOKBOOK/DESCRIPTION/FINLAND_FANTASY"; 
			public const string GOD_OF_BAR = "CKG/COOKBOOK/DESCRIPTION/GOD_OF_BAR"; 
			public const string HEAVY_RUM = "CKG/COOKBOOK/DESCRIPTION/HEAVY_RUM"; 
			public const string KVASS_EFFECT = "CKG/COOKBOOK/DESCRIPTION/KVASS_EFFECT"; 
			public const string NEED_FOR_MEAD = "CKG/COOKBOOK/DESCRIPTION/NEED_FOR_MEAD"; 
			public const string PILLARS_COLADA = "CKG/COOKBOOK/DESCRIPTION/PILLARS_COLADA"; 
			public const string SKYRUM = "CKG/COOKBOOK/DESCRIPTION/SKYRUM"; 
			public const string THE_LEGEND_OF_ZEQUILA = "CKG/COOKBOOK/DESCRIPTION/THE_LEGEND_OF_ZEQUILA"; 
			public const string THE_WHEATCHER_WHITE_HUNT = "CKG/COOKBOOK/DESCRIPTION/THE_WHEATCHER_WHITE_HUNT"; 
			public const string TOTALE_WAR = "CKG/COOKBOOK/DESCRIPTION/TOTALE_WAR"; 
			public const string WORLD_OF_RICECRAFT = "CKG/COOKBOOK/DESCRIPTION/WORLD_OF_RICECRAFT"; 
		} 

		/// <summary>
		/// Keys under CKG/GLOVES/: TITLE plus twelve entries, each named as a colour followed by a
		/// food.
		/// </summary>
		public static class CKG_GLOVES
		{ 
			public const string BLACK_SAUCE = "CKG/GLOVES/BLACK_SAUCE"; 
			public const string BLUE_LOBSTER = "CKG/GLOVES/BLUE_LOBSTER"; 
			public const string GOLDEN_APPLE = "CKG/GLOVES/GOLDEN_APPLE"; 
			public const string GREEN_SMOOTHIE = "CKG/GLOVES/GREEN_SMOOTHIE"; 
			public const string MINT_MERINGUE = "CKG/GLOVES/MINT_MERINGUE"; 
			public const string ORANGE_JUICE = "CKG/GLOVES/ORANGE_JUICE"; 
			public const string PINK_CREAM = "CKG/GLOVES/PINK_CREAM"; 
			public const string RED_JELLY = "CKG/GLOVES/RED_JELLY"; 
			/// <summary>
			/// TITLE shares its prefix with the twelve entries. Enumerating every key that starts
			/// with CKG/GLOVES/ therefore picks up TITLE and the two section-header keys along with
			/// the entries.
			/// </summary>
			public const string TITLE = "CKG/GLOVES/TITLE"; 
			public const string TURQUOISE_CREME_DE_LA_CREME = "CKG/GLOVES/TURQUOISE_CREME_DE_LA_CREME"; 
			public const string VIOLET_SYRUP = "CKG/GLOVES/VIOLET_SYRUP"; 
			public const string WHITE_SUGAR = "CKG/GLOVES/WHITE_SUGAR"; 
			public const string YELLOW_HONEY = "CKG/GLOVES/YELLOW_HONEY"; 
		} 

		/// <summary>
		/// The underscore in SECTION_HEADER stays inside one path segment. A class name therefore
		/// cannot be turned into its prefix by replacing every underscore with a slash, so read the
		/// prefix from the values.
		/// </summary>
		public static class CKG_GLOVES_SECTION_HEADER
		{ 
			/// <summary>
			/// ACHIEVEMENTS and STARS are plain segment names under CKG/GLOVES/SECTION_HEADER/. A
			/// search for keys beginning with ACHIEVEMENTS/ does not match them, because their
			/// strings begin with CKG/.
			/// </summary>
			public const string ACHIEVEMENTS = "CKG/GLOVES/SECTION_HEADER/ACHIEVEMENTS"; 
			public const string STARS = "CKG/GLOVES/SECTION_HEADER/STARS"; 
		} 

	}
}
