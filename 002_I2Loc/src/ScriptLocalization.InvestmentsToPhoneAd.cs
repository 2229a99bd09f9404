/*
 * Maps fixed localization terms to static, read-only string properties, grouped into static
 * classes nested in ScriptLocalization. A caller writes a member such as
 * ScriptLocalization.PHONE_AD.TITLE instead of spelling out the term key by hand. Each getter
 * passes one literal key, plus the same trailing arguments true,0,true,false,null,null, to
 * LocalizationManager.GetTranslation and returns that call's result unchanged. No getter stores
 * anything, so the classes hold no state, every read is a fresh call, and there is no required
 * order of access. A class name is the key's leading segments joined by underscores, and a
 * property name is the key's last segment.
 */
namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
		public static partial class INVESTMENTS_ITALY
		{
			/// <summary>
			/// The getter pattern used throughout: the property has only a get accessor, takes no
			/// input, and builds its key from a string literal, so nothing at run time can change
			/// which term it asks for. The result comes straight back from GetTranslation, and
			/// whatever that call does for an unknown or untranslated term is what the caller sees.
			/// INVESTMENTS_ITALY is declared partial, so C# lets its members be split across
			/// several declarations of the same name inside ScriptLocalization.
			/// </summary>
			public static string DESSERT_PRODUCTION{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/DESSERT_PRODUCTION",true,0,true,false,null,null);} }
			public static string ESPRESSO_MACHINE{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/ESPRESSO_MACHINE",true,0,true,false,null,null);} }
			public static string EXTRA_VIRGIN_OLIVE_OIL{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/EXTRA_VIRGIN_OLIVE_OIL",true,0,true,false,null,null);} }
			public static string FISHER_BOATS{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/FISHER_BOATS",true,0,true,false,null,null);} }
			public static string HERB_GARDENING{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/HERB_GARDENING",true,0,true,false,null,null);} }
			public static string HERD_OF_SHEEP{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/HERD_OF_SHEEP",true,0,true,false,null,null);} }
			public static string ICE_CREAM_PARLOR{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/ICE_CREAM_PARLOR",true,0,true,false,null,null);} }
			public static string OLIVE_FARM{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/OLIVE_FARM",true,0,true,false,null,null);} }
			public static string PARMESAN_FACTORY{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/PARMESAN_FACTORY",true,0,true,false,null,null);} }
			public static string PASTA_PRODUCTION{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/PASTA_PRODUCTION",true,0,true,false,null,null);} }
			public static string PINK_PIG_FARM{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/PINK_PIG_FARM",true,0,true,false,null,null);} }
			public static string PIZZA_DOUGH_FACTORY{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/PIZZA_DOUGH_FACTORY",true,0,true,false,null,null);} }
			public static string PRAWN_FARMING{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/PRAWN_FARMING",true,0,true,false,null,null);} }
			public static string PROSCIUTTO_MANUFACTURE{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/PROSCIUTTO_MANUFACTURE",true,0,true,false,null,null);} }
			public static string SPARKLING_WATER{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/SPARKLING_WATER",true,0,true,false,null,null);} }
			public static string TOMATO_FIELDS{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/TOMATO_FIELDS",true,0,true,false,null,null);} }
			public static string TORTELLINI_FACTORY{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/TORTELLINI_FACTORY",true,0,true,false,null,null);} }
			public static string TRUFFLE_COMPANY{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/TRUFFLE_COMPANY",true,0,true,false,null,null);} }
			public static string VINEYARD_IN_VAL_DORCIA{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/VINEYARD_IN_VAL_DORCIA",true,0,true,false,null,null);} }
			public static string WHEAT_FARMS{ get {return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/WHEAT_FARMS",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// INVESTMENTS_USA is not partial, so every member it has must sit in this one declaration.
		/// Its 25 keys all start with INVESTMENTS/USA/, the same shape as the 20 Italy keys above;
		/// only the country segment differs.
		/// </summary>
		public static class INVESTMENTS_USA
		{
			/// <summary>
			/// The key string, not the property name, decides which term is fetched. Renaming
			/// BBQ_SAUCE_MANUFACTURE would break only callers that use the name, while editing the
			/// literal would point the same property at a different term. Keeping the last key
			/// segment equal to the property name is what makes one derivable from the other.
			/// </summary>
			public static string BBQ_SAUCE_MANUFACTURE{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/BBQ_SAUCE_MANUFACTURE",true,0,true,false,null,null);} }
			public static string BEAN_GREENHOUSE{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/BEAN_GREENHOUSE",true,0,true,false,null,null);} }
			public static string BIG_APPLE_PIE_BAKEHOUSE{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/BIG_APPLE_PIE_BAKEHOUSE",true,0,true,false,null,null);} }
			public static string BLUEBERRY_JAM_FACTORY{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/BLUEBERRY_JAM_FACTORY",true,0,true,false,null,null);} }
			public static string BROWNIE_BAKERY{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/BROWNIE_BAKERY",true,0,true,false,null,null);} }
			public static string CALIFORNIA_ROLL_INC{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/CALIFORNIA_ROLL_INC",true,0,true,false,null,null);} }
			public static string CANNABIS_FARM{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/CANNABIS_FARM",true,0,true,false,null,null);} }
			public static string CANNED_SOUPS_COMPANY{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/CANNED_SOUPS_COMPANY",true,0,true,false,null,null);} }
			public static string CATTLE_FARM{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/CATTLE_FARM",true,0,true,false,null,null);} }
			public static string CHEESEBURGER_FRANCHISE{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/CHEESEBURGER_FRANCHISE",true,0,true,false,null,null);} }
			public static string CHEFCOLA_COMPANY{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/CHEFCOLA_COMPANY",true,0,true,false,null,null);} }
			public static string CORN_FARM{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/CORN_FARM",true,0,true,false,null,null);} }
			public static string COTTON_CANDY_STAND{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/COTTON_CANDY_STAND",true,0,true,false,null,null);} }
			public static string DEEP_DISH_PIZZERIA{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/DEEP_DISH_PIZZERIA",true,0,true,false,null,null);} }
			public static string DONUT_SHOP{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/DONUT_SHOP",true,0,true,false,null,null);} }
			public static string HOT_DOG_KINGDOM{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/HOT_DOG_KINGDOM",true,0,true,false,null,null);} }
			public static string JAMBALAYA_POT{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/JAMBALAYA_POT",true,0,true,false,null,null);} }
			public static string MAPLE_SYRUP_ENTERPRISE{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/MAPLE_SYRUP_ENTERPRISE",true,0,true,false,null,null);} }
			public static string OLD_MISSIONARY_VINEYARD{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/OLD_MISSIONARY_VINEYARD",true,0,true,false,null,null);} }
			public static string POPCORN_MACHINE{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/POPCORN_MACHINE",true,0,true,false,null,null);} }
			public static string SALMON_FISHERY{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/SALMON_FISHERY",true,0,true,false,null,null);} }
			public static string SOLAR_FOOD_CART{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/SOLAR_FOOD_CART",true,0,true,false,null,null);} }
			public static string SUNFLOWER_GARDEN{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/SUNFLOWER_GARDEN",true,0,true,false,null,null);} }
			public static string TACOS_TRUCK{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/TACOS_TRUCK",true,0,true,false,null,null);} }
			public static string WILD_RICE_FARMS{ get {return LocalizationManager.GetTranslation("INVESTMENTS/USA/WILD_RICE_FARMS",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// The class name joins the segments KITCHEN_UPS and DESCRIPTIONS with an underscore, so an
		/// underscore inside a segment and one between segments look the same. Going from class
		/// name back to key is therefore ambiguous, and the literal in each getter is the only
		/// reliable source. For example, KITCHEN_UPS_DESCRIPTIONS.COFFEE_BOOST reads
		/// "KITCHEN_UPS/DESCRIPTIONS/COFFEE_BOOST", not "KITCHEN/UPS/DESCRIPTIONS/COFFEE_BOOST".
		/// </summary>
		public static class KITCHEN_UPS_DESCRIPTIONS
		{
			/// <summary>
			/// BLENDER_MODEL_1 through BLENDER_MODEL_5 carry their number inside a name that starts
			/// with a letter, so no leading underscore is needed. Their keys end in the same text,
			/// e.g. ".../BLENDER_MODEL_3".
			/// </summary>
			public static string BLENDER_MODEL_1{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/BLENDER_MODEL_1",true,0,true,false,null,null);} }
			public static string BLENDER_MODEL_2{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/BLENDER_MODEL_2",true,0,true,false,null,null);} }
			public static string BLENDER_MODEL_3{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/BLENDER_MODEL_3",true,0,true,false,null,null);} }
			public static string BLENDER_MODEL_4{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/BLENDER_MODEL_4",true,0,true,false,null,null);} }
			public static string BLENDER_MODEL_5{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/BLENDER_MODEL_5",true,0,true,false,null,null);} }
			public static string COFFEE_BOOST{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/COFFEE_BOOST",true,0,true,false,null,null);} }
			public static string CONSTANT_INVESTMENT{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/CONSTANT_INVESTMENT",true,0,true,false,null,null);} }
			public static string DEBUG_BOOST{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/DEBUG_BOOST",true,0,true,false,null,null);} }
			public static string DOUBLE_PAYCHECK{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/DOUBLE_PAYCHECK",true,0,true,false,null,null);} }
			public static string DOUBLE_STAR{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/DOUBLE_STAR",true,0,true,false,null,null);} }
			public static string HORN_OF_PLENTY{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/HORN_OF_PLENTY",true,0,true,false,null,null);} }
			public static string MC_BOOST{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/MC_BOOST",true,0,true,false,null,null);} }
			public static string POWER_BLENDER{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/POWER_BLENDER",true,0,true,false,null,null);} }
			public static string SLICE_AND_DICE{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/SLICE_AND_DICE",true,0,true,false,null,null);} }
			public static string VIP_BREAKFAST{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/DESCRIPTIONS/VIP_BREAKFAST",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// KITCHEN_UPS_NAMES holds the same 15 property names as KITCHEN_UPS_DESCRIPTIONS. The keys
		/// differ only in the NAMES or DESCRIPTIONS segment, so a name and its description pair up
		/// by property name. Adding an entry to one class without the other leaves that pairing
		/// incomplete.
		/// </summary>
		public static class KITCHEN_UPS_NAMES
		{
			public static string BLENDER_MODEL_1{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/BLENDER_MODEL_1",true,0,true,false,null,null);} }
			public static string BLENDER_MODEL_2{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/BLENDER_MODEL_2",true,0,true,false,null,null);} }
			public static string BLENDER_MODEL_3{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/BLENDER_MODEL_3",true,0,true,false,null,null);} }
			public static string BLENDER_MODEL_4{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/BLENDER_MODEL_4",true,0,true,false,null,null);} }
			public static string BLENDER_MODEL_5{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/BLENDER_MODEL_5",true,0,true,false,null,null);} }
			public static string COFFEE_BOOST{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/COFFEE_BOOST",true,0,true,false,null,null);} }
			public static string CONSTANT_INVESTMENT{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/CONSTANT_INVESTMENT",true,0,true,false,null,null);} }
			public static string DEBUG_BOOST{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/DEBUG_BOOST",true,0,true,false,null,null);} }
			public static string DOUBLE_PAYCHECK{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/DOUBLE_PAYCHECK",true,0,true,false,null,null);} }
			public static string DOUBLE_STAR{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/DOUBLE_STAR",true,0,true,false,null,null);} }
			public static string HORN_OF_PLENTY{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/HORN_OF_PLENTY",true,0,true,false,null,null);} }
			public static string MC_BOOST{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/MC_BOOST",true,0,true,false,null,null);} }
			public static string POWER_BLENDER{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/POWER_BLENDER",true,0,true,false,null,null);} }
			public static string SLICE_AND_DICE{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/SLICE_AND_DICE",true,0,true,false,null,null);} }
			public static string VIP_BREAKFAST{ get {return LocalizationManager.GetTranslation("KITCHEN_UPS/NAMES/VIP_BREAKFAST",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// Three key segments, MENU, SECTION and ACHIEVEMENTS, collapse into one class name here.
		/// The four members cover the CHINA, GENERAL, ITALY and USA terms, each keyed as
		/// "MENU/SECTION/ACHIEVEMENTS/&lt;member name&gt;".
		/// </summary>
		public static class MENU_SECTION_ACHIEVEMENTS
		{
			public static string CHINA{ get {return LocalizationManager.GetTranslation("MENU/SECTION/ACHIEVEMENTS/CHINA",true,0,true,false,null,null);} }
			public static string GENERAL{ get {return LocalizationManager.GetTranslation("MENU/SECTION/ACHIEVEMENTS/GENERAL",true,0,true,false,null,null);} }
			public static string ITALY{ get {return LocalizationManager.GetTranslation("MENU/SECTION/ACHIEVEMENTS/ITALY",true,0,true,false,null,null);} }
			public static string USA{ get {return LocalizationManager.GetTranslation("MENU/SECTION/ACHIEVEMENTS/USA",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// MENU_SECTION_UPGRADES has five members. KITCHEN_UPS here is a plain final segment, keyed
		/// "MENU/SECTION/UPGRADES/KITCHEN_UPS". It has no link in code to the KITCHEN_UPS_NAMES or
		/// KITCHEN_UPS_DESCRIPTIONS classes; only the text is shared.
		/// </summary>
		public static class MENU_SECTION_UPGRADES
		{
			public static string BUSINESS{ get {return LocalizationManager.GetTranslation("MENU/SECTION/UPGRADES/BUSINESS",true,0,true,false,null,null);} }
			public static string CHEFERY{ get {return LocalizationManager.GetTranslation("MENU/SECTION/UPGRADES/CHEFERY",true,0,true,false,null,null);} }
			public static string HELPERS{ get {return LocalizationManager.GetTranslation("MENU/SECTION/UPGRADES/HELPERS",true,0,true,false,null,null);} }
			public static string KITCHEN_UPS{ get {return LocalizationManager.GetTranslation("MENU/SECTION/UPGRADES/KITCHEN_UPS",true,0,true,false,null,null);} }
			public static string STORE{ get {return LocalizationManager.GetTranslation("MENU/SECTION/UPGRADES/STORE",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// Each MICROWAVE_* class covers one deeper prefix under MICROWAVE/. This one reads four
		/// terms under "MICROWAVE/CELL/", including the two separate keys DESCRIPTION and
		/// DESCRIPTION2.
		/// </summary>
		public static class MICROWAVE_CELL
		{
			public static string BUTTON{ get {return LocalizationManager.GetTranslation("MICROWAVE/CELL/BUTTON",true,0,true,false,null,null);} }
			public static string DESCRIPTION{ get {return LocalizationManager.GetTranslation("MICROWAVE/CELL/DESCRIPTION",true,0,true,false,null,null);} }
			public static string DESCRIPTION2{ get {return LocalizationManager.GetTranslation("MICROWAVE/CELL/DESCRIPTION2",true,0,true,false,null,null);} }
			public static string TITLE{ get {return LocalizationManager.GetTranslation("MICROWAVE/CELL/TITLE",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// The three CONGRATULATIONS terms sit under "MICROWAVE/CONGRATULATIONS/". Their member
		/// names TITLE and DESCRIPTION match members of other classes, and the enclosing class
		/// keeps them apart.
		/// </summary>
		public static class MICROWAVE_CONGRATULATIONS
		{
			public static string CLAIM{ get {return LocalizationManager.GetTranslation("MICROWAVE/CONGRATULATIONS/CLAIM",true,0,true,false,null,null);} }
			public static string DESCRIPTION{ get {return LocalizationManager.GetTranslation("MICROWAVE/CONGRATULATIONS/DESCRIPTION",true,0,true,false,null,null);} }
			public static string TITLE{ get {return LocalizationManager.GetTranslation("MICROWAVE/CONGRATULATIONS/TITLE",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// MICROWAVE_POPUP.SPIN reads the term "MICROWAVE/POPUP/SPIN", while MICROWAVE_POPUP_SPIN
		/// reads terms whose keys begin with that same text plus a slash. One path is used here
		/// both as a complete key and as a prefix of other keys.
		/// </summary>
		public static class MICROWAVE_POPUP
		{
			public static string NEXT_IN{ get {return LocalizationManager.GetTranslation("MICROWAVE/POPUP/NEXT_IN",true,0,true,false,null,null);} }
			/// <summary>
			/// The key is exactly "MICROWAVE/POPUP/SPIN" with no trailing segment. It is a
			/// different term from any member of MICROWAVE_POPUP_SPIN, even though the class name
			/// MICROWAVE_POPUP_SPIN is built from the same three segments.
			/// </summary>
			public static string SPIN{ get {return LocalizationManager.GetTranslation("MICROWAVE/POPUP/SPIN",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// The class name comes from the prefix MICROWAVE/POPUP/ODDS, and one member is also called
		/// ODDS. So MICROWAVE_POPUP_ODDS.ODDS reads "MICROWAVE/POPUP/ODDS/ODDS", with the segment
		/// repeated on purpose rather than by a slip.
		/// </summary>
		public static class MICROWAVE_POPUP_ODDS
		{
			public static string FREE_OR_CHEF{ get {return LocalizationManager.GetTranslation("MICROWAVE/POPUP/ODDS/FREE_OR_CHEF",true,0,true,false,null,null);} }
			public static string INFO{ get {return LocalizationManager.GetTranslation("MICROWAVE/POPUP/ODDS/INFO",true,0,true,false,null,null);} }
			/// <summary>
			/// The key repeats ODDS because the property name is appended to the class prefix, just
			/// as for every other member.
			/// </summary>
			public static string ODDS{ get {return LocalizationManager.GetTranslation("MICROWAVE/POPUP/ODDS/ODDS",true,0,true,false,null,null);} }
			public static string ROYALE{ get {return LocalizationManager.GetTranslation("MICROWAVE/POPUP/ODDS/ROYALE",true,0,true,false,null,null);} }
			public static string TITLE{ get {return LocalizationManager.GetTranslation("MICROWAVE/POPUP/ODDS/TITLE",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// The three spin terms are CHEF, FREE and ROYALE. ROYALE also appears in
		/// MICROWAVE_POPUP_ODDS, but the two keys differ in their third segment, SPIN versus ODDS.
		/// </summary>
		public static class MICROWAVE_POPUP_SPIN
		{
			public static string CHEF{ get {return LocalizationManager.GetTranslation("MICROWAVE/POPUP/SPIN/CHEF",true,0,true,false,null,null);} }
			public static string FREE{ get {return LocalizationManager.GetTranslation("MICROWAVE/POPUP/SPIN/FREE",true,0,true,false,null,null);} }
			public static string ROYALE{ get {return LocalizationManager.GetTranslation("MICROWAVE/POPUP/SPIN/ROYALE",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// These keys have only two segments, "MISSIONS/&lt;member name&gt;". That is why the class
		/// name is the single word MISSIONS, while deeper mission terms live in the MISSIONS_*
		/// classes below.
		/// </summary>
		public static class MISSIONS
		{
			public static string CURRENT_MISSION{ get {return LocalizationManager.GetTranslation("MISSIONS/CURRENT_MISSION",true,0,true,false,null,null);} }
			public static string MISSION_COMPLETED{ get {return LocalizationManager.GetTranslation("MISSIONS/MISSION_COMPLETED",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// The 11 members here and the 9 in MISSIONS_HUD_INFOS do not match one to one. The common
		/// names keep the same spelling, so a term in one class can be paired with its counterpart
		/// by property name wherever both exist.
		/// </summary>
		public static class MISSIONS_DESCRIPTIONS
		{
			public static string BUY_INVESTMENTS{ get {return LocalizationManager.GetTranslation("MISSIONS/DESCRIPTIONS/BUY_INVESTMENTS",true,0,true,false,null,null);} }
			/// <summary>
			/// BUY_INVESTMENTS_OFFLINE appears only in MISSIONS_DESCRIPTIONS. MISSIONS_HUD_INFOS
			/// has no member by this name, so there is no HUD counterpart to pair it with.
			/// </summary>
			public static string BUY_INVESTMENTS_OFFLINE{ get {return LocalizationManager.GetTranslation("MISSIONS/DESCRIPTIONS/BUY_INVESTMENTS_OFFLINE",true,0,true,false,null,null);} }
			public static string CHOP{ get {return LocalizationManager.GetTranslation("MISSIONS/DESCRIPTIONS/CHOP",true,0,true,false,null,null);} }
			public static string OBTAIN_STARS{ get {return LocalizationManager.GetTranslation("MISSIONS/DESCRIPTIONS/OBTAIN_STARS",true,0,true,false,null,null);} }
			public static string OPEN_PLATTERS{ get {return LocalizationManager.GetTranslation("MISSIONS/DESCRIPTIONS/OPEN_PLATTERS",true,0,true,false,null,null);} }
			public static string OWN_INVESTMENTS{ get {return LocalizationManager.GetTranslation("MISSIONS/DESCRIPTIONS/OWN_INVESTMENTS",true,0,true,false,null,null);} }
			public static string RAISE_CHEFERY_LEVEL{ get {return LocalizationManager.GetTranslation("MISSIONS/DESCRIPTIONS/RAISE_CHEFERY_LEVEL",true,0,true,false,null,null);} }
			/// <summary>
			/// REACH likewise exists only in MISSIONS_DESCRIPTIONS and has no matching member in
			/// MISSIONS_HUD_INFOS.
			/// </summary>
			public static string REACH{ get {return LocalizationManager.GetTranslation("MISSIONS/DESCRIPTIONS/REACH",true,0,true,false,null,null);} }
			public static string RESTORE{ get {return LocalizationManager.GetTranslation("MISSIONS/DESCRIPTIONS/RESTORE",true,0,true,false,null,null);} }
			public static string TAP{ get {return LocalizationManager.GetTranslation("MISSIONS/DESCRIPTIONS/TAP",true,0,true,false,null,null);} }
			public static string TRAVEL{ get {return LocalizationManager.GetTranslation("MISSIONS/DESCRIPTIONS/TRAVEL",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// HUD_INFOS is one key segment that contains an underscore, keyed as
		/// "MISSIONS/HUD_INFOS/&lt;member name&gt;". This is another case where the class name
		/// alone cannot tell you where the slashes fall.
		/// </summary>
		public static class MISSIONS_HUD_INFOS
		{
			public static string BUY_INVESTMENTS{ get {return LocalizationManager.GetTranslation("MISSIONS/HUD_INFOS/BUY_INVESTMENTS",true,0,true,false,null,null);} }
			public static string CHOP{ get {return LocalizationManager.GetTranslation("MISSIONS/HUD_INFOS/CHOP",true,0,true,false,null,null);} }
			public static string OBTAIN_STARS{ get {return LocalizationManager.GetTranslation("MISSIONS/HUD_INFOS/OBTAIN_STARS",true,0,true,false,null,null);} }
			public static string OPEN_PLATTERS{ get {return LocalizationManager.GetTranslation("MISSIONS/HUD_INFOS/OPEN_PLATTERS",true,0,true,false,null,null);} }
			public static string OWN_INVESTMENTS{ get {return LocalizationManager.GetTranslation("MISSIONS/HUD_INFOS/OWN_INVESTMENTS",true,0,true,false,null,null);} }
			public static string RAISE_CHEFERY_LEVEL{ get {return LocalizationManager.GetTranslation("MISSIONS/HUD_INFOS/RAISE_CHEFERY_LEVEL",true,0,true,false,null,null);} }
			public static string RESTORE{ get {return LocalizationManager.GetTranslation("MISSIONS/HUD_INFOS/RESTORE",true,0,true,false,null,null);} }
			public static string TAP{ get {return LocalizationManager.GetTranslation("MISSIONS/HUD_INFOS/TAP",true,0,true,false,null,null);} }
			public static string TRAVEL{ get {return LocalizationManager.GetTranslation("MISSIONS/HUD_INFOS/TRAVEL",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// The five popup terms live under "MISSIONS/POPUP/". The SKIP_LOCKED_INFO and
		/// SKIP_UNLOCKED_INFO pair are separate terms; nothing here picks between them.
		/// </summary>
		public static class MISSIONS_POPUP
		{
			public static string REMAINING_SKIPS{ get {return LocalizationManager.GetTranslation("MISSIONS/POPUP/REMAINING_SKIPS",true,0,true,false,null,null);} }
			public static string SKIP{ get {return LocalizationManager.GetTranslation("MISSIONS/POPUP/SKIP",true,0,true,false,null,null);} }
			public static string SKIP_LOCKED_INFO{ get {return LocalizationManager.GetTranslation("MISSIONS/POPUP/SKIP_LOCKED_INFO",true,0,true,false,null,null);} }
			public static string SKIP_UNLOCKED_INFO{ get {return LocalizationManager.GetTranslation("MISSIONS/POPUP/SKIP_UNLOCKED_INFO",true,0,true,false,null,null);} }
			public static string SKIP_UNLOCKED_TITLE{ get {return LocalizationManager.GetTranslation("MISSIONS/POPUP/SKIP_UNLOCKED_TITLE",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// The six members form three TITLE and MESSAGE pairs, for COOKIES_OF_FORTUNE, MICROWAVE
		/// and OFFLINE_INCOME. Each pair shares its prefix within the final key segment, e.g.
		/// "NOTIFICATIONS/MICROWAVE_TITLE" and "NOTIFICATIONS/MICROWAVE_MESSAGE".
		/// </summary>
		public static class NOTIFICATIONS
		{
			public static string COOKIES_OF_FORTUNE_MESSAGE{ get {return LocalizationManager.GetTranslation("NOTIFICATIONS/COOKIES_OF_FORTUNE_MESSAGE",true,0,true,false,null,null);} }
			public static string COOKIES_OF_FORTUNE_TITLE{ get {return LocalizationManager.GetTranslation("NOTIFICATIONS/COOKIES_OF_FORTUNE_TITLE",true,0,true,false,null,null);} }
			public static string MICROWAVE_MESSAGE{ get {return LocalizationManager.GetTranslation("NOTIFICATIONS/MICROWAVE_MESSAGE",true,0,true,false,null,null);} }
			public static string MICROWAVE_TITLE{ get {return LocalizationManager.GetTranslation("NOTIFICATIONS/MICROWAVE_TITLE",true,0,true,false,null,null);} }
			public static string OFFLINE_INCOME_MESSAGE{ get {return LocalizationManager.GetTranslation("NOTIFICATIONS/OFFLINE_INCOME_MESSAGE",true,0,true,false,null,null);} }
			public static string OFFLINE_INCOME_TITLE{ get {return LocalizationManager.GetTranslation("NOTIFICATIONS/OFFLINE_INCOME_TITLE",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// PHONE reads two-segment keys such as "PHONE/CALLING". Terms under the longer PHONE/AD/
		/// prefix belong to PHONE_AD and the PHONE_AD_* classes instead.
		/// </summary>
		public static class PHONE
		{
			public static string CALLING{ get {return LocalizationManager.GetTranslation("PHONE/CALLING",true,0,true,false,null,null);} }
			public static string REWARD_LABEL{ get {return LocalizationManager.GetTranslation("PHONE/REWARD_LABEL",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// Three terms under "PHONE/AD/". TITLE here is a different key from the TITLE members of
		/// the MICROWAVE classes, since the class prefix is part of each literal.
		/// </summary>
		public static class PHONE_AD
		{
			public static string BADGE_INFO{ get {return LocalizationManager.GetTranslation("PHONE/AD/BADGE_INFO",true,0,true,false,null,null);} }
			public static string EVENT_NAME{ get {return LocalizationManager.GetTranslation("PHONE/AD/EVENT_NAME",true,0,true,false,null,null);} }
			public static string TITLE{ get {return LocalizationManager.GetTranslation("PHONE/AD/TITLE",true,0,true,false,null,null);} }
		}
		/// <summary>
		/// The eight members _1 to _8 map to keys ending in "/1" to "/8" under
		/// "PHONE/AD/CALLER/CHINA/DESCRIPTION". No array or indexer exists, so choosing one of them
		/// by number means naming the matching property.
		/// </summary>
		public static class PHONE_AD_CALLER_CHINA_DESCRIPTION
		{
			/// <summary>
			/// The underscore is there because a C# identifier cannot start with a digit; it is not
			/// part of the key. _1 reads "PHONE/AD/CALLER/CHINA/DESCRIPTION/1", and the same rule
			/// gives _2 through _8.
			/// </summary>
			public static string _1{ get {return LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/DESCRIPTION/1",true,0,true,false,null,null);} }
			public static string _2{ get {return LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/DESCRIPTION/2",true,0,true,false,null,null);} }
			public static string _3{ get {return LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/DESCRIPTION/3",true,0,true,false,null,null);} }
			public static string _4{ get {return LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/DESCRIPTION/4",true,0,true,false,null,null);} }
			public static string _5{ get {return LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/DESCRIPTION/5",true,0,true,false,null,null);} }
			public static string _6{ get {return LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/DESCRIPTION/6",true,0,true,false,null,null);} }
			public static string _7{ get {return LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/DESCRIPTION/7",true,0,true,false,null,null);} }
			public static string _8{ get {return LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/DESCRIPTION/8",true,0,true,false,null,null);} }
		}
		public static partial class PHONE_AD_CALLER_CHINA_NAME
		{
			/// <summary>
			/// PHONE_AD_CALLER_CHINA_NAME is partial and declares _1 to _3 here, keyed
			/// "PHONE/AD/CALLER/CHINA/NAME/1" to ".../3" with the same underscore rule as the
			/// description members. The description class declares eight numbered members, so a
			/// given number does not have both a name and a description property in these
			/// declarations.
			/// </summary>
			public static string _1{ get {return LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/NAME/1",true,0,true,false,null,null);} }
			public static string _2{ get {return LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/NAME/2",true,0,true,false,null,null);} }
			public static string _3{ get {return LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/NAME/3",true,0,true,false,null,null);} }
		}
	}
}
