/*
 * Holds compile-time string constants grouped into nested static classes, each value a
 * slash-separated term path such as "GENERAL/CKG_TYPE/HAT". Each nested class name mirrors the
 * shared path prefix of its values, with slashes turned into underscores, so GENERAL_HINT holds
 * the strings that begin "GENERAL/HINT/". Member names copy the last path segment. The classes
 * carry no state and no methods: callers write a qualified name such as ScriptTerms.GENERAL.OK
 * instead of typing the path. Because every member is const, each use is copied into the calling
 * code when it is compiled.
 */
namespace I2.Loc
{
	public static partial class ScriptTerms
	{
		/// <summary>
		/// Every value here starts with "DECORATIONS/USA/" followed by the member's own name. The
		/// compiler checks only that member names are unique within this class, not that a string
		/// matches its name. A mistyped string still compiles, and it yields a different key with
		/// no warning, so a name and its value have to be edited together.
		/// </summary>
		public static class DECORATIONS_USA 
		{//start of DECORATIONS_USA
		   /// <summary>
		   /// A C# identifier cannot start with a digit, so this member takes a leading underscore
		   /// while its string starts with "19TH". The underscore belongs only to the identifier
		   /// and is not part of the term path.
		   /// </summary>
		   public const string _19TH_CENTURY_CINEMATOGRAPH = @"DECORATIONS/USA/19TH_CENTURY_CINEMATOGRAPH";
		   /// <summary>
		   /// The @ verbatim prefix has no effect on these values, since none of the strings
		   /// contains a backslash or a quote. Each one is exactly the characters shown between the
		   /// quotes.
		   /// </summary>
		   public const string AMERICAN_FOOTBALL_BALL = @"DECORATIONS/USA/AMERICAN_FOOTBALL_BALL";
		   public const string AMERICAN_FOOTBALL_CARPET = @"DECORATIONS/USA/AMERICAN_FOOTBALL_CARPET";
		   public const string AMERICAN_FOOTBALL_HELMET = @"DECORATIONS/USA/AMERICAN_FOOTBALL_HELMET";
		   public const string AMERICAN_FOOTBALL_JERSEY = @"DECORATIONS/USA/AMERICAN_FOOTBALL_JERSEY";
		   public const string BIG_APPLE_GRAFFITI = @"DECORATIONS/USA/BIG_APPLE_GRAFFITI";
		   public const string BIRDS_JERSEY = @"DECORATIONS/USA/BIRDS_JERSEY";
		   public const string BLACK_BAYOU_CARPET = @"DECORATIONS/USA/BLACK_BAYOU_CARPET";
		   public const string CEREMONIAL_PIPE = @"DECORATIONS/USA/CEREMONIAL_PIPE";
		   public const string COWBOY_BOOTS = @"DECORATIONS/USA/COWBOY_BOOTS";
		   public const string COWBOY_HAT = @"DECORATIONS/USA/COWBOY_HAT";
		   public const string COWBOY_REVOLVER_BELT = @"DECORATIONS/USA/COWBOY_REVOLVER_BELT";
		   public const string COWHIDE_RUG = @"DECORATIONS/USA/COWHIDE_RUG";
		   public const string FAMOUS_MOVIE_POSTER = @"DECORATIONS/USA/FAMOUS_MOVIE_POSTER";
		   public const string GLORIOUS_BOWL_TABLE = @"DECORATIONS/USA/GLORIOUS_BOWL_TABLE";
		   public const string GOLDEN_MAN_STATUETTE = @"DECORATIONS/USA/GOLDEN_MAN_STATUETTE";
		   public const string GO_FRESH_NEON = @"DECORATIONS/USA/GO_FRESH_NEON";
		   public const string HANDMADE_QUIVER = @"DECORATIONS/USA/HANDMADE_QUIVER";
		   public const string HOLLYWOOD_CLAPPERBOARD = @"DECORATIONS/USA/HOLLYWOOD_CLAPPERBOARD";
		   public const string JAZZY_TABLE = @"DECORATIONS/USA/JAZZY_TABLE";
		   public const string LASSO = @"DECORATIONS/USA/LASSO";
		   public const string LOUIS_TRUMPET = @"DECORATIONS/USA/LOUIS_TRUMPET";
		   public const string MANHATTAN_TABLE = @"DECORATIONS/USA/MANHATTAN_TABLE";
		   public const string MEDITATIVE_AQUARIUM = @"DECORATIONS/USA/MEDITATIVE_AQUARIUM";
		   public const string MENU_BOARD_STAND = @"DECORATIONS/USA/MENU_BOARD_STAND";
		   public const string MINIMALIST_LAMP = @"DECORATIONS/USA/MINIMALIST_LAMP";
		   public const string NATIVE_DRUM = @"DECORATIONS/USA/NATIVE_DRUM";
		   public const string NATIVE_RUG = @"DECORATIONS/USA/NATIVE_RUG";
		   public const string NEWTONS_CRADLE = @"DECORATIONS/USA/NEWTONS_CRADLE";
		   /// <summary>
		   /// The seven PLACE_ members share a word prefix in their names but form no extra path
		   /// level. Their strings sit directly under "DECORATIONS/USA/", like every other member
		   /// of this class.
		   /// </summary>
		   public const string PLACE_ALASKA = @"DECORATIONS/USA/PLACE_ALASKA";
		   public const string PLACE_HAWAII = @"DECORATIONS/USA/PLACE_HAWAII";
		   public const string PLACE_LOS_ANGELES = @"DECORATIONS/USA/PLACE_LOS_ANGELES";
		   public const string PLACE_MIAMI = @"DECORATIONS/USA/PLACE_MIAMI";
		   /// <summary>
		   /// As with every member here, the identifier repeats the final path segment exactly as
		   /// it is written in the string.
		   /// </summary>
		   public const string PLACE_NEW_ORLEAN = @"DECORATIONS/USA/PLACE_NEW_ORLEAN";
		   public const string PLACE_NEW_YORK = @"DECORATIONS/USA/PLACE_NEW_YORK";
		   public const string PLACE_TEXAS = @"DECORATIONS/USA/PLACE_TEXAS";
		   public const string POW_WOW_TABLE = @"DECORATIONS/USA/POW_WOW_TABLE";
		   public const string RED_CARPET = @"DECORATIONS/USA/RED_CARPET";
		   public const string RODEO_TABLE = @"DECORATIONS/USA/RODEO_TABLE";
		   public const string SCOREBOARD = @"DECORATIONS/USA/SCOREBOARD";
		   public const string SMALL_PALM_TREE = @"DECORATIONS/USA/SMALL_PALM_TREE";
		   public const string SOUP_CANS_PAINTING = @"DECORATIONS/USA/SOUP_CANS_PAINTING";
		   public const string TABLE_OF_CALIFORNICATION = @"DECORATIONS/USA/TABLE_OF_CALIFORNICATION";
		   public const string TEACUP_PIG = @"DECORATIONS/USA/TEACUP_PIG";
		   public const string TIPI = @"DECORATIONS/USA/TIPI";
		   public const string TOTEM_POLE = @"DECORATIONS/USA/TOTEM_POLE";
		   public const string VANITY_MIRROR = @"DECORATIONS/USA/VANITY_MIRROR";
		   public const string VINYL_RECORD = @"DECORATIONS/USA/VINYL_RECORD";
		   public const string VOODOO_DRUM = @"DECORATIONS/USA/VOODOO_DRUM";
		   public const string VUVUZELA = @"DECORATIONS/USA/VUVUZELA";
		   public const string WANTED_POSTER = @"DECORATIONS/USA/WANTED_POSTER";
		   public const string WARBONNET = @"DECORATIONS/USA/WARBONNET";
		   public const string WILD_WEST_SADDLE = @"DECORATIONS/USA/WILD_WEST_SADDLE";
		}//end of DECORATIONS_USA
		/// <summary>
		/// Values in this class sit one level below "GENERAL/", for example "GENERAL/OK". Deeper
		/// keys that start with "GENERAL/" live in the GENERAL_CKG_TYPE, GENERAL_HINT,
		/// GENERAL_HUD_INFO and GENERAL_UNLOCK classes. That lets one member name carry different
		/// strings: GENERAL.CLOCHES is "GENERAL/CLOCHES", while GENERAL_HINT.CLOCHES is
		/// "GENERAL/HINT/CLOCHES". Since consts are copied into callers, changing a value here
		/// reaches code in other assemblies only after they are rebuilt.
		/// </summary>
		public static class GENERAL 
		{//start of GENERAL
		   public const string ACHIEVED_AT = @"GENERAL/ACHIEVED_AT";
		   public const string ACHIEVED_BY = @"GENERAL/ACHIEVED_BY";
		   public const string ACHIEVEMENTS = @"GENERAL/ACHIEVEMENTS";
		   public const string ACTIVE = @"GENERAL/ACTIVE";
		   public const string BACK = @"GENERAL/BACK";
		   public const string BONUS = @"GENERAL/BONUS";
		   public const string BUY = @"GENERAL/BUY";
		   public const string BUY_BLENDER = @"GENERAL/BUY_BLENDER";
		   public const string BUY_NOW = @"GENERAL/BUY_NOW";
		   public const string CANCEL = @"GENERAL/CANCEL";
		   public const string CASINO = @"GENERAL/CASINO";
		   public const string CHEFERY_LEVEL = @"GENERAL/CHEFERY_LEVEL";
		   /// <summary>
		   /// CHINA, ITALY and USA appear here as two-segment keys. The same words also serve as a
		   /// path segment in the INVESTMENTS_ classes and as the last segment in
		   /// MENU_SECTION_ACHIEVEMENTS. Each of these is a separate string, so GENERAL.CHINA and
		   /// MENU_SECTION_ACHIEVEMENTS.CHINA never produce the same key.
		   /// </summary>
		   public const string CHINA = @"GENERAL/CHINA";
		   public const string CHOP_VALUE = @"GENERAL/CHOP_VALUE";
		   public const string CLAIM = @"GENERAL/CLAIM";
		   public const string CLAIM_REWARD = @"GENERAL/CLAIM_REWARD";
		   public const string CLOCHE = @"GENERAL/CLOCHE";
		   public const string CLOCHES = @"GENERAL/CLOCHES";
		   public const string COIN = @"GENERAL/COIN";
		   public const string COINS = @"GENERAL/COINS";
		   public const string COINS_BONUS = @"GENERAL/COINS_BONUS";
		   public const string COLLECT = @"GENERAL/COLLECT";
		   public const string CONGRATULATIONS = @"GENERAL/CONGRATULATIONS";
		   /// <summary>
		   /// This is "GENERAL/CONSTANT_INVESTMENT". KITCHEN_UPS_NAMES and KITCHEN_UPS_DESCRIPTIONS
		   /// each declare a member with the same name under their own prefix. That gives three
		   /// distinct keys, and the qualifying class alone decides which one a caller gets.
		   /// </summary>
		   public const string CONSTANT_INVESTMENT = @"GENERAL/CONSTANT_INVESTMENT";
		   public const string CURRENTLY = @"GENERAL/CURRENTLY";
		   /// <summary>
		   /// GENERAL.CURRENT_MISSION gives "GENERAL/CURRENT_MISSION", while
		   /// MISSIONS.CURRENT_MISSION gives "MISSIONS/CURRENT_MISSION". A caller that picks the
		   /// wrong class still compiles but asks for the other key.
		   /// </summary>
		   public const string CURRENT_MISSION = @"GENERAL/CURRENT_MISSION";
		   public const string DAYS_ABBREVIATION = @"GENERAL/DAYS_ABBREVIATION";
		   public const string DECORATIONS = @"GENERAL/DECORATIONS";
		   public const string DONE = @"GENERAL/DONE";
		   public const string DOUBLE = @"GENERAL/DOUBLE";
		   public const string DOUBLE_EVERY_TIME = @"GENERAL/DOUBLE_EVERY_TIME";
		   public const string DOUBLE_FOR_FREE = @"GENERAL/DOUBLE_FOR_FREE";
		   public const string DOUBLE_FOR_STARS = @"GENERAL/DOUBLE_FOR_STARS";
		   public const string EARNINGS = @"GENERAL/EARNINGS";
		   public const string GO = @"GENERAL/GO";
		   public const string GO_TO_STORE = @"GENERAL/GO_TO_STORE";
		   public const string HIDE = @"GENERAL/HIDE";
		   public const string HOLD = @"GENERAL/HOLD";
		   /// <summary>
		   /// The time abbreviation keys come in two sets. Days, hours, minutes and seconds each
		   /// have a plain _ABBREVIATION member, and only minutes and seconds also have a
		   /// _3_LETTERS variant. The variant is a separate key, not a derived form of the plain
		   /// one.
		   /// </summary>
		   public const string HOURS_ABBREVIATION = @"GENERAL/HOURS_ABBREVIATION";
		   public const string IN = @"GENERAL/IN";
		   public const string INFO = @"GENERAL/INFO";
		   public const string INVESTING_STARS = @"GENERAL/INVESTING_STARS";
		   public const string INVESTMENTS = @"GENERAL/INVESTMENTS";
		   public const string INVITE = @"GENERAL/INVITE";
		   public const string ITALY = @"GENERAL/ITALY";
		   public const string LAST_ONE = @"GENERAL/LAST_ONE";
		   /// <summary>
		   /// LEFT and LEFT_2 are two independent keys. The _2 suffix is part of both the member
		   /// name and the string, so nothing links the two values.
		   /// </summary>
		   public const string LEFT = @"GENERAL/LEFT";
		   public const string LEFT_2 = @"GENERAL/LEFT_2";
		   public const string LEVEL = @"GENERAL/LEVEL";
		   public const string LOCKED = @"GENERAL/LOCKED";
		   public const string MAX = @"GENERAL/MAX";
		   public const string MAXED = @"GENERAL/MAXED";
		   public const string MAX_OFFLINE_LEVEL = @"GENERAL/MAX_OFFLINE_LEVEL";
		   public const string MENU = @"GENERAL/MENU";
		   /// <summary>
		   /// MINUTE and MINUTES are separate single-word keys. They are also distinct from
		   /// MINUTES_ABBREVIATION and MINUTES_ABBREVIATION_3_LETTERS below, which makes four
		   /// minute-related strings in this class alone.
		   /// </summary>
		   public const string MINUTE = @"GENERAL/MINUTE";
		   public const string MINUTES = @"GENERAL/MINUTES";
		   public const string MINUTES_ABBREVIATION = @"GENERAL/MINUTES_ABBREVIATION";
		   public const string MINUTES_ABBREVIATION_3_LETTERS = @"GENERAL/MINUTES_ABBREVIATION_3_LETTERS";
		   public const string MORE = @"GENERAL/MORE";
		   public const string NEXT = @"GENERAL/NEXT";
		   public const string NO = @"GENERAL/NO";
		   public const string NOPE = @"GENERAL/NOPE";
		   public const string OFFLINE = @"GENERAL/OFFLINE";
		   public const string OFFLINE_EARNING_LOCKED = @"GENERAL/OFFLINE_EARNING_LOCKED";
		   public const string OFFLINE_INVESTMENTS = @"GENERAL/OFFLINE_INVESTMENTS";
		   public const string OFFLINE_UPGRADE = @"GENERAL/OFFLINE_UPGRADE";
		   /// <summary>
		   /// OK and OKAY are distinct keys ("GENERAL/OK" and "GENERAL/OKAY"). The same holds for
		   /// NO and NOPE and for YES and SURE: near-synonyms here never share a value.
		   /// </summary>
		   public const string OK = @"GENERAL/OK";
		   public const string OKAY = @"GENERAL/OKAY";
		   public const string ONLINE = @"GENERAL/ONLINE";
		   public const string ONLINE_INVESTMENTS = @"GENERAL/ONLINE_INVESTMENTS";
		   public const string OWNED = @"GENERAL/OWNED";
		   public const string PLAY_NOW = @"GENERAL/PLAY_NOW";
		   public const string PRESS = @"GENERAL/PRESS";
		   public const string QUANTITY_ABBREVIATION = @"GENERAL/QUANTITY_ABBREVIATION";
		   public const string RESET = @"GENERAL/RESET";
		   public const string RESTORATION = @"GENERAL/RESTORATION";
		   public const string RETRY = @"GENERAL/RETRY";
		   /// <summary>
		   /// REWARD is a separate key from CLAIM_REWARD above. Likewise
		   /// MICROWAVE_CONGRATULATIONS.CLAIM is separate from GENERAL.CLAIM, because it carries
		   /// its own prefix.
		   /// </summary>
		   public const string REWARD = @"GENERAL/REWARD";
		   public const string SECONDS_ABBREVIATION = @"GENERAL/SECONDS_ABBREVIATION";
		   public const string SECONDS_ABBREVIATION_3_LETTERS = @"GENERAL/SECONDS_ABBREVIATION_3_LETTERS";
		   public const string SERVER_CONNECTION_ERROR_INFO = @"GENERAL/SERVER_CONNECTION_ERROR_INFO";
		   public const string SERVER_CONNECTION_ERROR_TITLE = @"GENERAL/SERVER_CONNECTION_ERROR_TITLE";
		   public const string SHARE = @"GENERAL/SHARE";
		   public const string SHOW = @"GENERAL/SHOW";
		   public const string SKIP = @"GENERAL/SKIP";
		   public const string SKIP_MISSION = @"GENERAL/SKIP_MISSION";
		   public const string SNAP = @"GENERAL/SNAP";
		   public const string STAR = @"GENERAL/STAR";
		   /// <summary>
		   /// STAR and STARS are two keys. GENERAL_HUD_INFO.STARS is a third key,
		   /// "GENERAL/HUD_INFO/STARS", that shares only the member name.
		   /// </summary>
		   public const string STARS = @"GENERAL/STARS";
		   public const string START = @"GENERAL/START";
		   public const string SURE = @"GENERAL/SURE";
		   public const string SWITCH = @"GENERAL/SWITCH";
		   public const string TAP = @"GENERAL/TAP";
		   public const string TAPS = @"GENERAL/TAPS";
		   public const string TAP_REMINDER = @"GENERAL/TAP_REMINDER";
		   public const string THANK_YOU = @"GENERAL/THANK_YOU";
		   public const string THIS_GAME = @"GENERAL/THIS_GAME";
		   public const string TIME = @"GENERAL/TIME";
		   /// <summary>
		   /// TIME, TIMES and TIME_PLAYED are three unrelated strings that share a leading word.
		   /// The suffix is carried into both the identifier and the path.
		   /// </summary>
		   public const string TIMES = @"GENERAL/TIMES";
		   public const string TIME_PLAYED = @"GENERAL/TIME_PLAYED";
		   public const string TIP = @"GENERAL/TIP";
		   public const string TRAVEL_INFO = @"GENERAL/TRAVEL_INFO";
		   public const string UNLOCKED = @"GENERAL/UNLOCKED";
		   public const string UNLOCKED_NEW = @"GENERAL/UNLOCKED_NEW";
		   public const string UNLOCKS_AT = @"GENERAL/UNLOCKS_AT";
		   public const string UNLOCK_NOW = @"GENERAL/UNLOCK_NOW";
		   public const string UPGRADE = @"GENERAL/UPGRADE";
		   public const string UPGRADES = @"GENERAL/UPGRADES";
		   public const string USA = @"GENERAL/USA";
		   public const string VIEW = @"GENERAL/VIEW";
		   public const string WATCH = @"GENERAL/WATCH";
		   public const string YAY = @"GENERAL/YAY";
		   public const string YES = @"GENERAL/YES";
		}//end of GENERAL
		/// <summary>
		/// Values have three segments, "GENERAL/CKG_TYPE/" plus a name. The three RECIPE members
		/// run their words together without underscores, such as RECIPEONLINETOTAL, and the strings
		/// match that spelling exactly.
		/// </summary>
		public static class GENERAL_CKG_TYPE 
		{//start of GENERAL_CKG_TYPE
		   public const string GLOVE = @"GENERAL/CKG_TYPE/GLOVE";
		   public const string HAT = @"GENERAL/CKG_TYPE/HAT";
		   public const string KNIFE = @"GENERAL/CKG_TYPE/KNIFE";
		   public const string PET = @"GENERAL/CKG_TYPE/PET";
		   public const string RECIPEOFFLINE = @"GENERAL/CKG_TYPE/RECIPEOFFLINE";
		   public const string RECIPEONLINE = @"GENERAL/CKG_TYPE/RECIPEONLINE";
		   public const string RECIPEONLINETOTAL = @"GENERAL/CKG_TYPE/RECIPEONLINETOTAL";
		}//end of GENERAL_CKG_TYPE
		/// <summary>
		/// Keys sit under "GENERAL/HINT/". CHEFERY appears as a member name here, in GENERAL_UNLOCK
		/// and in MENU_SECTION_UPGRADES, giving three different strings. RESTORING here is also
		/// unrelated to the RESTORATION members in GENERAL and GENERAL_UNLOCK.
		/// </summary>
		public static class GENERAL_HINT 
		{//start of GENERAL_HINT
		   public const string CHEFERY = @"GENERAL/HINT/CHEFERY";
		   public const string CHEFERY_NO_CHOP = @"GENERAL/HINT/CHEFERY_NO_CHOP";
		   public const string CHOPPING = @"GENERAL/HINT/CHOPPING";
		   public const string CHOPPING_FAST = @"GENERAL/HINT/CHOPPING_FAST";
		   public const string CLOCHES = @"GENERAL/HINT/CLOCHES";
		   public const string GROW_NO_INVESTING = @"GENERAL/HINT/GROW_NO_INVESTING";
		   public const string INVESTING_OFFLINE = @"GENERAL/HINT/INVESTING_OFFLINE";
		   public const string INVESTING_ONLINE = @"GENERAL/HINT/INVESTING_ONLINE";
		   public const string MISSIONS = @"GENERAL/HINT/MISSIONS";
		   public const string OWNING_PETS = @"GENERAL/HINT/OWNING_PETS";
		   public const string PLAYING_COF = @"GENERAL/HINT/PLAYING_COF";
		   public const string RESTORING = @"GENERAL/HINT/RESTORING";
		   public const string SECRET = @"GENERAL/HINT/SECRET";
		   public const string STARTING_DECOR = @"GENERAL/HINT/STARTING_DECOR";
		   public const string TRAVELING = @"GENERAL/HINT/TRAVELING";
		}//end of GENERAL_HINT
		/// <summary>
		/// Keys sit under "GENERAL/HUD_INFO/". Of these four, only STARS shares a name with a
		/// GENERAL member, and the two still resolve to different keys.
		/// </summary>
		public static class GENERAL_HUD_INFO 
		{//start of GENERAL_HUD_INFO
		   public const string INCOME_PER_SEC = @"GENERAL/HUD_INFO/INCOME_PER_SEC";
		   public const string STARS = @"GENERAL/HUD_INFO/STARS";
		   public const string STATEMENT = @"GENERAL/HUD_INFO/STATEMENT";
		   public const string TAP_SPEED = @"GENERAL/HUD_INFO/TAP_SPEED";
		}//end of GENERAL_HUD_INFO
		/// <summary>
		/// Keys sit under "GENERAL/UNLOCK/". RESTORATION and CHEFERY repeat names used elsewhere,
		/// but with this prefix, so GENERAL_UNLOCK.RESTORATION is "GENERAL/UNLOCK/RESTORATION" and
		/// not "GENERAL/RESTORATION".
		/// </summary>
		public static class GENERAL_UNLOCK 
		{//start of GENERAL_UNLOCK
		   public const string BEST_DEAL = @"GENERAL/UNLOCK/BEST_DEAL";
		   public const string CHEFERY = @"GENERAL/UNLOCK/CHEFERY";
		   public const string COOKIES_OF_FORTUNE = @"GENERAL/UNLOCK/COOKIES_OF_FORTUNE";
		   public const string RESTORATION = @"GENERAL/UNLOCK/RESTORATION";
		}//end of GENERAL_UNLOCK
		/// <summary>
		/// This class and INVESTMENTS_ITALY and INVESTMENTS_USA each declare 25 members. Their keys
		/// share the form "INVESTMENTS/&lt;region&gt;/&lt;name&gt;", and the region segment matches
		/// the suffix of the class name.
		/// </summary>
		public static class INVESTMENTS_CHINA 
		{//start of INVESTMENTS_CHINA
		   /// <summary>
		   /// The string starts with the digit 5, so the identifier needs a leading underscore to
		   /// be legal. The value carries no underscore at that position.
		   /// </summary>
		   public const string _5SPICE_POWDER_JARS = @"INVESTMENTS/CHINA/5SPICE_POWDER_JARS";
		   public const string BAIJIU_DISTRIBUTION = @"INVESTMENTS/CHINA/BAIJIU_DISTRIBUTION";
		   public const string CHOPSTICKS_EXPORT = @"INVESTMENTS/CHINA/CHOPSTICKS_EXPORT";
		   public const string CINNAMON_TREES = @"INVESTMENTS/CHINA/CINNAMON_TREES";
		   public const string FISH_SAUCE_MANUFACTURE = @"INVESTMENTS/CHINA/FISH_SAUCE_MANUFACTURE";
		   public const string FORTUNE_COOKIES_MANUFACTURE = @"INVESTMENTS/CHINA/FORTUNE_COOKIES_MANUFACTURE";
		   public const string GINSENG_CULTIVATION = @"INVESTMENTS/CHINA/GINSENG_CULTIVATION";
		   public const string GOJI_BERRIES_PLANTATION = @"INVESTMENTS/CHINA/GOJI_BERRIES_PLANTATION";
		   public const string GREEN_TEA_PLANTATION = @"INVESTMENTS/CHINA/GREEN_TEA_PLANTATION";
		   public const string HOMEMADE_SESAME_PASTE = @"INVESTMENTS/CHINA/HOMEMADE_SESAME_PASTE";
		   public const string KIWI_ICE_CREAMS = @"INVESTMENTS/CHINA/KIWI_ICE_CREAMS";
		   public const string KUMQUAT_JAM = @"INVESTMENTS/CHINA/KUMQUAT_JAM";
		   public const string MANDARIN_TREE_GARDEN = @"INVESTMENTS/CHINA/MANDARIN_TREE_GARDEN";
		   public const string MANTOU_STALLS = @"INVESTMENTS/CHINA/MANTOU_STALLS";
		   public const string MOONCAKE_BAKERY = @"INVESTMENTS/CHINA/MOONCAKE_BAKERY";
		   public const string NAPA_CABBAGE_GREENHOUSE = @"INVESTMENTS/CHINA/NAPA_CABBAGE_GREENHOUSE";
		   /// <summary>
		   /// A hyphen is not allowed in a C# identifier, so the name uses PU_ERH while the string
		   /// keeps "PU-ERH". This is the only member whose name differs from its final segment by
		   /// more than a leading underscore. Searching the code for the key text therefore will
		   /// not find the member name.
		   /// </summary>
		   public const string PU_ERH_TEA_BALLS = @"INVESTMENTS/CHINA/PU-ERH_TEA_BALLS";
		   public const string RICE_PADDIES = @"INVESTMENTS/CHINA/RICE_PADDIES";
		   public const string RICE_PAPER_FACTORY = @"INVESTMENTS/CHINA/RICE_PAPER_FACTORY";
		   public const string SOYBEAN_FARMING = @"INVESTMENTS/CHINA/SOYBEAN_FARMING";
		   public const string SPRING_ROLLS_FACTORY = @"INVESTMENTS/CHINA/SPRING_ROLLS_FACTORY";
		   public const string STARFRUIT_SMOOTHIES = @"INVESTMENTS/CHINA/STARFRUIT_SMOOTHIES";
		   public const string STREET_FOOD_BIKES = @"INVESTMENTS/CHINA/STREET_FOOD_BIKES";
		   public const string TOFU_PRODUCTION = @"INVESTMENTS/CHINA/TOFU_PRODUCTION";
		   public const string WOLFBERRIES_WINE = @"INVESTMENTS/CHINA/WOLFBERRIES_WINE";
		}//end of INVESTMENTS_CHINA
		/// <summary>
		/// Same layout as INVESTMENTS_CHINA, with "ITALY" as the region segment. No member name
		/// here is repeated in either of the other two investment classes.
		/// </summary>
		public static class INVESTMENTS_ITALY 
		{//start of INVESTMENTS_ITALY
		   public const string BAKERS_SHOP = @"INVESTMENTS/ITALY/BAKERS_SHOP";
		   public const string BREADSTICKS_MANUFACTURE = @"INVESTMENTS/ITALY/BREADSTICKS_MANUFACTURE";
		   public const string CANDY_STORE = @"INVESTMENTS/ITALY/CANDY_STORE";
		   public const string CHICKEN_ECOFARM = @"INVESTMENTS/ITALY/CHICKEN_ECOFARM";
		   public const string DAIRY_COOPERATIVE = @"INVESTMENTS/ITALY/DAIRY_COOPERATIVE";
		   public const string DESSERT_PRODUCTION = @"INVESTMENTS/ITALY/DESSERT_PRODUCTION";
		   public const string ESPRESSO_MACHINE = @"INVESTMENTS/ITALY/ESPRESSO_MACHINE";
		   public const string EXTRA_VIRGIN_OLIVE_OIL = @"INVESTMENTS/ITALY/EXTRA_VIRGIN_OLIVE_OIL";
		   public const string FISHER_BOATS = @"INVESTMENTS/ITALY/FISHER_BOATS";
		   public const string HERB_GARDENING = @"INVESTMENTS/ITALY/HERB_GARDENING";
		   public const string HERD_OF_SHEEP = @"INVESTMENTS/ITALY/HERD_OF_SHEEP";
		   public const string ICE_CREAM_PARLOR = @"INVESTMENTS/ITALY/ICE_CREAM_PARLOR";
		   public const string OLIVE_FARM = @"INVESTMENTS/ITALY/OLIVE_FARM";
		   public const string PARMESAN_FACTORY = @"INVESTMENTS/ITALY/PARMESAN_FACTORY";
		   public const string PASTA_PRODUCTION = @"INVESTMENTS/ITALY/PASTA_PRODUCTION";
		   public const string PINK_PIG_FARM = @"INVESTMENTS/ITALY/PINK_PIG_FARM";
		   public const string PIZZA_DOUGH_FACTORY = @"INVESTMENTS/ITALY/PIZZA_DOUGH_FACTORY";
		   public const string PRAWN_FARMING = @"INVESTMENTS/ITALY/PRAWN_FARMING";
		   public const string PROSCIUTTO_MANUFACTURE = @"INVESTMENTS/ITALY/PROSCIUTTO_MANUFACTURE";
		   public const string SPARKLING_WATER = @"INVESTMENTS/ITALY/SPARKLING_WATER";
		   public const string TOMATO_FIELDS = @"INVESTMENTS/ITALY/TOMATO_FIELDS";
		   public const string TORTELLINI_FACTORY = @"INVESTMENTS/ITALY/TORTELLINI_FACTORY";
		   public const string TRUFFLE_COMPANY = @"INVESTMENTS/ITALY/TRUFFLE_COMPANY";
		   public const string VINEYARD_IN_VAL_DORCIA = @"INVESTMENTS/ITALY/VINEYARD_IN_VAL_DORCIA";
		   public const string WHEAT_FARMS = @"INVESTMENTS/ITALY/WHEAT_FARMS";
		}//end of INVESTMENTS_ITALY
		/// <summary>
		/// Same layout with "USA" as the region segment. This is independent of DECORATIONS_USA,
		/// whose keys start with "DECORATIONS/USA/" rather than "INVESTMENTS/USA/".
		/// </summary>
		public static class INVESTMENTS_USA 
		{//start of INVESTMENTS_USA
		   public const string BBQ_SAUCE_MANUFACTURE = @"INVESTMENTS/USA/BBQ_SAUCE_MANUFACTURE";
		   public const string BEAN_GREENHOUSE = @"INVESTMENTS/USA/BEAN_GREENHOUSE";
		   public const string BIG_APPLE_PIE_BAKEHOUSE = @"INVESTMENTS/USA/BIG_APPLE_PIE_BAKEHOUSE";
		   public const string BLUEBERRY_JAM_FACTORY = @"INVESTMENTS/USA/BLUEBERRY_JAM_FACTORY";
		   public const string BROWNIE_BAKERY = @"INVESTMENTS/USA/BROWNIE_BAKERY";
		   public const string CALIFORNIA_ROLL_INC = @"INVESTMENTS/USA/CALIFORNIA_ROLL_INC";
		   public const string CANNABIS_FARM = @"INVESTMENTS/USA/CANNABIS_FARM";
		   public const string CANNED_SOUPS_COMPANY = @"INVESTMENTS/USA/CANNED_SOUPS_COMPANY";
		   public const string CATTLE_FARM = @"INVESTMENTS/USA/CATTLE_FARM";
		   public const string CHEESEBURGER_FRANCHISE = @"INVESTMENTS/USA/CHEESEBURGER_FRANCHISE";
		   public const string CHEFCOLA_COMPANY = @"INVESTMENTS/USA/CHEFCOLA_COMPANY";
		   public const string CORN_FARM = @"INVESTMENTS/USA/CORN_FARM";
		   public const string COTTON_CANDY_STAND = @"INVESTMENTS/USA/COTTON_CANDY_STAND";
		   public const string DEEP_DISH_PIZZERIA = @"INVESTMENTS/USA/DEEP_DISH_PIZZERIA";
		   public const string DONUT_SHOP = @"INVESTMENTS/USA/DONUT_SHOP";
		   public const string HOT_DOG_KINGDOM = @"INVESTMENTS/USA/HOT_DOG_KINGDOM";
		   public const string JAMBALAYA_POT = @"INVESTMENTS/USA/JAMBALAYA_POT";
		   public const string MAPLE_SYRUP_ENTERPRISE = @"INVESTMENTS/USA/MAPLE_SYRUP_ENTERPRISE";
		   public const string OLD_MISSIONARY_VINEYARD = @"INVESTMENTS/USA/OLD_MISSIONARY_VINEYARD";
		   public const string POPCORN_MACHINE = @"INVESTMENTS/USA/POPCORN_MACHINE";
		   public const string SALMON_FISHERY = @"INVESTMENTS/USA/SALMON_FISHERY";
		   public const string SOLAR_FOOD_CART = @"INVESTMENTS/USA/SOLAR_FOOD_CART";
		   public const string SUNFLOWER_GARDEN = @"INVESTMENTS/USA/SUNFLOWER_GARDEN";
		   public const string TACOS_TRUCK = @"INVESTMENTS/USA/TACOS_TRUCK";
		   public const string WILD_RICE_FARMS = @"INVESTMENTS/USA/WILD_RICE_FARMS";
		}//end of INVESTMENTS_USA
		/// <summary>
		/// This class and KITCHEN_UPS_NAMES declare the same 15 member names. Paired values differ
		/// only in the middle segment: KITCHEN_UPS_NAMES.MC_BOOST is "KITCHEN_UPS/NAMES/MC_BOOST",
		/// and this class's MC_BOOST is "KITCHEN_UPS/DESCRIPTIONS/MC_BOOST". Adding or renaming a
		/// member in one class leaves the other without a counterpart unless both are edited.
		/// </summary>
		public static class KITCHEN_UPS_DESCRIPTIONS 
		{//start of KITCHEN_UPS_DESCRIPTIONS
		   /// <summary>
		   /// The five numbered blender members run from 1 to 5 with no 0. The number appears in
		   /// both the identifier and the string.
		   /// </summary>
		   public const string BLENDER_MODEL_1 = @"KITCHEN_UPS/DESCRIPTIONS/BLENDER_MODEL_1";
		   public const string BLENDER_MODEL_2 = @"KITCHEN_UPS/DESCRIPTIONS/BLENDER_MODEL_2";
		   public const string BLENDER_MODEL_3 = @"KITCHEN_UPS/DESCRIPTIONS/BLENDER_MODEL_3";
		   public const string BLENDER_MODEL_4 = @"KITCHEN_UPS/DESCRIPTIONS/BLENDER_MODEL_4";
		   public const string BLENDER_MODEL_5 = @"KITCHEN_UPS/DESCRIPTIONS/BLENDER_MODEL_5";
		   public const string COFFEE_BOOST = @"KITCHEN_UPS/DESCRIPTIONS/COFFEE_BOOST";
		   public const string CONSTANT_INVESTMENT = @"KITCHEN_UPS/DESCRIPTIONS/CONSTANT_INVESTMENT";
		   public const string DEBUG_BOOST = @"KITCHEN_UPS/DESCRIPTIONS/DEBUG_BOOST";
		   public const string DOUBLE_PAYCHECK = @"KITCHEN_UPS/DESCRIPTIONS/DOUBLE_PAYCHECK";
		   public const string DOUBLE_STAR = @"KITCHEN_UPS/DESCRIPTIONS/DOUBLE_STAR";
		   public const string HORN_OF_PLENTY = @"KITCHEN_UPS/DESCRIPTIONS/HORN_OF_PLENTY";
		   public const string MC_BOOST = @"KITCHEN_UPS/DESCRIPTIONS/MC_BOOST";
		   public const string POWER_BLENDER = @"KITCHEN_UPS/DESCRIPTIONS/POWER_BLENDER";
		   public const string SLICE_AND_DICE = @"KITCHEN_UPS/DESCRIPTIONS/SLICE_AND_DICE";
		   public const string VIP_BREAKFAST = @"KITCHEN_UPS/DESCRIPTIONS/VIP_BREAKFAST";
		}//end of KITCHEN_UPS_DESCRIPTIONS
		/// <summary>
		/// This class mirrors KITCHEN_UPS_DESCRIPTIONS member for member, with "NAMES" in place of
		/// "DESCRIPTIONS" as the second path segment.
		/// </summary>
		public static class KITCHEN_UPS_NAMES 
		{//start of KITCHEN_UPS_NAMES
		   public const string BLENDER_MODEL_1 = @"KITCHEN_UPS/NAMES/BLENDER_MODEL_1";
		   public const string BLENDER_MODEL_2 = @"KITCHEN_UPS/NAMES/BLENDER_MODEL_2";
		   public const string BLENDER_MODEL_3 = @"KITCHEN_UPS/NAMES/BLENDER_MODEL_3";
		   public const string BLENDER_MODEL_4 = @"KITCHEN_UPS/NAMES/BLENDER_MODEL_4";
		   public const string BLENDER_MODEL_5 = @"KITCHEN_UPS/NAMES/BLENDER_MODEL_5";
		   public const string COFFEE_BOOST = @"KITCHEN_UPS/NAMES/COFFEE_BOOST";
		   public const string CONSTANT_INVESTMENT = @"KITCHEN_UPS/NAMES/CONSTANT_INVESTMENT";
		   public const string DEBUG_BOOST = @"KITCHEN_UPS/NAMES/DEBUG_BOOST";
		   public const string DOUBLE_PAYCHECK = @"KITCHEN_UPS/NAMES/DOUBLE_PAYCHECK";
		   public const string DOUBLE_STAR = @"KITCHEN_UPS/NAMES/DOUBLE_STAR";
		   public const string HORN_OF_PLENTY = @"KITCHEN_UPS/NAMES/HORN_OF_PLENTY";
		   public const string MC_BOOST = @"KITCHEN_UPS/NAMES/MC_BOOST";
		   public const string POWER_BLENDER = @"KITCHEN_UPS/NAMES/POWER_BLENDER";
		   public const string SLICE_AND_DICE = @"KITCHEN_UPS/NAMES/SLICE_AND_DICE";
		   public const string VIP_BREAKFAST = @"KITCHEN_UPS/NAMES/VIP_BREAKFAST";
		}//end of KITCHEN_UPS_NAMES
		/// <summary>
		/// Keys here have four segments under "MENU/SECTION/ACHIEVEMENTS/". Inside this class the
		/// simple name GENERAL finds this const before the sibling GENERAL class, so code placed in
		/// here would have to write ScriptTerms.GENERAL to reach the class.
		/// </summary>
		public static class MENU_SECTION_ACHIEVEMENTS 
		{//start of MENU_SECTION_ACHIEVEMENTS
		   public const string CHINA = @"MENU/SECTION/ACHIEVEMENTS/CHINA";
		   public const string GENERAL = @"MENU/SECTION/ACHIEVEMENTS/GENERAL";
		   public const string ITALY = @"MENU/SECTION/ACHIEVEMENTS/ITALY";
		   public const string USA = @"MENU/SECTION/ACHIEVEMENTS/USA";
		}//end of MENU_SECTION_ACHIEVEMENTS
		/// <summary>
		/// Keys sit under "MENU/SECTION/UPGRADES/". KITCHEN_UPS here is one key,
		/// "MENU/SECTION/UPGRADES/KITCHEN_UPS", and is not related by code to the KITCHEN_UPS_NAMES
		/// or KITCHEN_UPS_DESCRIPTIONS classes.
		/// </summary>
		public static class MENU_SECTION_UPGRADES 
		{//start of MENU_SECTION_UPGRADES
		   public const string BUSINESS = @"MENU/SECTION/UPGRADES/BUSINESS";
		   public const string CHEFERY = @"MENU/SECTION/UPGRADES/CHEFERY";
		   public const string HELPERS = @"MENU/SECTION/UPGRADES/HELPERS";
		   public const string KITCHEN_UPS = @"MENU/SECTION/UPGRADES/KITCHEN_UPS";
		   public const string STORE = @"MENU/SECTION/UPGRADES/STORE";
		}//end of MENU_SECTION_UPGRADES
		/// <summary>
		/// DESCRIPTION and DESCRIPTION2 are separate keys. The trailing 2 is part of the path, so
		/// neither value is built from the other.
		/// </summary>
		public static class MICROWAVE_CELL 
		{//start of MICROWAVE_CELL
		   public const string BUTTON = @"MICROWAVE/CELL/BUTTON";
		   public const string DESCRIPTION = @"MICROWAVE/CELL/DESCRIPTION";
		   public const string DESCRIPTION2 = @"MICROWAVE/CELL/DESCRIPTION2";
		   public const string TITLE = @"MICROWAVE/CELL/TITLE";
		}//end of MICROWAVE_CELL
		/// <summary>
		/// Keys sit under "MICROWAVE/CONGRATULATIONS/". TITLE and DESCRIPTION also appear in
		/// MICROWAVE_CELL and MICROWAVE_POPUP_ODDS, each with its own prefix.
		/// </summary>
		public static class MICROWAVE_CONGRATULATIONS 
		{//start of MICROWAVE_CONGRATULATIONS
		   public const string CLAIM = @"MICROWAVE/CONGRATULATIONS/CLAIM";
		   public const string DESCRIPTION = @"MICROWAVE/CONGRATULATIONS/DESCRIPTION";
		   public const string TITLE = @"MICROWAVE/CONGRATULATIONS/TITLE";
		}//end of MICROWAVE_CONGRATULATIONS
		/// <summary>
		/// The string of SPIN, "MICROWAVE/POPUP/SPIN", is the leading part of every value in
		/// MICROWAVE_POPUP_SPIN. As constants the four stay unrelated, and a caller gets whichever
		/// one the member it names holds.
		/// </summary>
		public static class MICROWAVE_POPUP 
		{//start of MICROWAVE_POPUP
		   public const string NEXT_IN = @"MICROWAVE/POPUP/NEXT_IN";
		   public const string SPIN = @"MICROWAVE/POPUP/SPIN";
		}//end of MICROWAVE_POPUP
		/// <summary>
		/// Keys have four segments under "MICROWAVE/POPUP/ODDS/". The ODDS member repeats that
		/// segment as its last part, giving "MICROWAVE/POPUP/ODDS/ODDS". ROYALE appears here and in
		/// MICROWAVE_POPUP_SPIN as two different strings.
		/// </summary>
		public static class MICROWAVE_POPUP_ODDS 
		{//start of MICROWAVE_POPUP_ODDS
		   public const string FREE_OR_CHEF = @"MICROWAVE/POPUP/ODDS/FREE_OR_CHEF";
		   public const string INFO = @"MICROWAVE/POPUP/ODDS/INFO";
		   public const string ODDS = @"MICROWAVE/POPUP/ODDS/ODDS";
		   public const string ROYALE = @"MICROWAVE/POPUP/ODDS/ROYALE";
		   public const string TITLE = @"MICROWAVE/POPUP/ODDS/TITLE";
		}//end of MICROWAVE_POPUP_ODDS
		/// <summary>
		/// Keys sit under "MICROWAVE/POPUP/SPIN/". CHEF, FREE and ROYALE are three separate
		/// members, while MICROWAVE_POPUP_ODDS joins two of those words into the single key
		/// FREE_OR_CHEF.
		/// </summary>
		public static class MICROWAVE_POPUP_SPIN 
		{//start of MICROWAVE_POPUP_SPIN
		   public const string CHEF = @"MICROWAVE/POPUP/SPIN/CHEF";
		   public const string FREE = @"MICROWAVE/POPUP/SPIN/FREE";
		   public const string ROYALE = @"MICROWAVE/POPUP/SPIN/ROYALE";
		}//end of MICROWAVE_POPUP_SPIN
		/// <summary>
		/// Only two keys sit under "MISSIONS/". CURRENT_MISSION has a same-named member in GENERAL
		/// whose value uses the "GENERAL/" prefix instead.
		/// </summary>
		public static class MISSIONS 
		{//start of MISSIONS
		   public const string CURRENT_MISSION = @"MISSIONS/CURRENT_MISSION";
		   public const string MISSION_COMPLETED = @"MISSIONS/MISSION_COMPLETED";
		}//end of MISSIONS
	}//end of class
}//end of namespace
