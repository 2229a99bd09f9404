/*
 * Defines string constants, each a slash-separated key such as "DECORATIONS/CHINA/TEA_SET",
 * grouped into nested static classes by key prefix. Nothing here runs, because the classes hold
 * only const fields. Callers name a key through a checked identifier instead of retyping the
 * literal. A class name is the key's prefix with each slash written as an underscore. A constant
 * name is usually the final segment, so a key and its identifier are easy to match when adding or
 * searching entries.
 */
namespace I2.Loc
{
    public static partial class ScriptTerms
    {
        /// <summary>
        /// Keys under COMMENTARY/INVESTMENTS/ITALY, 25 in all. Members here and in every class of
        /// this file are in ordinal order of their names, which has no effect on the compiled
        /// result but makes duplicates easy to spot when inserting a key; a duplicate identifier
        /// fails to compile, while two identifiers sharing one value compile silently.
        /// </summary>
        public static class COMMENTARY_INVESTMENTS_ITALY
        {
            /// <summary>
            /// Each value repeats its constant name as the last segment, so BAKERS_SHOP maps to
            /// "COMMENTARY/INVESTMENTS/ITALY/BAKERS_SHOP"; renaming the identifier alone leaves the
            /// key unchanged, while editing the string changes which key every caller passes.
            /// </summary>
            public const string BAKERS_SHOP = "COMMENTARY/INVESTMENTS/ITALY/BAKERS_SHOP";
            public const string BREADSTICKS_MANUFACTURE = "COMMENTARY/INVESTMENTS/ITALY/BREADSTICKS_MANUFACTURE";
            public const string CANDY_STORE = "COMMENTARY/INVESTMENTS/ITALY/CANDY_STORE";
            public const string CHICKEN_ECOFARM = "COMMENTARY/INVESTMENTS/ITALY/CHICKEN_ECOFARM";
            public const string DAIRY_COOPERATIVE = "COMMENTARY/INVESTMENTS/ITALY/DAIRY_COOPERATIVE";
            public const string DESSERT_PRODUCTION = "COMMENTARY/INVESTMENTS/ITALY/DESSERT_PRODUCTION";
            public const string ESPRESSO_MACHINE = "COMMENTARY/INVESTMENTS/ITALY/ESPRESSO_MACHINE";
            public const string EXTRA_VIRGIN_OLIVE_OIL = "COMMENTARY/INVESTMENTS/ITALY/EXTRA_VIRGIN_OLIVE_OIL";
            public const string FISHER_BOATS = "COMMENTARY/INVESTMENTS/ITALY/FISHER_BOATS";
            public const string HERB_GARDENING = "COMMENTARY/INVESTMENTS/ITALY/HERB_GARDENING";
            public const string HERD_OF_SHEEP = "COMMENTARY/INVESTMENTS/ITALY/HERD_OF_SHEEP";
            public const string ICE_CREAM_PARLOR = "COMMENTARY/INVESTMENTS/ITALY/ICE_CREAM_PARLOR";
            public const string OLIVE_FARM = "COMMENTARY/INVESTMENTS/ITALY/OLIVE_FARM";
            public const string PARMESAN_FACTORY = "COMMENTARY/INVESTMENTS/ITALY/PARMESAN_FACTORY";
            public const string PASTA_PRODUCTION = "COMMENTARY/INVESTMENTS/ITALY/PASTA_PRODUCTION";
            public const string PINK_PIG_FARM = "COMMENTARY/INVESTMENTS/ITALY/PINK_PIG_FARM";
            public const string PIZZA_DOUGH_FACTORY = "COMMENTARY/INVESTMENTS/ITALY/PIZZA_DOUGH_FACTORY";
            public const string PRAWN_FARMING = "COMMENTARY/INVESTMENTS/ITALY/PRAWN_FARMING";
            public const string PROSCIUTTO_MANUFACTURE = "COMMENTARY/INVESTMENTS/ITALY/PROSCIUTTO_MANUFACTURE";
            public const string SPARKLING_WATER = "COMMENTARY/INVESTMENTS/ITALY/SPARKLING_WATER";
            public const string TOMATO_FIELDS = "COMMENTARY/INVESTMENTS/ITALY/TOMATO_FIELDS";
            public const string TORTELLINI_FACTORY = "COMMENTARY/INVESTMENTS/ITALY/TORTELLINI_FACTORY";
            public const string TRUFFLE_COMPANY = "COMMENTARY/INVESTMENTS/ITALY/TRUFFLE_COMPANY";
            public const string VINEYARD_IN_VAL_DORCIA = "COMMENTARY/INVESTMENTS/ITALY/VINEYARD_IN_VAL_DORCIA";
            public const string WHEAT_FARMS = "COMMENTARY/INVESTMENTS/ITALY/WHEAT_FARMS";
        }

        /// <summary>
        /// Same layout as the Italian set, with 25 keys under COMMENTARY/INVESTMENTS/USA; the
        /// country segment keeps these keys distinct from the Italian ones even if a final segment
        /// were reused.
        /// </summary>
        public static class COMMENTARY_INVESTMENTS_USA
        {
            public const string BBQ_SAUCE_MANUFACTURE = "COMMENTARY/INVESTMENTS/USA/BBQ_SAUCE_MANUFACTURE";
            public const string BEAN_GREENHOUSE = "COMMENTARY/INVESTMENTS/USA/BEAN_GREENHOUSE";
            public const string BIG_APPLE_PIE_BAKEHOUSE = "COMMENTARY/INVESTMENTS/USA/BIG_APPLE_PIE_BAKEHOUSE";
            public const string BLUEBERRY_JAM_FACTORY = "COMMENTARY/INVESTMENTS/USA/BLUEBERRY_JAM_FACTORY";
            public const string BROWNIE_BAKERY = "COMMENTARY/INVESTMENTS/USA/BROWNIE_BAKERY";
            public const string CALIFORNIA_ROLL_INC = "COMMENTARY/INVESTMENTS/USA/CALIFORNIA_ROLL_INC";
            public const string CANNABIS_FARM = "COMMENTARY/INVESTMENTS/USA/CANNABIS_FARM";
            public const string CANNED_SOUPS_COMPANY = "COMMENTARY/INVESTMENTS/USA/CANNED_SOUPS_COMPANY";
            public const string CATTLE_FARM = "COMMENTARY/INVESTMENTS/USA/CATTLE_FARM";
            public const string CHEESEBURGER_FRANCHISE = "COMMENTARY/INVESTMENTS/USA/CHEESEBURGER_FRANCHISE";
            public const string CHEFCOLA_COMPANY = "COMMENTARY/INVESTMENTS/USA/CHEFCOLA_COMPANY";
            public const string CORN_FARM = "COMMENTARY/INVESTMENTS/USA/CORN_FARM";
            public const string COTTON_CANDY_STAND = "COMMENTARY/INVESTMENTS/USA/COTTON_CANDY_STAND";
            public const string DEEP_DISH_PIZZERIA = "COMMENTARY/INVESTMENTS/USA/DEEP_DISH_PIZZERIA";
            public const string DONUT_SHOP = "COMMENTARY/INVESTMENTS/USA/DONUT_SHOP";
            public const string HOT_DOG_KINGDOM = "COMMENTARY/INVESTMENTS/USA/HOT_DOG_KINGDOM";
            public const string JAMBALAYA_POT = "COMMENTARY/INVESTMENTS/USA/JAMBALAYA_POT";
            public const string MAPLE_SYRUP_ENTERPRISE = "COMMENTARY/INVESTMENTS/USA/MAPLE_SYRUP_ENTERPRISE";
            public const string OLD_MISSIONARY_VINEYARD = "COMMENTARY/INVESTMENTS/USA/OLD_MISSIONARY_VINEYARD";
            public const string POPCORN_MACHINE = "COMMENTARY/INVESTMENTS/USA/POPCORN_MACHINE";
            public const string SALMON_FISHERY = "COMMENTARY/INVESTMENTS/USA/SALMON_FISHERY";
            public const string SOLAR_FOOD_CART = "COMMENTARY/INVESTMENTS/USA/SOLAR_FOOD_CART";
            public const string SUNFLOWER_GARDEN = "COMMENTARY/INVESTMENTS/USA/SUNFLOWER_GARDEN";
            public const string TACOS_TRUCK = "COMMENTARY/INVESTMENTS/USA/TACOS_TRUCK";
            public const string WILD_RICE_FARMS = "COMMENTARY/INVESTMENTS/USA/WILD_RICE_FARMS";
        }

        /// <summary>
        /// Shows that the underscore-to-slash mapping cannot be reversed blindly:
        /// COMMENTARY_KITCHEN_UPS stands for the two segments "COMMENTARY/KITCHEN_UPS", not
        /// "COMMENTARY/KITCHEN/UPS", because KITCHEN_UPS is itself one segment containing an
        /// underscore.
        /// </summary>
        public static class COMMENTARY_KITCHEN_UPS
        {
            /// <summary>
            /// The only key in this class, so the class exists purely to scope this one name.
            /// </summary>
            public const string POWER_BLENDER = "COMMENTARY/KITCHEN_UPS/POWER_BLENDER";
        }

        /// <summary>
        /// Seven numbered keys, RANDOM_1 to RANDOM_7. There is no array or list over them, so code
        /// that picks one by number has to build or list the keys itself, and a number outside 1 to
        /// 7 yields a key that is not declared here.
        /// </summary>
        public static class COMMENTARY_MONEY_LOSS
        {
            /// <summary>
            /// RANDOM_1 also exists in COMMENTARY_REINVESTMENT and COMMENTARY_TAPPING; only the
            /// enclosing class decides which key is meant, e.g. "COMMENTARY/MONEY_LOSS/RANDOM_1"
            /// versus "COMMENTARY/TAPPING/RANDOM_1", so the class qualifier must be kept when
            /// referring to it.
            /// </summary>
            public const string RANDOM_1 = "COMMENTARY/MONEY_LOSS/RANDOM_1";
            public const string RANDOM_2 = "COMMENTARY/MONEY_LOSS/RANDOM_2";
            public const string RANDOM_3 = "COMMENTARY/MONEY_LOSS/RANDOM_3";
            public const string RANDOM_4 = "COMMENTARY/MONEY_LOSS/RANDOM_4";
            public const string RANDOM_5 = "COMMENTARY/MONEY_LOSS/RANDOM_5";
            public const string RANDOM_6 = "COMMENTARY/MONEY_LOSS/RANDOM_6";
            public const string RANDOM_7 = "COMMENTARY/MONEY_LOSS/RANDOM_7";
        }

        /// <summary>
        /// Also seven keys, RANDOM_1 to RANDOM_7, matching the money-loss set in count and naming
        /// but under the COMMENTARY/REINVESTMENT prefix.
        /// </summary>
        public static class COMMENTARY_REINVESTMENT
        {
            public const string RANDOM_1 = "COMMENTARY/REINVESTMENT/RANDOM_1";
            public const string RANDOM_2 = "COMMENTARY/REINVESTMENT/RANDOM_2";
            public const string RANDOM_3 = "COMMENTARY/REINVESTMENT/RANDOM_3";
            public const string RANDOM_4 = "COMMENTARY/REINVESTMENT/RANDOM_4";
            public const string RANDOM_5 = "COMMENTARY/REINVESTMENT/RANDOM_5";
            public const string RANDOM_6 = "COMMENTARY/REINVESTMENT/RANDOM_6";
            public const string RANDOM_7 = "COMMENTARY/REINVESTMENT/RANDOM_7";
        }

        /// <summary>
        /// Eight numbered keys, one more than the money-loss and reinvestment sets, so a shared
        /// range of 1 to 7 would never reach RANDOM_8 here, while 1 to 8 would step past the last
        /// key of the other two.
        /// </summary>
        public static class COMMENTARY_TAPPING
        {
            public const string RANDOM_1 = "COMMENTARY/TAPPING/RANDOM_1";
            public const string RANDOM_2 = "COMMENTARY/TAPPING/RANDOM_2";
            public const string RANDOM_3 = "COMMENTARY/TAPPING/RANDOM_3";
            public const string RANDOM_4 = "COMMENTARY/TAPPING/RANDOM_4";
            public const string RANDOM_5 = "COMMENTARY/TAPPING/RANDOM_5";
            public const string RANDOM_6 = "COMMENTARY/TAPPING/RANDOM_6";
            public const string RANDOM_7 = "COMMENTARY/TAPPING/RANDOM_7";
            /// <summary>
            /// The highest number among the RANDOM_ sets in this file;
            /// "COMMENTARY/TAPPING/RANDOM_9" has no constant.
            /// </summary>
            public const string RANDOM_8 = "COMMENTARY/TAPPING/RANDOM_8";
        }

        /// <summary>
        /// Twelve keys, four each for CHINA, ITALY and USA, named COUNTRY_n with n from 1 to 4. A
        /// key can be spelled out as "COMMENTARY/TRAVEL/" + country + "_" + n; for ITALY and 3 that
        /// gives "COMMENTARY/TRAVEL/ITALY_3", which equals ITALY_3 below, while n = 5 matches
        /// nothing here.
        /// </summary>
        public static class COMMENTARY_TRAVEL
        {
            public const string CHINA_1 = "COMMENTARY/TRAVEL/CHINA_1";
            public const string CHINA_2 = "COMMENTARY/TRAVEL/CHINA_2";
            public const string CHINA_3 = "COMMENTARY/TRAVEL/CHINA_3";
            public const string CHINA_4 = "COMMENTARY/TRAVEL/CHINA_4";
            public const string ITALY_1 = "COMMENTARY/TRAVEL/ITALY_1";
            public const string ITALY_2 = "COMMENTARY/TRAVEL/ITALY_2";
            public const string ITALY_3 = "COMMENTARY/TRAVEL/ITALY_3";
            public const string ITALY_4 = "COMMENTARY/TRAVEL/ITALY_4";
            public const string USA_1 = "COMMENTARY/TRAVEL/USA_1";
            public const string USA_2 = "COMMENTARY/TRAVEL/USA_2";
            public const string USA_3 = "COMMENTARY/TRAVEL/USA_3";
            public const string USA_4 = "COMMENTARY/TRAVEL/USA_4";
        }

        /// <summary>
        /// Keys under CUSTOMIZATION. One value here does not follow the
        /// identifier-equals-last-segment pattern, so these values should be read rather than
        /// inferred from the names.
        /// </summary>
        public static class CUSTOMIZATION
        {
            public const string APPLY = "CUSTOMIZATION/APPLY";
            public const string CLOTHES = "CUSTOMIZATION/CLOTHES";
            /// <summary>
            /// The identifier uses underscores but the key's final segment is "CREATE A CHEF" with
            /// spaces; a key rebuilt from the identifier as "CUSTOMIZATION/CREATE_A_CHEF" would not
            /// equal this value.
            /// </summary>
            public const string CREATE_A_CHEF = "CUSTOMIZATION/CREATE A CHEF";
            public const string EARRINGS = "CUSTOMIZATION/EARRINGS";
            public const string FACIAL_HAIR = "CUSTOMIZATION/FACIAL_HAIR";
            public const string FINISH = "CUSTOMIZATION/FINISH";
            public const string GLASSES = "CUSTOMIZATION/GLASSES";
            public const string HAIR = "CUSTOMIZATION/HAIR";
            public const string HATS = "CUSTOMIZATION/HATS";
            /// <summary>
            /// A single unnumbered key, "CUSTOMIZATION/RANDOM", tied by nothing in code to the
            /// RANDOM_n constants in the commentary classes.
            /// </summary>
            public const string RANDOM = "CUSTOMIZATION/RANDOM";
            public const string SKIN = "CUSTOMIZATION/SKIN";
        }

        /// <summary>
        /// The five DECORATIONS_CELL_* classes split the DECORATIONS/CELL keys by their following
        /// segments (BUTTON, INFO, TITLE, UNLOCK and UNLOCK/DESCRIPTION), giving each group its own
        /// scope so that short names such as RESTORE and RESTORE_DECOR stay apart.
        /// </summary>
        public static class DECORATIONS_CELL_BUTTON
        {
            public const string CHANGE_CLOTHES = "DECORATIONS/CELL/BUTTON/CHANGE_CLOTHES";
            public const string RESTORE = "DECORATIONS/CELL/BUTTON/RESTORE";
        }

        /// <summary>
        /// Inside this class the simple name CUSTOMIZATION resolves to the constant below, not to
        /// the top-level nested class of the same name, so code placed here would have to write
        /// ScriptTerms.CUSTOMIZATION to reach that class.
        /// </summary>
        public static class DECORATIONS_CELL_INFO
        {
            public const string CUSTOMIZATION = "DECORATIONS/CELL/INFO/CUSTOMIZATION";
            public const string RESTORE_DECOR = "DECORATIONS/CELL/INFO/RESTORE_DECOR";
        }

        /// <summary>
        /// Two keys under DECORATIONS/CELL/TITLE, each the prefix followed by the constant name,
        /// e.g. "DECORATIONS/CELL/TITLE/OUT_OF_FASHION".
        /// </summary>
        public static class DECORATIONS_CELL_TITLE
        {
            public const string BACK_TO_STARTING_DECOR = "DECORATIONS/CELL/TITLE/BACK_TO_STARTING_DECOR";
            public const string OUT_OF_FASHION = "DECORATIONS/CELL/TITLE/OUT_OF_FASHION";
        }

        /// <summary>
        /// DECORATIONS/CELL/UNLOCK has keys at two depths: TITLE sits directly under it, while the
        /// description keys sit one segment deeper, so the deeper keys go in a separate flattened
        /// class rather than in a class nested inside this one.
        /// </summary>
        public static class DECORATIONS_CELL_UNLOCK
        {
            public const string TITLE = "DECORATIONS/CELL/UNLOCK/TITLE";
        }

        /// <summary>
        /// Three keys, AVAILABLE, LOCKED and MAXED, each "DECORATIONS/CELL/UNLOCK/DESCRIPTION/"
        /// followed by the constant name.
        /// </summary>
        public static class DECORATIONS_CELL_UNLOCK_DESCRIPTION
        {
            public const string AVAILABLE = "DECORATIONS/CELL/UNLOCK/DESCRIPTION/AVAILABLE";
            public const string LOCKED = "DECORATIONS/CELL/UNLOCK/DESCRIPTION/LOCKED";
            public const string MAXED = "DECORATIONS/CELL/UNLOCK/DESCRIPTION/MAXED";
        }

        /// <summary>
        /// Keys under DECORATIONS/CHINA. The seven PLACE_ entries sort together as a run from
        /// PLACE_BEIJING to PLACE_SHANGHAI, so a new PLACE_ key belongs inside that run.
        /// </summary>
        public static class DECORATIONS_CHINA
        {
            public const string ANTIQUE_DESK = "DECORATIONS/CHINA/ANTIQUE_DESK";
            public const string BAMBOO_PLANT = "DECORATIONS/CHINA/BAMBOO_PLANT";
            public const string BROWNIE_PANDA = "DECORATIONS/CHINA/BROWNIE_PANDA";
            public const string BULBS_OF_LIGHT = "DECORATIONS/CHINA/BULBS_OF_LIGHT";
            /// <summary>
            /// CHEFS_TABLE comes before CHEF_ROYALE_ARTS because in ordinal order 'S' (0x53) sorts
            /// before '_' (0x5F); a sort that ignored punctuation would swap them, which matters
            /// only for keeping the order consistent.
            /// </summary>
            public const string CHEFS_TABLE = "DECORATIONS/CHINA/CHEFS_TABLE";
            public const string CHEF_ROYALE_ARTS = "DECORATIONS/CHINA/CHEF_ROYALE_ARTS";
            public const string COSMIC_TABLET = "DECORATIONS/CHINA/COSMIC_TABLET";
            public const string DAO_SWORD = "DECORATIONS/CHINA/DAO_SWORD";
            public const string DRAGON_CAN = "DECORATIONS/CHINA/DRAGON_CAN";
            public const string DRAGON_OF_STRENGHT = "DECORATIONS/CHINA/DRAGON_OF_STRENGHT";
            public const string FENG_SHUI_KITE = "DECORATIONS/CHINA/FENG_SHUI_KITE";
            public const string FORBIDDEN_CITY_CARPET = "DECORATIONS/CHINA/FORBIDDEN_CITY_CARPET";
            public const string FUTURE_IS_NOW = "DECORATIONS/CHINA/FUTURE_IS_NOW";
            public const string FUTURISTIC_DISPLAY = "DECORATIONS/CHINA/FUTURISTIC_DISPLAY";
            public const string GOLDEN_CARPET = "DECORATIONS/CHINA/GOLDEN_CARPET";
            public const string GREAT_WALL_DECOR = "DECORATIONS/CHINA/GREAT_WALL_DECOR";
            public const string GUAN_DAO = "DECORATIONS/CHINA/GUAN_DAO";
            public const string HANDMADE_WICKER_BASKET = "DECORATIONS/CHINA/HANDMADE_WICKER_BASKET";
            public const string HIGH_BOOTS = "DECORATIONS/CHINA/HIGH_BOOTS";
            public const string HOLOGRAM_TABLE = "DECORATIONS/CHINA/HOLOGRAM_TABLE";
            public const string IMPERIAL_TABLE = "DECORATIONS/CHINA/IMPERIAL_TABLE";
            public const string JINMAO_CAT = "DECORATIONS/CHINA/JINMAO_CAT";
            public const string JUNK_SHIP_DRAWING = "DECORATIONS/CHINA/JUNK_SHIP_DRAWING";
            public const string KAILASH_THANGKA = "DECORATIONS/CHINA/KAILASH_THANGKA";
            public const string KARST_TABLE = "DECORATIONS/CHINA/KARST_TABLE";
            public const string KUNG_FU_MASTER = "DECORATIONS/CHINA/KUNG_FU_MASTER";
            public const string LI_RIVER_CARPET = "DECORATIONS/CHINA/LI_RIVER_CARPET";
            public const string LUCKY_GARLAND = "DECORATIONS/CHINA/LUCKY_GARLAND";
            public const string MING_VASE = "DECORATIONS/CHINA/MING_VASE";
            public const string MODERN_CABINET = "DECORATIONS/CHINA/MODERN_CABINET";
            public const string MOTHERBOARD_CARPET = "DECORATIONS/CHINA/MOTHERBOARD_CARPET";
            public const string NEW_YEAR_FIRECRACKER = "DECORATIONS/CHINA/NEW_YEAR_FIRECRACKER";
            public const string NIXI_POTTERY = "DECORATIONS/CHINA/NIXI_POTTERY";
            public const string NOBLE_WOMAN = "DECORATIONS/CHINA/NOBLE_WOMAN";
            public const string OPER_MASK = "DECORATIONS/CHINA/OPER_MASK";
            public const string PANDA_PICTURE = "DECORATIONS/CHINA/PANDA_PICTURE";
            public const string PAPER_LANTERN = "DECORATIONS/CHINA/PAPER_LANTERN";
            public const string PEARL_OF_THE_ORIENT_POSTER = "DECORATIONS/CHINA/PEARL_OF_THE_ORIENT_POSTER";
            public const string PLACE_BEIJING = "DECORATIONS/CHINA/PLACE_BEIJING";
            public const string PLACE_GUILIN = "DECORATIONS/CHINA/PLACE_GUILIN";
            public const string PLACE_HONG_KONG = "DECORATIONS/CHINA/PLACE_HONG_KONG";
            public const string PLACE_KUNG_FU_MONASTERY = "DECORATIONS/CHINA/PLACE_KUNG_FU_MONASTERY";
            public const string PLACE_LHASA = "DECORATIONS/CHINA/PLACE_LHASA";
            public const string PLACE_MACAU = "DECORATIONS/CHINA/PLACE_MACAU";
            public const string PLACE_SHANGHAI = "DECORATIONS/CHINA/PLACE_SHANGHAI";
            public const string PRACTICE_STAND = "DECORATIONS/CHINA/PRACTICE_STAND";
            public const string PRAYER_FLAGS = "DECORATIONS/CHINA/PRAYER_FLAGS";
            public const string PROTECTIVE_MANDALA = "DECORATIONS/CHINA/PROTECTIVE_MANDALA";
            public const string ROBOT = "DECORATIONS/CHINA/ROBOT";
            public const string SEAFOOD_ART = "DECORATIONS/CHINA/SEAFOOD_ART";
            public const string SILK_HAND_FAN = "DECORATIONS/CHINA/SILK_HAND_FAN";
            public const string SPACE_STATION_MODEL = "DECORATIONS/CHINA/SPACE_STATION_MODEL";
            public const string TEA_SET = "DECORATIONS/CHINA/TEA_SET";
            public const string TERACOTTA_ARMY_STATUE = "DECORATIONS/CHINA/TERACOTTA_ARMY_STATUE";
            public const string VAJRA = "DECORATIONS/CHINA/VAJRA";
            public const string WARRIOR_POSTER = "DECORATIONS/CHINA/WARRIOR_POSTER";
            public const string WHITE_CRANE_FIGURINE = "DECORATIONS/CHINA/WHITE_CRANE_FIGURINE";
            public const string WOODEN_DUMMY = "DECORATIONS/CHINA/WOODEN_DUMMY";
            public const string YIN_YANG_CARPET = "DECORATIONS/CHINA/YIN_YANG_CARPET";
        }

        /// <summary>
        /// Keys under DECORATIONS/ITALY, laid out like the China set, including its own run of
        /// seven PLACE_ entries from PLACE_ALPS to PLACE_VENICE.
        /// </summary>
        public static class DECORATIONS_ITALY
        {
            public const string ANCIENT_TABLE = "DECORATIONS/ITALY/ANCIENT_TABLE";
            public const string ARTIFICIAL_FLOWER = "DECORATIONS/ITALY/ARTIFICIAL_FLOWER";
            public const string AUTOGRAPHED_PHOTOS = "DECORATIONS/ITALY/AUTOGRAPHED_PHOTOS";
            public const string BOCCA_DELLA_VERITA = "DECORATIONS/ITALY/BOCCA_DELLA_VERITA";
            public const string CARNIVAL_MASK = "DECORATIONS/ITALY/CARNIVAL_MASK";
            /// <summary>
            /// CARNIVAL_MASK precedes CAR_DISPLAY by the same ordinal rule, since 'N' sorts before
            /// '_'.
            /// </summary>
            public const string CAR_DISPLAY = "DECORATIONS/ITALY/CAR_DISPLAY";
            public const string CASANOVA_CARPET = "DECORATIONS/ITALY/CASANOVA_CARPET";
            public const string CIAO_BELLA = "DECORATIONS/ITALY/CIAO_BELLA";
            public const string DIGITAL_PHOTO_FRAME = "DECORATIONS/ITALY/DIGITAL_PHOTO_FRAME";
            public const string EMPERORS_BUST = "DECORATIONS/ITALY/EMPERORS_BUST";
            public const string EZIO_POSTER = "DECORATIONS/ITALY/EZIO_POSTER";
            public const string FAN_SCARF = "DECORATIONS/ITALY/FAN_SCARF";
            public const string FIBONACCI_CARPET = "DECORATIONS/ITALY/FIBONACCI_CARPET";
            public const string FIFA_WORLD_CUP_TROPHY = "DECORATIONS/ITALY/FIFA_WORLD_CUP_TROPHY";
            public const string FLOOR_LANTERN = "DECORATIONS/ITALY/FLOOR_LANTERN";
            public const string FOOTBALL_BALL = "DECORATIONS/ITALY/FOOTBALL_BALL";
            public const string FOOTBALL_TABLE = "DECORATIONS/ITALY/FOOTBALL_TABLE";
            public const string FRUIT_DRAGON = "DECORATIONS/ITALY/FRUIT_DRAGON";
            public const string GLADIUS = "DECORATIONS/ITALY/GLADIUS";
            public const string GOALIE_GLOVES = "DECORATIONS/ITALY/GOALIE_GLOVES";
            public const string GONDOLIER_HAT = "DECORATIONS/ITALY/GONDOLIER_HAT";
            public const string GRASS_CARPET = "DECORATIONS/ITALY/GRASS_CARPET";
            public const string HANGING_BASKET = "DECORATIONS/ITALY/HANGING_BASKET";
            public const string HOT_DOG = "DECORATIONS/ITALY/HOT_DOG";
            public const string LAZIO_TABLE = "DECORATIONS/ITALY/LAZIO_TABLE";
            public const string LEGIONARY_HELMET = "DECORATIONS/ITALY/LEGIONARY_HELMET";
            public const string LEGIONARY_SHIELD = "DECORATIONS/ITALY/LEGIONARY_SHIELD";
            public const string LEGIONARY_SPEAR = "DECORATIONS/ITALY/LEGIONARY_SPEAR";
            public const string LOCAL_LANDSCAPE = "DECORATIONS/ITALY/LOCAL_LANDSCAPE";
            public const string MARIO_TABLE = "DECORATIONS/ITALY/MARIO_TABLE";
            public const string MOKA_POT = "DECORATIONS/ITALY/MOKA_POT";
            public const string MOSAIC_CARPET = "DECORATIONS/ITALY/MOSAIC_CARPET";
            public const string MURANO_GLASS_SCULPTURE = "DECORATIONS/ITALY/MURANO_GLASS_SCULPTURE";
            public const string MY_FIRST_SCOOTER = "DECORATIONS/ITALY/MY_FIRST_SCOOTER";
            public const string NATIONAL_JERSEY = "DECORATIONS/ITALY/NATIONAL_JERSEY";
            public const string NEAPOLITIAN_MASTIFF = "DECORATIONS/ITALY/NEAPOLITIAN_MASTIFF";
            public const string PASTA_PINOCCHIO = "DECORATIONS/ITALY/PASTA_PINOCCHIO";
            public const string PIZZA_NEON = "DECORATIONS/ITALY/PIZZA_NEON";
            public const string PLACE_ALPS = "DECORATIONS/ITALY/PLACE_ALPS";
            public const string PLACE_NAPLES = "DECORATIONS/ITALY/PLACE_NAPLES";
            public const string PLACE_PISA = "DECORATIONS/ITALY/PLACE_PISA";
            public const string PLACE_RIVIERA = "DECORATIONS/ITALY/PLACE_RIVIERA";
            public const string PLACE_ROME = "DECORATIONS/ITALY/PLACE_ROME";
            public const string PLACE_SICILY = "DECORATIONS/ITALY/PLACE_SICILY";
            public const string PLACE_VENICE = "DECORATIONS/ITALY/PLACE_VENICE";
            public const string ROMAN_EAGLE = "DECORATIONS/ITALY/ROMAN_EAGLE";
            public const string SHE_WOLF = "DECORATIONS/ITALY/SHE_WOLF";
            public const string SOPHISTICATED_CANDLESTICK = "DECORATIONS/ITALY/SOPHISTICATED_CANDLESTICK";
            public const string TASTY_PICTURES = "DECORATIONS/ITALY/TASTY_PICTURES";
            public const string THE_BOOT = "DECORATIONS/ITALY/THE_BOOT";
            public const string TUSCAN_TABLE = "DECORATIONS/ITALY/TUSCAN_TABLE";
            public const string VATICAN_CARPET = "DECORATIONS/ITALY/VATICAN_CARPET";
            public const string VENETIAN_TABLE = "DECORATIONS/ITALY/VENETIAN_TABLE";
            public const string VITRUVIAN_MAN = "DECORATIONS/ITALY/VITRUVIAN_MAN";
            public const string WALL_LANTERN = "DECORATIONS/ITALY/WALL_LANTERN";
            public const string WINE_STAND = "DECORATIONS/ITALY/WINE_STAND";
            public const string WOODEN_OARS = "DECORATIONS/ITALY/WOODEN_OARS";
        }

        /// <summary>
        /// Nine keys numbered ENUM_0 to ENUM_8, starting at zero unlike the RANDOM_ sets, which
        /// start at one. Appending a number to "DECORATIONS/PLACEMENT/ENUM_" gives a declared key
        /// only for 0 through 8; 9 or -1 produce strings with no constant here.
        /// </summary>
        public static class DECORATIONS_PLACEMENT
        {
            /// <summary>
            /// The zero-based first entry: the number 0 maps to "DECORATIONS/PLACEMENT/ENUM_0", so
            /// counting from one would skip it and overrun at ENUM_9.
            /// </summary>
            public const string ENUM_0 = "DECORATIONS/PLACEMENT/ENUM_0";
            public const string ENUM_1 = "DECORATIONS/PLACEMENT/ENUM_1";
            public const string ENUM_2 = "DECORATIONS/PLACEMENT/ENUM_2";
            public const string ENUM_3 = "DECORATIONS/PLACEMENT/ENUM_3";
            public const string ENUM_4 = "DECORATIONS/PLACEMENT/ENUM_4";
            public const string ENUM_5 = "DECORATIONS/PLACEMENT/ENUM_5";
            public const string ENUM_6 = "DECORATIONS/PLACEMENT/ENUM_6";
            public const string ENUM_7 = "DECORATIONS/PLACEMENT/ENUM_7";
            public const string ENUM_8 = "DECORATIONS/PLACEMENT/ENUM_8";
        }

        /// <summary>
        /// Four keys under DECORATIONS/SEPARATOR, each the prefix plus the constant name as
        /// written, e.g. "DECORATIONS/SEPARATOR/COF_DECORS".
        /// </summary>
        public static class DECORATIONS_SEPARATOR
        {
            public const string CHEFS_STYLE = "DECORATIONS/SEPARATOR/CHEFS_STYLE";
            public const string COF_DECORS = "DECORATIONS/SEPARATOR/COF_DECORS";
            public const string RESTAURANT_DECORS = "DECORATIONS/SEPARATOR/RESTAURANT_DECORS";
            public const string RESTORATION_DECORS = "DECORATIONS/SEPARATOR/RESTORATION_DECORS";
        }

        /// <summary>
        /// Two keys, CITY and RESTAURANT_ITEM, under DECORATIONS/TYPE; this class sorts last among
        /// the nested classes, so a new class keeps the ordinal order only if placed where its name
        /// falls.
        /// </summary>
        public static class DECORATIONS_TYPE
        {
            public const string CITY = "DECORATIONS/TYPE/CITY";
            public const string RESTAURANT_ITEM = "DECORATIONS/TYPE/RESTAURANT_ITEM";
        }
    }
}
