/*
 * Builds the China set of achievements by filling the inherited Achievements collection whenever
 * Build runs. Build calls eleven private creator methods in a fixed order. Each creator constructs
 * one or more achievement objects and adds them. Every object gets hard-coded IDs and thresholds,
 * localized strings read from I2's ScriptLocalization at that moment, the Country.china tag and an
 * icon path. The IDs form one unbroken run from 500 to 657 that follows the order of the calls in
 * Build, and no ID appears twice. The creators share no state besides Achievements and don't use
 * one another's results.
 */
using System.Collections.Generic;
using I2.Loc;

/// <summary>
/// Adds nothing but a Build override and the private creators it calls; the Achievements collection
/// and its Add come from AchievementsModel.
/// </summary>
public class ChinaAchievementSectionModel : AchievementsModel
{
	/// <summary>
	/// Does no setup of its own; every China entry is created inside Build.
	/// </summary>
	public ChinaAchievementSectionModel() { }

	/// <summary>
	/// Each creator's IDs continue where the previous one stops: 500–624, 625–627, 628, 629–633,
	/// 634–643, 644–648, 649–650, 651–653, 654–655, 656, 657. The call order therefore matches the
	/// ID order of the Add calls. The IDs are literals, so moving a call changes only where its
	/// entries are added, not which IDs they carry.
	/// </summary>
	protected override void Build()
	{
		CreateInvestmentAchievements();
		CreateCheferyAchievements();
		CreateOfflineInvestment();
		CreateEveryInvestment();
		CreateMoneyAchievement();
		CreateReinvestmentAchievements();
		CreateMissionsAchievements();
		// This call adds three separate entries of three different classes, not one tiered entry.
		CreateOpenRestaurantAchievements();
		CreateCofAchievement();
		CreatePotsAchievements();
		CreateRestorationPetAchievements();
	}

	/// <summary>
	/// Adds 25 entries of one class, each with five tiers. The blocks differ only in their ID run,
	/// name keys, integer, investment-name key and icon file. The integer counts 0 to 24 in block
	/// order, and block n uses IDs 500+5n through 504+5n. For example, block 3 gives 515–519 and
	/// the last block, 24, ends at 624.
	/// </summary>
	private void CreateInvestmentAchievements()
	{
		// One list object is passed to all 25 constructors, so every investment here gets the tier
		// values 1, 5, 10, 25, 50. Editing this literal changes them for all blocks at once; a
		// block that needs different tiers has to be given its own list.
		List<double> thresholds = new List<double>() { 1, 5, 10, 25, 50 };

		// Argument order for this class: ID list, name list, thresholds, integer, investment-name
		// text, country, then icon path. In every block the three lists hold five entries each,
		// keeping their lengths equal.
		Achievements.Add(new InvestmentAchievement(new List<int>() { 500, 501, 502, 503, 504 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.STREET_FOOD_BIKES_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.STREET_FOOD_BIKES_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.STREET_FOOD_BIKES_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.STREET_FOOD_BIKES_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.STREET_FOOD_BIKES_5
			},
			thresholds,
			0,
			ScriptLocalization.INVESTMENTS_CHINA.STREET_FOOD_BIKES,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_street_food_bikes"));

		// Same shape as the block above, shifted by one: integer 1 and IDs 505–509. The tier name
		// keys share a prefix with suffixes _1 to _5.
		Achievements.Add(new InvestmentAchievement(new List<int>() { 505, 506, 507, 508, 509 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.HOMEMADE_SESAME_PASTE_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.HOMEMADE_SESAME_PASTE_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.HOMEMADE_SESAME_PASTE_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.HOMEMADE_SESAME_PASTE_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.HOMEMADE_SESAME_PASTE_5
			},
			thresholds,
			1,
			ScriptLocalization.INVESTMENTS_CHINA.HOMEMADE_SESAME_PASTE,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_homemade_sesame_paste"));

		// The tier names use the prefix FIVE_SPICE_POWDER_JARS, but the investment-name key is
		// _5SPICE_POWDER_JARS. Keys have to be copied as written rather than built from the tier
		// prefix.
		Achievements.Add(new InvestmentAchievement(new List<int>() { 510, 511, 512, 513, 514 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FIVE_SPICE_POWDER_JARS_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FIVE_SPICE_POWDER_JARS_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FIVE_SPICE_POWDER_JARS_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FIVE_SPICE_POWDER_JARS_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FIVE_SPICE_POWDER_JARS_5
			},
			thresholds,
			2,
			ScriptLocalization.INVESTMENTS_CHINA._5SPICE_POWDER_JARS,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_five_spice_powder_jars"));

		// Here the tier prefix is FISH_SAUCE while the investment-name key is
		// FISH_SAUCE_MANUFACTURE, another case where the two keys differ.
		Achievements.Add(new InvestmentAchievement(new List<int>() { 515, 516, 517, 518, 519 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FISH_SAUCE_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FISH_SAUCE_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FISH_SAUCE_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FISH_SAUCE_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FISH_SAUCE_5
			},
			thresholds,
			3,
			ScriptLocalization.INVESTMENTS_CHINA.FISH_SAUCE_MANUFACTURE,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_fish_sauce"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 520, 521, 522, 523, 524 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MANTOU_STALLS_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MANTOU_STALLS_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MANTOU_STALLS_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MANTOU_STALLS_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MANTOU_STALLS_5
			},
			thresholds,
			4,
			ScriptLocalization.INVESTMENTS_CHINA.MANTOU_STALLS,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_mantou_stalls"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 525, 526, 527, 528, 529 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.KIWI_ICE_CREAMS_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.KIWI_ICE_CREAMS_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.KIWI_ICE_CREAMS_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.KIWI_ICE_CREAMS_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.KIWI_ICE_CREAMS_5
			},
			thresholds,
			5,
			ScriptLocalization.INVESTMENTS_CHINA.KIWI_ICE_CREAMS,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_kiwi_ice_creams"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 530, 531, 532, 533, 534 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.STARFRUIT_SMOOTHIES_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.STARFRUIT_SMOOTHIES_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.STARFRUIT_SMOOTHIES_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.STARFRUIT_SMOOTHIES_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.STARFRUIT_SMOOTHIES_5
			},
			thresholds,
			6,
			ScriptLocalization.INVESTMENTS_CHINA.STARFRUIT_SMOOTHIES,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_starfruit_smoothies"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 535, 536, 537, 538, 539 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.RICE_PADDIES_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.RICE_PADDIES_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.RICE_PADDIES_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.RICE_PADDIES_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.RICE_PADDIES_5
			},
			thresholds,
			7,
			ScriptLocalization.INVESTMENTS_CHINA.RICE_PADDIES,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_rice_paddies"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 540, 541, 542, 543, 544 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GREEN_TEA_PLANTATION_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GREEN_TEA_PLANTATION_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GREEN_TEA_PLANTATION_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GREEN_TEA_PLANTATION_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GREEN_TEA_PLANTATION_5
			},
			thresholds,
			8,
			ScriptLocalization.INVESTMENTS_CHINA.GREEN_TEA_PLANTATION,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_green_tea_plantation"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 545, 546, 547, 548, 549 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CINNAMON_TREES_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CINNAMON_TREES_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CINNAMON_TREES_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CINNAMON_TREES_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CINNAMON_TREES_5
			},
			thresholds,
			9,
			ScriptLocalization.INVESTMENTS_CHINA.CINNAMON_TREES,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_cinnamon_trees"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 550, 551, 552, 553, 554 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.PU_ERH_TEA_BALLS_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.PU_ERH_TEA_BALLS_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.PU_ERH_TEA_BALLS_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.PU_ERH_TEA_BALLS_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.PU_ERH_TEA_BALLS_5
			},
			thresholds,
			10,
			ScriptLocalization.INVESTMENTS_CHINA.PU_ERH_TEA_BALLS,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_pu_erh_tea_balls"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 555, 556, 557, 558, 559 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.BAIJIU_DISTRIBUTION_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.BAIJIU_DISTRIBUTION_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.BAIJIU_DISTRIBUTION_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.BAIJIU_DISTRIBUTION_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.BAIJIU_DISTRIBUTION_5
			},
			thresholds,
			11,
			ScriptLocalization.INVESTMENTS_CHINA.BAIJIU_DISTRIBUTION,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_baijiu_distribution"));

		// Traced from the formula: integer 12 gives 500 + 5 × 12 = 560, the first ID of this
		// block, and 564 is the last.
		Achievements.Add(new InvestmentAchievement(new List<int>() { 560, 561, 562, 563, 564 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.NAPA_CABBAGE_GREENHOUSE_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.NAPA_CABBAGE_GREENHOUSE_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.NAPA_CABBAGE_GREENHOUSE_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.NAPA_CABBAGE_GREENHOUSE_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.NAPA_CABBAGE_GREENHOUSE_5
			},
			thresholds,
			12,
			ScriptLocalization.INVESTMENTS_CHINA.NAPA_CABBAGE_GREENHOUSE,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_napa_cabbage_greenhouse"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 565, 566, 567, 568, 569 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MOONCAKE_BAKERY_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MOONCAKE_BAKERY_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MOONCAKE_BAKERY_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MOONCAKE_BAKERY_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MOONCAKE_BAKERY_5
			},
			thresholds,
			13,
			ScriptLocalization.INVESTMENTS_CHINA.MOONCAKE_BAKERY,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_mooncake_bakery"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 570, 571, 572, 573, 574 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.RICE_PAPER_FACTORY_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.RICE_PAPER_FACTORY_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.RICE_PAPER_FACTORY_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.RICE_PAPER_FACTORY_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.RICE_PAPER_FACTORY_5
			},
			thresholds,
			14,
			ScriptLocalization.INVESTMENTS_CHINA.RICE_PAPER_FACTORY,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_rice_paper_factory"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 575, 576, 577, 578, 579 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MANDARIN_TREE_GARDEN_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MANDARIN_TREE_GARDEN_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MANDARIN_TREE_GARDEN_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MANDARIN_TREE_GARDEN_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MANDARIN_TREE_GARDEN_5
			},
			thresholds,
			15,
			ScriptLocalization.INVESTMENTS_CHINA.MANDARIN_TREE_GARDEN,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_mandarin_tree_garden"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 580, 581, 582, 583, 584 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.KUMQUAT_JAM_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.KUMQUAT_JAM_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.KUMQUAT_JAM_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.KUMQUAT_JAM_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.KUMQUAT_JAM_5
			},
			thresholds,
			16,
			ScriptLocalization.INVESTMENTS_CHINA.KUMQUAT_JAM,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_kumquat_jam"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 585, 586, 587, 588, 589 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.SOYBEAN_FARMING_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.SOYBEAN_FARMING_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.SOYBEAN_FARMING_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.SOYBEAN_FARMING_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.SOYBEAN_FARMING_5
			},
			thresholds,
			17,
			ScriptLocalization.INVESTMENTS_CHINA.SOYBEAN_FARMING,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_soybean_farming"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 590, 591, 592, 593, 594 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.TOFU_PRODUCTION_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.TOFU_PRODUCTION_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.TOFU_PRODUCTION_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.TOFU_PRODUCTION_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.TOFU_PRODUCTION_5
			},
			thresholds,
			18,
			ScriptLocalization.INVESTMENTS_CHINA.TOFU_PRODUCTION,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_tofu_production"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 595, 596, 597, 598, 599 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CHOPSTICKS_EXPORT_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CHOPSTICKS_EXPORT_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CHOPSTICKS_EXPORT_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CHOPSTICKS_EXPORT_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CHOPSTICKS_EXPORT_5
			},
			thresholds,
			19,
			ScriptLocalization.INVESTMENTS_CHINA.CHOPSTICKS_EXPORT,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_chopsticks_export"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 600, 601, 602, 603, 604 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FORTUNE_COOKIES_MANUFACTURE_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FORTUNE_COOKIES_MANUFACTURE_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FORTUNE_COOKIES_MANUFACTURE_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FORTUNE_COOKIES_MANUFACTURE_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.FORTUNE_COOKIES_MANUFACTURE_5
			},
			thresholds,
			20,
			ScriptLocalization.INVESTMENTS_CHINA.FORTUNE_COOKIES_MANUFACTURE,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_fortune_cookies_manufacture"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 605, 606, 607, 608, 609 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.SPRING_ROLLS_FACTORY_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.SPRING_ROLLS_FACTORY_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.SPRING_ROLLS_FACTORY_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.SPRING_ROLLS_FACTORY_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.SPRING_ROLLS_FACTORY_5
			},
			thresholds,
			21,
			ScriptLocalization.INVESTMENTS_CHINA.SPRING_ROLLS_FACTORY,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_spring_rolls_factory"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 610, 611, 612, 613, 614 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GOJI_BERRIES_PLANTATION_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GOJI_BERRIES_PLANTATION_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GOJI_BERRIES_PLANTATION_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GOJI_BERRIES_PLANTATION_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GOJI_BERRIES_PLANTATION_5
			},
			thresholds,
			22,
			ScriptLocalization.INVESTMENTS_CHINA.GOJI_BERRIES_PLANTATION,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_goji_berries_plantation"));

		Achievements.Add(new InvestmentAchievement(new List<int>() { 615, 616, 617, 618, 619 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GINSENG_CULTIVATION_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GINSENG_CULTIVATION_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GINSENG_CULTIVATION_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GINSENG_CULTIVATION_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.GINSENG_CULTIVATION_5
			},
			thresholds,
			23,
			ScriptLocalization.INVESTMENTS_CHINA.GINSENG_CULTIVATION,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_ginseng_cultivation"));

		// Last investment block: integer 24, IDs 620–624. The tier keys use WOLFBERRY_WINE while
		// the investment-name key is WOLFBERRIES_WINE.
		Achievements.Add(new InvestmentAchievement(new List<int>() { 620, 621, 622, 623, 624 },
			new List<string>()
			{
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.WOLFBERRY_WINE_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.WOLFBERRY_WINE_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.WOLFBERRY_WINE_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.WOLFBERRY_WINE_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.WOLFBERRY_WINE_5
			},
			thresholds,
			24,
			ScriptLocalization.INVESTMENTS_CHINA.WOLFBERRIES_WINE,
			Country.china,
			"Menu/Achievements/Icons/China/Investments/achievements_icon_china_wolfberry_wine"));
	}

	/// <summary>
	/// Adds one tiered entry counted on the CheferyLevelUpgrade event, with tiers 19, 47 and 75
	/// under IDs 625, 626 and 627.
	/// </summary>
	private void CreateCheferyAchievements()
	{
		// This class takes the event list first and puts the icon path before the country, the
		// reverse of InvestmentAchievement's last two arguments. Its three ID, threshold and name
		// lists are kept at equal length.
		Achievements.Add(
			new VisibleAchievement(
			new List<InternalEventType>() { InternalEventType.CheferyLevelUpgrade },
			 new List<int>() { 625, 626, 627 },
			 new List<double> { 19, 47, 75 },
			 new List<string>() { ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CHEFERY_1,
				 ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CHEFERY_2,
				 ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CHEFERY_3},
			   ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.CHEFERY_LEVEL,
			   "Menu/Achievements/Icons/China/Other/achievements_icon_china_chefery_lev", Country.china)
			);
	}

	/// <summary>
	/// Adds a single entry with ID 628, the only ID between the chefery tiers and the
	/// every-investment tiers.
	/// </summary>
	private void CreateOfflineInvestment()
	{
		// Takes the ID, the numbers 5 and 25, the name text, the country and the icon path. The 25
		// equals the number of investment blocks created in CreateInvestmentAchievements; how
		// either number is used is up to the constructor.
		Achievements.Add(
			new InvestmentOfflineAchievement(628, 5, 25, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.INVESTMENTS_OFFLINE, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_all_Investments_to_offline")
			);
	}

	/// <summary>
	/// Adds one five-tier entry with IDs 629–633.
	/// </summary>
	private void CreateEveryInvestment()
	{
		// Thresholds 2, 9, 21, 35, 50 rise strictly, and the trailing 25 again equals the count of
		// investment blocks. As with InvestmentAchievement, the ID, name and threshold lists have
		// five entries each.
		Achievements.Add(
			new InvestmentEveryAchievement(new List<int>() { 629, 630, 631, 632, 633 },
				new List<string>() { ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.INVESTMENT_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.INVESTMENT_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.INVESTMENT_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.INVESTMENT_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.INVESTMENT_5 },
				new List<double>() { 2, 9, 21, 35, 50 },
				25, Country.china, "Menu/Achievements/Icons/China/Other/achievements_icon_china_x_of_every_investment")
			);
	}

	/// <summary>
	/// Adds ten separate single-threshold entries rather than one tiered entry. IDs rise by one
	/// from 634 to 643, while thresholds rise strictly from 1314 to 1e22. All ten share the same
	/// unlock key and secret key and differ only in name key and icon.
	/// </summary>
	private void CreateMoneyAchievement()
	{
		// Argument order for this class: ID, threshold, name text, unlock text, secret text,
		// country, then icon path.
		Achievements.Add(
			new MoneyAchievement(634, 1314, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.COINS_1,
				ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_CHINA_SECRET.MONEY, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_1314_coins")
			);
		Achievements.Add(
			new MoneyAchievement(635, 22222, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.COINS_2,
				ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_CHINA_SECRET.MONEY, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_22222_coins")
			);
		Achievements.Add(
			new MoneyAchievement(636, 666666, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.COINS_3,
				ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_CHINA_SECRET.MONEY, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_666666_coins")
			);
		Achievements.Add(
			new MoneyAchievement(637, 5211314, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.COINS_4,
				ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_CHINA_SECRET.MONEY, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_5211314_coins")
			);
		Achievements.Add(
			new MoneyAchievement(638, 88888888, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.COINS_5,
				ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_CHINA_SECRET.MONEY, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_88888888_coins")
			);
		// 555555555555555 is about 5.6e14. That is below 2^53 (about 9.0e15), so as a double it is
		// still an exact whole number.
		Achievements.Add(
			new MoneyAchievement(639, 555555555555555, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.COINS_6,
				ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_CHINA_SECRET.MONEY, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_555555555555555_coins")
			);
		// From here the thresholds are written as double literals. A double holds every whole
		// number exactly only up to 2^53, so 8.888888888888889e+18 is stored as the nearest double
		// rather than an exact integer.
		Achievements.Add(
			new MoneyAchievement(640, 8.888888888888889e+18, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.COINS_7,
				ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_CHINA_SECRET.MONEY, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_8x8_coins")
			);
		// 8.98989898989899e+19 is larger than the biggest ulong (about 1.8e19), so it could not be
		// written as an integer literal.
		Achievements.Add(
			new MoneyAchievement(641, 8.98989898989899e+19, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.COINS_8,
				ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_CHINA_SECRET.MONEY, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_8989898989_coins")
			);
		Achievements.Add(
			new MoneyAchievement(642, 2.6892689268926893e+21, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.COINS_9,
				ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_CHINA_SECRET.MONEY, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_689268_coins")
			);
		// Highest money threshold, 1e22, under ID 643, the last of the ten money entries.
		Achievements.Add(
			new MoneyAchievement(643, 1e+22, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.COINS_10,
				ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.COINS, ScriptLocalization.ACHIEVEMENTS_CHINA_SECRET.MONEY, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_9999999_coins")
			);
	}

	/// <summary>
	/// Adds one five-tier entry counted on the Restoration event, with IDs 644–648.
	/// </summary>
	private void CreateReinvestmentAchievements()
	{
		// Tiers 2, 6, 9, 15 and 24 rise strictly, with five names to match the five IDs. The
		// unlock text comes from the ALL unlock keys, as in the chefery entry.
		Achievements.Add(
			new VisibleAchievement(
				new List<InternalEventType>() { InternalEventType.Restoration },
				new List<int>() { 644, 645, 646, 647, 648 },
				new List<double>() { 2, 6, 9, 15, 24 },
				new List<string> { ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.REINVEST_1,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.REINVEST_2,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.REINVEST_3,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.REINVEST_4,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.REINVEST_5 },
				ScriptLocalization.ACHIEVEMENTS_ALL_UNLOCKS.REINVESTMENT,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_restore_x_times", Country.china)
			);
	}

	/// <summary>
	/// Adds one two-tier entry, IDs 649 and 650, counted on MissionCompleted.
	/// </summary>
	private void CreateMissionsAchievements()
	{
		// Tiers 111 and 333. Unlike chefery and reinvestment, this entry's unlock text comes from
		// the CHINA unlock keys.
		Achievements.Add(
			new VisibleAchievement(
				new List<InternalEventType>() { InternalEventType.MissionCompleted },
				 new List<int>() { 649, 650 },
				 new List<double> { 111, 333 },
				 new List<string>() { ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MISSION_1,
				 ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.MISSION_2},
				   ScriptLocalization.ACHIEVEMENTS_CHINA_UNLOCKS.MISSIONS,
				   "Menu/Achievements/Icons/China/Other/achievements_icon_china_x_missions_completed_in_china", Country.china)
				);
	}

	/// <summary>
	/// Adds three single-ID entries, IDs 651, 652 and 653, each built from its own class.
	/// </summary>
	private void CreateOpenRestaurantAchievements()
	{
		// ID 651 with the number 131. Argument order is ID, number, name text, unlock text,
		// country, then icon path.
		Achievements.Add(
			new OpenRestaurantInRegionNoInvestmentsAchievement(651, 131,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.OPEN_RESTAURANT_NO_INVEST,
				ScriptLocalization.ACHIEVEMENTS_CHINA_UNLOCKS.OPEN_RESTAURANT_NO_INVEST, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_open_restaurant_in_hong_kong_with_no_investments")
			);
		// ID 652 with the numbers 75 and 100. The value 75 is also the top chefery tier set in
		// CreateCheferyAchievements and the number given to the next entry.
		Achievements.Add(
			new CheferyWithoutChopsAchievement(652, 75, 100, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CHEFERY_LEVEL_73_CHOPS, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_reach_chefery_level_75")
			);
		// ID 653 with 75. It is given the same icon path as the entry before it, so both load the
		// same image file.
		Achievements.Add(
			new CheferyCouchPotatoAchievement(653, 75, ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.CHEFERY_LEVEL_73_LAZY, Country.china,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_reach_chefery_level_75")
			);
	}

	/// <summary>
	/// Adds one two-tier entry, IDs 654 and 655, counted on CookiesOfFortunePlay.
	/// </summary>
	private void CreateCofAchievement()
	{
		// Tiers 3 and 6. The unlock text comes from the GENERAL unlock keys, and the icon file
		// name follows a different naming pattern from the other files in the China/Other folder.
		Achievements.Add(
			new VisibleAchievement(
				new List<InternalEventType>() { InternalEventType.CookiesOfFortunePlay },
				 new List<int>() { 654, 655 },
				 new List<double> { 3, 6 },
				 new List<string>() { ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.COOKIES_PLAY_1,
				 ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.COOKIES_PLAY_2},
				   ScriptLocalization.ACHIEVEMENTS_GENERAL_UNLOCKS.COOKIES_PLAY,
				   "Menu/Achievements/Icons/China/Other/menu_achievements_icon_CookiesOfFortuneChina", Country.china)
				);
	}

	/// <summary>
	/// Adds one entry with ID 656, counted on the WhatsCookingPotOpened event.
	/// </summary>
	private void CreatePotsAchievements()
	{
		// This class takes a single ID and a single number (200) instead of lists. It adds a
		// secret text key after the unlock text and takes the icon path before the country.
		Achievements.Add(
			new SecretAchievement(
				new List<InternalEventType>() { InternalEventType.WhatsCookingPotOpened },
				656, 200,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.BOILING_POTS,
				ScriptLocalization.ACHIEVEMENTS_CHINA_UNLOCKS.BOILING_POTS,
				ScriptLocalization.ACHIEVEMENTS_CHINA_SECRET.BOILING_POTS,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_open_boiling_pots", Country.china));
	}

	/// <summary>
	/// Adds the entry with ID 657, the highest ID used in this file.
	/// </summary>
	private void CreateRestorationPetAchievements()
	{
		// ID 657 with the number 306. Argument order is ID, number, name text, unlock text, secret
		// text, icon path, then country; MoneyAchievement puts the country before the icon path.
		Achievements.Add(
			new UnlockRestorationPetAchievement(657, 306,
				ScriptLocalization.ACHIEVEMENTS_CHINA_NAMES.RESTORATION_PET,
				ScriptLocalization.ACHIEVEMENTS_CHINA_UNLOCKS.RESTORATION_PET,
				ScriptLocalization.ACHIEVEMENTS_CHINA_SECRET.RESTORATION_PET,
				"Menu/Achievements/Icons/China/Other/achievements_icon_china_unlock_chinese_restoration_pet",
				Country.china)
			);
	}
}
