namespace I2.Loc
{
    // The what's-cooking accessors that the game reads and the other parts lack, in the form of the others.
    public static partial class ScriptLocalization
    {
        public static partial class WHATS_COOKING_STORY_BOILING_COINS_ITALY
        {
            /// <summary>
            /// Each property looks up its term again on every read, so the text follows the current
            /// language at the time of the read. No value is cached, and a read in a loop costs one
            /// lookup per pass. The class name is the key path without its last segment, with '/'
            /// turned into '_'. The property name is that last segment. For example,
            /// WHATS_COOKING/STORY/BOILING_COINS/ITALY/PARMESAN_FACTORY becomes
            /// WHATS_COOKING_STORY_BOILING_COINS_ITALY.PARMESAN_FACTORY. The compiler checks only
            /// the name, while the key is matched as text, so renaming one without the other breaks
            /// the lookup silently.
            /// </summary>
            public static string PARMESAN_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/ITALY/PARMESAN_FACTORY", true, 0, true, false, null, null); } }
            /// <summary>
            /// All accessors pass the same fixed arguments after the key. Changing them on one
            /// property alone would make that string render differently from its siblings.
            /// </summary>
            public static string PASTA_PRODUCTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/ITALY/PASTA_PRODUCTION", true, 0, true, false, null, null); } }
            public static string PINK_PIG_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/ITALY/PINK_PIG_FARM", true, 0, true, false, null, null); } }
            public static string PIZZA_DOUGH_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/ITALY/PIZZA_DOUGH_FACTORY", true, 0, true, false, null, null); } }
            public static string PRAWN_FARMING{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/ITALY/PRAWN_FARMING", true, 0, true, false, null, null); } }
            public static string PROSCIUTTO_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/ITALY/PROSCIUTTO_MANUFACTURE", true, 0, true, false, null, null); } }
            /// <summary>
            /// SPARKING_WATER is spelled the same way in the name and the key in all four Italy
            /// classes. Change the name, the key and every class together, or lookups stop
            /// matching.
            /// </summary>
            public static string SPARKING_WATER{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/ITALY/SPARKING_WATER", true, 0, true, false, null, null); } }
            public static string TOMATO_FIELDS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/ITALY/TOMATO_FIELDS", true, 0, true, false, null, null); } }
            public static string TORTELLINI_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/ITALY/TORTELLINI_FACTORY", true, 0, true, false, null, null); } }
            public static string TRUFFLE_COMPANY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/ITALY/TRUFFLE_COMPANY", true, 0, true, false, null, null); } }
            /// <summary>
            /// VINEYEARD_IN_VAL_D_ORCIA follows the same rule: the name and key carry this spelling
            /// in every Italy class and must change together.
            /// </summary>
            public static string VINEYEARD_IN_VAL_D_ORCIA{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/ITALY/VINEYEARD_IN_VAL_D_ORCIA", true, 0, true, false, null, null); } }
            public static string WHEAT_FARMS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/ITALY/WHEAT_FARMS", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// Holds 25 USA entries in alphabetical order. The same 25 names appear in the USA classes
        /// of INVESTMENT_INCOME_REWARD, LOSE_BEST_INVESTMENT and LOSE_INVESTMENT_INCOME, each with
        /// its own key. A new name needs its own term and property in every category that should
        /// offer it.
        /// </summary>
        public static class WHATS_COOKING_STORY_BOILING_COINS_USA
        {
            /// <summary>
            /// Equal property names in different classes point to different terms.
            /// BBQ_SAUCE_MANUFACTURE here reads the BOILING_COINS key, not the
            /// INVESTMENT_INCOME_REWARD one, so callers must name the class.
            /// </summary>
            public static string BBQ_SAUCE_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/BBQ_SAUCE_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string BEAN_GREENHOUSE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/BEAN_GREENHOUSE", true, 0, true, false, null, null); } }
            public static string BIG_APPLE_PIE_BAKEHOUSE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/BIG_APPLE_PIE_BAKEHOUSE", true, 0, true, false, null, null); } }
            public static string BLUEBERRY_JAM_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/BLUEBERRY_JAM_FACTORY", true, 0, true, false, null, null); } }
            public static string BROWNIE_BAKERY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/BROWNIE_BAKERY", true, 0, true, false, null, null); } }
            public static string CALIFORNIA_ROLL_INC{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/CALIFORNIA_ROLL_INC", true, 0, true, false, null, null); } }
            public static string CANNABIS_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/CANNABIS_FARM", true, 0, true, false, null, null); } }
            public static string CANNED_SOUPS_COMPANY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/CANNED_SOUPS_COMPANY", true, 0, true, false, null, null); } }
            public static string CATTLE_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/CATTLE_FARM", true, 0, true, false, null, null); } }
            public static string CHEESEBURGER_FRANCHISE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/CHEESEBURGER_FRANCHISE", true, 0, true, false, null, null); } }
            public static string CHEFCOLA_COMPANY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/CHEFCOLA_COMPANY", true, 0, true, false, null, null); } }
            public static string CORN_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/CORN_FARM", true, 0, true, false, null, null); } }
            public static string COTTON_CANDY_STAND{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/COTTON_CANDY_STAND", true, 0, true, false, null, null); } }
            public static string DEEP_DISH_PIZZERIA{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/DEEP_DISH_PIZZERIA", true, 0, true, false, null, null); } }
            public static string DONUT_SHOP{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/DONUT_SHOP", true, 0, true, false, null, null); } }
            public static string HOT_DOG_KINGDOM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/HOT_DOG_KINGDOM", true, 0, true, false, null, null); } }
            public static string JAMBALAYA_POT{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/JAMBALAYA_POT", true, 0, true, false, null, null); } }
            public static string MAPLE_SYRUP_ENTERPRISE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/MAPLE_SYRUP_ENTERPRISE", true, 0, true, false, null, null); } }
            public static string OLD_MISSIONARY_VINEYARD{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/OLD_MISSIONARY_VINEYARD", true, 0, true, false, null, null); } }
            public static string POPCORN_MACHINE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/POPCORN_MACHINE", true, 0, true, false, null, null); } }
            public static string SALMON_FISHERY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/SALMON_FISHERY", true, 0, true, false, null, null); } }
            public static string SOLAR_FOOD_CART{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/SOLAR_FOOD_CART", true, 0, true, false, null, null); } }
            public static string SUNFLOWER_GARDEN{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/SUNFLOWER_GARDEN", true, 0, true, false, null, null); } }
            public static string TACOS_TRUCK{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/TACOS_TRUCK", true, 0, true, false, null, null); } }
            public static string WILD_RICE_FARMS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/BOILING_COINS/USA/WILD_RICE_FARMS", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// Numbered variants with no country segment in the key, running 1 to 7 with no gaps. The
        /// number is part of the key, so a new variant needs both a term and a property here.
        /// </summary>
        public static class WHATS_COOKING_STORY_COINS_LOSS
        {
            /// <summary>
            /// The key is WHATS_COOKING/STORY/COINS_LOSS/NO_INVESTMENT_REQUIRED_1. The same
            /// property names occur in other numbered classes with other keys.
            /// </summary>
            public static string NO_INVESTMENT_REQUIRED_1{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/COINS_LOSS/NO_INVESTMENT_REQUIRED_1", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_2{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/COINS_LOSS/NO_INVESTMENT_REQUIRED_2", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_3{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/COINS_LOSS/NO_INVESTMENT_REQUIRED_3", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_4{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/COINS_LOSS/NO_INVESTMENT_REQUIRED_4", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_5{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/COINS_LOSS/NO_INVESTMENT_REQUIRED_5", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_6{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/COINS_LOSS/NO_INVESTMENT_REQUIRED_6", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_7{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/COINS_LOSS/NO_INVESTMENT_REQUIRED_7", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// The numbered variants run 1 to 6 here. The range differs from COINS_LOSS (7), so counts
        /// cannot be shared across categories.
        /// </summary>
        public static class WHATS_COOKING_STORY_CUT_VALUE_REWARD
        {
            public static string NO_INVESTMENT_REQUIRED_1{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/CUT_VALUE_REWARD/NO_INVESTMENT_REQUIRED_1", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_2{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/CUT_VALUE_REWARD/NO_INVESTMENT_REQUIRED_2", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_3{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/CUT_VALUE_REWARD/NO_INVESTMENT_REQUIRED_3", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_4{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/CUT_VALUE_REWARD/NO_INVESTMENT_REQUIRED_4", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_5{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/CUT_VALUE_REWARD/NO_INVESTMENT_REQUIRED_5", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_6{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/CUT_VALUE_REWARD/NO_INVESTMENT_REQUIRED_6", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// The numbered variants run 1 to 6 for GAIN_STARS, with keys under
        /// WHATS_COOKING/STORY/GAIN_STARS/.
        /// </summary>
        public static class WHATS_COOKING_STORY_GAIN_STARS
        {
            public static string NO_INVESTMENT_REQUIRED_1{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/GAIN_STARS/NO_INVESTMENT_REQUIRED_1", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_2{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/GAIN_STARS/NO_INVESTMENT_REQUIRED_2", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_3{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/GAIN_STARS/NO_INVESTMENT_REQUIRED_3", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_4{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/GAIN_STARS/NO_INVESTMENT_REQUIRED_4", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_5{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/GAIN_STARS/NO_INVESTMENT_REQUIRED_5", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_6{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/GAIN_STARS/NO_INVESTMENT_REQUIRED_6", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// Only variants 1 to 3 exist for this category. Their keys have no country segment,
        /// WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/NO_INVESTMENT_REQUIRED_1, while the country
        /// classes below add CHINA, ITALY or USA before the entry name.
        /// </summary>
        public static class WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD
        {
            public static string NO_INVESTMENT_REQUIRED_1{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/NO_INVESTMENT_REQUIRED_1", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_2{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/NO_INVESTMENT_REQUIRED_2", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_3{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/NO_INVESTMENT_REQUIRED_3", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// Holds 25 China entries in alphabetical order. The same 25 names recur in the China
        /// classes of LOSE_BEST_INVESTMENT and LOSE_INVESTMENT_INCOME, so a new entry belongs in
        /// each class that should offer it.
        /// </summary>
        public static class WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_CHINA
        {
            public static string BAIJIU_DISTRIBUTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/BAIJIU_DISTRIBUTION", true, 0, true, false, null, null); } }
            public static string CHOPSTICKS_EXPORT{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/CHOPSTICKS_EXPORT", true, 0, true, false, null, null); } }
            public static string CINNAMON_TREES{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/CINNAMON_TREES", true, 0, true, false, null, null); } }
            public static string FISH_SAUCE_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/FISH_SAUCE_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string FORTUNE_COOKIES_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/FORTUNE_COOKIES_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string GINSENG_CULTIVATION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/GINSENG_CULTIVATION", true, 0, true, false, null, null); } }
            public static string GOJI_BERRIES_PLANTATION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/GOJI_BERRIES_PLANTATION", true, 0, true, false, null, null); } }
            public static string GREEN_TEA_PLANTATION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/GREEN_TEA_PLANTATION", true, 0, true, false, null, null); } }
            public static string HOMEMADE_SESAME_PASTE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/HOMEMADE_SESAME_PASTE", true, 0, true, false, null, null); } }
            public static string KIWI_ICE_CREAMS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/KIWI_ICE_CREAMS", true, 0, true, false, null, null); } }
            public static string KUMQUAT_JAM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/KUMQUAT_JAM", true, 0, true, false, null, null); } }
            public static string MANDARIN_TREE_GARDEN{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/MANDARIN_TREE_GARDEN", true, 0, true, false, null, null); } }
            public static string MANTOU_STALLS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/MANTOU_STALLS", true, 0, true, false, null, null); } }
            public static string MOONCAKE_BAKERY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/MOONCAKE_BAKERY", true, 0, true, false, null, null); } }
            public static string NAPA_CABBAGE_GREENHOUSE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/NAPA_CABBAGE_GREENHOUSE", true, 0, true, false, null, null); } }
            /// <summary>
            /// The key holds a hyphen, PU-ERH, which a C# identifier cannot contain, so the
            /// property uses an underscore. Key and name differ on purpose here, and only the key
            /// string decides the lookup.
            /// </summary>
            public static string PU_ERH_TEA_BALLS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/PU-ERH_TEA_BALLS", true, 0, true, false, null, null); } }
            public static string RICE_PADDIES{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/RICE_PADDIES", true, 0, true, false, null, null); } }
            public static string RICE_PAPER_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/RICE_PAPER_FACTORY", true, 0, true, false, null, null); } }
            public static string SOYBEAN_FARMING{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/SOYBEAN_FARMING", true, 0, true, false, null, null); } }
            public static string SPRING_ROLLS_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/SPRING_ROLLS_FACTORY", true, 0, true, false, null, null); } }
            public static string STARFRUIT_SMOOTHIES{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/STARFRUIT_SMOOTHIES", true, 0, true, false, null, null); } }
            public static string STREET_FOOD_BIKES{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/STREET_FOOD_BIKES", true, 0, true, false, null, null); } }
            public static string TOFU_PRODUCTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/TOFU_PRODUCTION", true, 0, true, false, null, null); } }
            public static string WOLFBERRIES_WINE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/WOLFBERRIES_WINE", true, 0, true, false, null, null); } }
            /// <summary>
            /// A C# identifier cannot start with a digit, so the property carries a leading
            /// underscore. The key itself begins with 5SPICE.
            /// </summary>
            public static string _5SPICE_POWDER_JARS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/CHINA/5SPICE_POWDER_JARS", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// Holds 25 Italy entries in alphabetical order. The same names recur in the Italy classes
        /// of LOSE_BEST_INVESTMENT and LOSE_INVESTMENT_INCOME, and the last twelve also appear
        /// under BOILING_COINS.
        /// </summary>
        public static class WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_ITALY
        {
            public static string BAKERS_SHOP{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/BAKERS_SHOP", true, 0, true, false, null, null); } }
            /// <summary>
            /// BREADSICS_MANUFACTURE carries this spelling in the name and the key in every Italy
            /// class, so the two must change together.
            /// </summary>
            public static string BREADSICS_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/BREADSICS_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string CANDY_STORE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/CANDY_STORE", true, 0, true, false, null, null); } }
            public static string CHICKEN_ECO_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/CHICKEN_ECO_FARM", true, 0, true, false, null, null); } }
            public static string DAIRY_COOPERATIVE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/DAIRY_COOPERATIVE", true, 0, true, false, null, null); } }
            public static string DESSERT_PRODUCTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/DESSERT_PRODUCTION", true, 0, true, false, null, null); } }
            public static string ESPRESSO_MACHINE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/ESPRESSO_MACHINE", true, 0, true, false, null, null); } }
            public static string EXTRA_VIRGIN_OLIVE_OIL{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/EXTRA_VIRGIN_OLIVE_OIL", true, 0, true, false, null, null); } }
            public static string FISHER_BOATS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/FISHER_BOATS", true, 0, true, false, null, null); } }
            public static string HERB_GARDENING{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/HERB_GARDENING", true, 0, true, false, null, null); } }
            public static string HERD_OF_SHEEP{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/HERD_OF_SHEEP", true, 0, true, false, null, null); } }
            public static string ICE_CREAM_PARLOR{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/ICE_CREAM_PARLOR", true, 0, true, false, null, null); } }
            public static string OLIVE_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/OLIVE_FARM", true, 0, true, false, null, null); } }
            /// <summary>
            /// From PARMESAN_FACTORY onward these names also exist under BOILING_COINS/ITALY with
            /// different keys. The class chosen decides which story text is shown.
            /// </summary>
            public static string PARMESAN_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/PARMESAN_FACTORY", true, 0, true, false, null, null); } }
            public static string PASTA_PRODUCTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/PASTA_PRODUCTION", true, 0, true, false, null, null); } }
            public static string PINK_PIG_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/PINK_PIG_FARM", true, 0, true, false, null, null); } }
            public static string PIZZA_DOUGH_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/PIZZA_DOUGH_FACTORY", true, 0, true, false, null, null); } }
            public static string PRAWN_FARMING{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/PRAWN_FARMING", true, 0, true, false, null, null); } }
            public static string PROSCIUTTO_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/PROSCIUTTO_MANUFACTURE", true, 0, true, false, null, null); } }
            /// <summary>
            /// Same SPARKING_WATER spelling as the other Italy classes, in both the name and the
            /// key.
            /// </summary>
            public static string SPARKING_WATER{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/SPARKING_WATER", true, 0, true, false, null, null); } }
            public static string TOMATO_FIELDS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/TOMATO_FIELDS", true, 0, true, false, null, null); } }
            public static string TORTELLINI_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/TORTELLINI_FACTORY", true, 0, true, false, null, null); } }
            public static string TRUFFLE_COMPANY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/TRUFFLE_COMPANY", true, 0, true, false, null, null); } }
            /// <summary>
            /// Same VINEYEARD spelling as the other Italy classes, in both the name and the key.
            /// </summary>
            public static string VINEYEARD_IN_VAL_D_ORCIA{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/VINEYEARD_IN_VAL_D_ORCIA", true, 0, true, false, null, null); } }
            public static string WHEAT_FARMS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/ITALY/WHEAT_FARMS", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// Holds the 25 USA entries for INVESTMENT_INCOME_REWARD, in the same order and with the
        /// same names as the BOILING_COINS USA class.
        /// </summary>
        public static class WHATS_COOKING_STORY_INVESTMENT_INCOME_REWARD_USA
        {
            public static string BBQ_SAUCE_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/BBQ_SAUCE_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string BEAN_GREENHOUSE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/BEAN_GREENHOUSE", true, 0, true, false, null, null); } }
            public static string BIG_APPLE_PIE_BAKEHOUSE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/BIG_APPLE_PIE_BAKEHOUSE", true, 0, true, false, null, null); } }
            public static string BLUEBERRY_JAM_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/BLUEBERRY_JAM_FACTORY", true, 0, true, false, null, null); } }
            public static string BROWNIE_BAKERY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/BROWNIE_BAKERY", true, 0, true, false, null, null); } }
            public static string CALIFORNIA_ROLL_INC{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/CALIFORNIA_ROLL_INC", true, 0, true, false, null, null); } }
            /// <summary>
            /// The name and key share one spelling, as in every category that lists it.
            /// </summary>
            public static string CANNABIS_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/CANNABIS_FARM", true, 0, true, false, null, null); } }
            public static string CANNED_SOUPS_COMPANY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/CANNED_SOUPS_COMPANY", true, 0, true, false, null, null); } }
            public static string CATTLE_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/CATTLE_FARM", true, 0, true, false, null, null); } }
            public static string CHEESEBURGER_FRANCHISE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/CHEESEBURGER_FRANCHISE", true, 0, true, false, null, null); } }
            public static string CHEFCOLA_COMPANY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/CHEFCOLA_COMPANY", true, 0, true, false, null, null); } }
            public static string CORN_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/CORN_FARM", true, 0, true, false, null, null); } }
            public static string COTTON_CANDY_STAND{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/COTTON_CANDY_STAND", true, 0, true, false, null, null); } }
            public static string DEEP_DISH_PIZZERIA{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/DEEP_DISH_PIZZERIA", true, 0, true, false, null, null); } }
            public static string DONUT_SHOP{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/DONUT_SHOP", true, 0, true, false, null, null); } }
            public static string HOT_DOG_KINGDOM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/HOT_DOG_KINGDOM", true, 0, true, false, null, null); } }
            public static string JAMBALAYA_POT{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/JAMBALAYA_POT", true, 0, true, false, null, null); } }
            public static string MAPLE_SYRUP_ENTERPRISE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/MAPLE_SYRUP_ENTERPRISE", true, 0, true, false, null, null); } }
            public static string OLD_MISSIONARY_VINEYARD{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/OLD_MISSIONARY_VINEYARD", true, 0, true, false, null, null); } }
            public static string POPCORN_MACHINE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/POPCORN_MACHINE", true, 0, true, false, null, null); } }
            public static string SALMON_FISHERY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/SALMON_FISHERY", true, 0, true, false, null, null); } }
            public static string SOLAR_FOOD_CART{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/SOLAR_FOOD_CART", true, 0, true, false, null, null); } }
            public static string SUNFLOWER_GARDEN{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/SUNFLOWER_GARDEN", true, 0, true, false, null, null); } }
            public static string TACOS_TRUCK{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/TACOS_TRUCK", true, 0, true, false, null, null); } }
            public static string WILD_RICE_FARMS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/INVESTMENT_INCOME_REWARD/USA/WILD_RICE_FARMS", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// China entries for LOSE_BEST_INVESTMENT. There are 25 names, identical in order to the
        /// INVESTMENT_INCOME_REWARD China class, under the key prefix
        /// WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/.
        /// </summary>
        public static class WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_CHINA
        {
            public static string BAIJIU_DISTRIBUTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/BAIJIU_DISTRIBUTION", true, 0, true, false, null, null); } }
            public static string CHOPSTICKS_EXPORT{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/CHOPSTICKS_EXPORT", true, 0, true, false, null, null); } }
            public static string CINNAMON_TREES{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/CINNAMON_TREES", true, 0, true, false, null, null); } }
            public static string FISH_SAUCE_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/FISH_SAUCE_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string FORTUNE_COOKIES_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/FORTUNE_COOKIES_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string GINSENG_CULTIVATION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/GINSENG_CULTIVATION", true, 0, true, false, null, null); } }
            public static string GOJI_BERRIES_PLANTATION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/GOJI_BERRIES_PLANTATION", true, 0, true, false, null, null); } }
            public static string GREEN_TEA_PLANTATION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/GREEN_TEA_PLANTATION", true, 0, true, false, null, null); } }
            public static string HOMEMADE_SESAME_PASTE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/HOMEMADE_SESAME_PASTE", true, 0, true, false, null, null); } }
            public static string KIWI_ICE_CREAMS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/KIWI_ICE_CREAMS", true, 0, true, false, null, null); } }
            public static string KUMQUAT_JAM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/KUMQUAT_JAM", true, 0, true, false, null, null); } }
            public static string MANDARIN_TREE_GARDEN{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/MANDARIN_TREE_GARDEN", true, 0, true, false, null, null); } }
            public static string MANTOU_STALLS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/MANTOU_STALLS", true, 0, true, false, null, null); } }
            public static string MOONCAKE_BAKERY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/MOONCAKE_BAKERY", true, 0, true, false, null, null); } }
            public static string NAPA_CABBAGE_GREENHOUSE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/NAPA_CABBAGE_GREENHOUSE", true, 0, true, false, null, null); } }
            /// <summary>
            /// Same PU-ERH hyphen in the key as in the other China classes, with an underscore in
            /// the property name.
            /// </summary>
            public static string PU_ERH_TEA_BALLS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/PU-ERH_TEA_BALLS", true, 0, true, false, null, null); } }
            public static string RICE_PADDIES{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/RICE_PADDIES", true, 0, true, false, null, null); } }
            public static string RICE_PAPER_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/RICE_PAPER_FACTORY", true, 0, true, false, null, null); } }
            public static string SOYBEAN_FARMING{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/SOYBEAN_FARMING", true, 0, true, false, null, null); } }
            public static string SPRING_ROLLS_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/SPRING_ROLLS_FACTORY", true, 0, true, false, null, null); } }
            public static string STARFRUIT_SMOOTHIES{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/STARFRUIT_SMOOTHIES", true, 0, true, false, null, null); } }
            public static string STREET_FOOD_BIKES{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/STREET_FOOD_BIKES", true, 0, true, false, null, null); } }
            public static string TOFU_PRODUCTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/TOFU_PRODUCTION", true, 0, true, false, null, null); } }
            public static string WOLFBERRIES_WINE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/WOLFBERRIES_WINE", true, 0, true, false, null, null); } }
            /// <summary>
            /// Leading underscore because of the leading digit. The key still starts with 5SPICE.
            /// </summary>
            public static string _5SPICE_POWDER_JARS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/CHINA/5SPICE_POWDER_JARS", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// Italy entries for LOSE_BEST_INVESTMENT. There are 25 names, the same list as
        /// INVESTMENT_INCOME_REWARD Italy.
        /// </summary>
        public static class WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_ITALY
        {
            public static string BAKERS_SHOP{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/BAKERS_SHOP", true, 0, true, false, null, null); } }
            /// <summary>
            /// Same BREADSICS spelling in the name and the key as in the other Italy classes.
            /// </summary>
            public static string BREADSICS_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/BREADSICS_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string CANDY_STORE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/CANDY_STORE", true, 0, true, false, null, null); } }
            public static string CHICKEN_ECO_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/CHICKEN_ECO_FARM", true, 0, true, false, null, null); } }
            public static string DAIRY_COOPERATIVE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/DAIRY_COOPERATIVE", true, 0, true, false, null, null); } }
            public static string DESSERT_PRODUCTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/DESSERT_PRODUCTION", true, 0, true, false, null, null); } }
            public static string ESPRESSO_MACHINE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/ESPRESSO_MACHINE", true, 0, true, false, null, null); } }
            public static string EXTRA_VIRGIN_OLIVE_OIL{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/EXTRA_VIRGIN_OLIVE_OIL", true, 0, true, false, null, null); } }
            public static string FISHER_BOATS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/FISHER_BOATS", true, 0, true, false, null, null); } }
            public static string HERB_GARDENING{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/HERB_GARDENING", true, 0, true, false, null, null); } }
            public static string HERD_OF_SHEEP{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/HERD_OF_SHEEP", true, 0, true, false, null, null); } }
            public static string ICE_CREAM_PARLOR{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/ICE_CREAM_PARLOR", true, 0, true, false, null, null); } }
            public static string OLIVE_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/OLIVE_FARM", true, 0, true, false, null, null); } }
            public static string PARMESAN_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/PARMESAN_FACTORY", true, 0, true, false, null, null); } }
            public static string PASTA_PRODUCTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/PASTA_PRODUCTION", true, 0, true, false, null, null); } }
            public static string PINK_PIG_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/PINK_PIG_FARM", true, 0, true, false, null, null); } }
            public static string PIZZA_DOUGH_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/PIZZA_DOUGH_FACTORY", true, 0, true, false, null, null); } }
            public static string PRAWN_FARMING{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/PRAWN_FARMING", true, 0, true, false, null, null); } }
            public static string PROSCIUTTO_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/PROSCIUTTO_MANUFACTURE", true, 0, true, false, null, null); } }
            /// <summary>
            /// Same SPARKING_WATER spelling in the name and the key as in the other Italy classes.
            /// </summary>
            public static string SPARKING_WATER{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/SPARKING_WATER", true, 0, true, false, null, null); } }
            public static string TOMATO_FIELDS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/TOMATO_FIELDS", true, 0, true, false, null, null); } }
            public static string TORTELLINI_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/TORTELLINI_FACTORY", true, 0, true, false, null, null); } }
            public static string TRUFFLE_COMPANY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/TRUFFLE_COMPANY", true, 0, true, false, null, null); } }
            /// <summary>
            /// Same VINEYEARD spelling in the name and the key as in the other Italy classes.
            /// </summary>
            public static string VINEYEARD_IN_VAL_D_ORCIA{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/VINEYEARD_IN_VAL_D_ORCIA", true, 0, true, false, null, null); } }
            public static string WHEAT_FARMS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/ITALY/WHEAT_FARMS", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// USA entries for LOSE_BEST_INVESTMENT. There are 25 names, matching the other USA classes
        /// in order.
        /// </summary>
        public static class WHATS_COOKING_STORY_LOSE_BEST_INVESTMENT_USA
        {
            public static string BBQ_SAUCE_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/BBQ_SAUCE_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string BEAN_GREENHOUSE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/BEAN_GREENHOUSE", true, 0, true, false, null, null); } }
            public static string BIG_APPLE_PIE_BAKEHOUSE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/BIG_APPLE_PIE_BAKEHOUSE", true, 0, true, false, null, null); } }
            public static string BLUEBERRY_JAM_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/BLUEBERRY_JAM_FACTORY", true, 0, true, false, null, null); } }
            public static string BROWNIE_BAKERY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/BROWNIE_BAKERY", true, 0, true, false, null, null); } }
            public static string CALIFORNIA_ROLL_INC{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/CALIFORNIA_ROLL_INC", true, 0, true, false, null, null); } }
            public static string CANNABIS_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/CANNABIS_FARM", true, 0, true, false, null, null); } }
            public static string CANNED_SOUPS_COMPANY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/CANNED_SOUPS_COMPANY", true, 0, true, false, null, null); } }
            public static string CATTLE_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/CATTLE_FARM", true, 0, true, false, null, null); } }
            public static string CHEESEBURGER_FRANCHISE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/CHEESEBURGER_FRANCHISE", true, 0, true, false, null, null); } }
            public static string CHEFCOLA_COMPANY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/CHEFCOLA_COMPANY", true, 0, true, false, null, null); } }
            public static string CORN_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/CORN_FARM", true, 0, true, false, null, null); } }
            public static string COTTON_CANDY_STAND{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/COTTON_CANDY_STAND", true, 0, true, false, null, null); } }
            public static string DEEP_DISH_PIZZERIA{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/DEEP_DISH_PIZZERIA", true, 0, true, false, null, null); } }
            public static string DONUT_SHOP{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/DONUT_SHOP", true, 0, true, false, null, null); } }
            public static string HOT_DOG_KINGDOM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/HOT_DOG_KINGDOM", true, 0, true, false, null, null); } }
            public static string JAMBALAYA_POT{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/JAMBALAYA_POT", true, 0, true, false, null, null); } }
            public static string MAPLE_SYRUP_ENTERPRISE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/MAPLE_SYRUP_ENTERPRISE", true, 0, true, false, null, null); } }
            public static string OLD_MISSIONARY_VINEYARD{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/OLD_MISSIONARY_VINEYARD", true, 0, true, false, null, null); } }
            public static string POPCORN_MACHINE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/POPCORN_MACHINE", true, 0, true, false, null, null); } }
            public static string SALMON_FISHERY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/SALMON_FISHERY", true, 0, true, false, null, null); } }
            public static string SOLAR_FOOD_CART{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/SOLAR_FOOD_CART", true, 0, true, false, null, null); } }
            public static string SUNFLOWER_GARDEN{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/SUNFLOWER_GARDEN", true, 0, true, false, null, null); } }
            public static string TACOS_TRUCK{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/TACOS_TRUCK", true, 0, true, false, null, null); } }
            public static string WILD_RICE_FARMS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_BEST_INVESTMENT/USA/WILD_RICE_FARMS", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// Variants 1 to 4 without a country segment, under
        /// WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/. The per-country classes that follow share
        /// the same prefix.
        /// </summary>
        public static class WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME
        {
            public static string NO_INVESTMENT_REQUIRED_1{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/NO_INVESTMENT_REQUIRED_1", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_2{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/NO_INVESTMENT_REQUIRED_2", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_3{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/NO_INVESTMENT_REQUIRED_3", true, 0, true, false, null, null); } }
            public static string NO_INVESTMENT_REQUIRED_4{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/NO_INVESTMENT_REQUIRED_4", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// China entries for LOSE_INVESTMENT_INCOME. There are 25 names, the same list as the other
        /// China classes.
        /// </summary>
        public static class WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_CHINA
        {
            public static string BAIJIU_DISTRIBUTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/BAIJIU_DISTRIBUTION", true, 0, true, false, null, null); } }
            public static string CHOPSTICKS_EXPORT{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/CHOPSTICKS_EXPORT", true, 0, true, false, null, null); } }
            public static string CINNAMON_TREES{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/CINNAMON_TREES", true, 0, true, false, null, null); } }
            public static string FISH_SAUCE_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/FISH_SAUCE_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string FORTUNE_COOKIES_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/FORTUNE_COOKIES_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string GINSENG_CULTIVATION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/GINSENG_CULTIVATION", true, 0, true, false, null, null); } }
            public static string GOJI_BERRIES_PLANTATION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/GOJI_BERRIES_PLANTATION", true, 0, true, false, null, null); } }
            public static string GREEN_TEA_PLANTATION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/GREEN_TEA_PLANTATION", true, 0, true, false, null, null); } }
            public static string HOMEMADE_SESAME_PASTE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/HOMEMADE_SESAME_PASTE", true, 0, true, false, null, null); } }
            public static string KIWI_ICE_CREAMS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/KIWI_ICE_CREAMS", true, 0, true, false, null, null); } }
            public static string KUMQUAT_JAM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/KUMQUAT_JAM", true, 0, true, false, null, null); } }
            public static string MANDARIN_TREE_GARDEN{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/MANDARIN_TREE_GARDEN", true, 0, true, false, null, null); } }
            public static string MANTOU_STALLS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/MANTOU_STALLS", true, 0, true, false, null, null); } }
            public static string MOONCAKE_BAKERY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/MOONCAKE_BAKERY", true, 0, true, false, null, null); } }
            public static string NAPA_CABBAGE_GREENHOUSE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/NAPA_CABBAGE_GREENHOUSE", true, 0, true, false, null, null); } }
            /// <summary>
            /// The hyphen stays in the key and the underscore in the name, as in the other China
            /// classes.
            /// </summary>
            public static string PU_ERH_TEA_BALLS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/PU-ERH_TEA_BALLS", true, 0, true, false, null, null); } }
            public static string RICE_PADDIES{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/RICE_PADDIES", true, 0, true, false, null, null); } }
            public static string RICE_PAPER_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/RICE_PAPER_FACTORY", true, 0, true, false, null, null); } }
            public static string SOYBEAN_FARMING{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/SOYBEAN_FARMING", true, 0, true, false, null, null); } }
            public static string SPRING_ROLLS_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/SPRING_ROLLS_FACTORY", true, 0, true, false, null, null); } }
            public static string STARFRUIT_SMOOTHIES{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/STARFRUIT_SMOOTHIES", true, 0, true, false, null, null); } }
            public static string STREET_FOOD_BIKES{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/STREET_FOOD_BIKES", true, 0, true, false, null, null); } }
            public static string TOFU_PRODUCTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/TOFU_PRODUCTION", true, 0, true, false, null, null); } }
            public static string WOLFBERRIES_WINE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/WOLFBERRIES_WINE", true, 0, true, false, null, null); } }
            /// <summary>
            /// Leading underscore for the leading digit, as in the other China classes.
            /// </summary>
            public static string _5SPICE_POWDER_JARS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/CHINA/5SPICE_POWDER_JARS", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// Italy entries for LOSE_INVESTMENT_INCOME. There are 25 names, the same list as the other
        /// full Italy classes.
        /// </summary>
        public static class WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_ITALY
        {
            public static string BAKERS_SHOP{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/BAKERS_SHOP", true, 0, true, false, null, null); } }
            /// <summary>
            /// Same BREADSICS spelling in the name and the key.
            /// </summary>
            public static string BREADSICS_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/BREADSICS_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string CANDY_STORE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/CANDY_STORE", true, 0, true, false, null, null); } }
            public static string CHICKEN_ECO_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/CHICKEN_ECO_FARM", true, 0, true, false, null, null); } }
            public static string DAIRY_COOPERATIVE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/DAIRY_COOPERATIVE", true, 0, true, false, null, null); } }
            public static string DESSERT_PRODUCTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/DESSERT_PRODUCTION", true, 0, true, false, null, null); } }
            public static string ESPRESSO_MACHINE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/ESPRESSO_MACHINE", true, 0, true, false, null, null); } }
            public static string EXTRA_VIRGIN_OLIVE_OIL{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/EXTRA_VIRGIN_OLIVE_OIL", true, 0, true, false, null, null); } }
            public static string FISHER_BOATS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/FISHER_BOATS", true, 0, true, false, null, null); } }
            public static string HERB_GARDENING{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/HERB_GARDENING", true, 0, true, false, null, null); } }
            public static string HERD_OF_SHEEP{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/HERD_OF_SHEEP", true, 0, true, false, null, null); } }
            public static string ICE_CREAM_PARLOR{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/ICE_CREAM_PARLOR", true, 0, true, false, null, null); } }
            public static string OLIVE_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/OLIVE_FARM", true, 0, true, false, null, null); } }
            public static string PARMESAN_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/PARMESAN_FACTORY", true, 0, true, false, null, null); } }
            public static string PASTA_PRODUCTION{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/PASTA_PRODUCTION", true, 0, true, false, null, null); } }
            public static string PINK_PIG_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/PINK_PIG_FARM", true, 0, true, false, null, null); } }
            public static string PIZZA_DOUGH_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/PIZZA_DOUGH_FACTORY", true, 0, true, false, null, null); } }
            public static string PRAWN_FARMING{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/PRAWN_FARMING", true, 0, true, false, null, null); } }
            public static string PROSCIUTTO_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/PROSCIUTTO_MANUFACTURE", true, 0, true, false, null, null); } }
            /// <summary>
            /// Same SPARKING_WATER spelling in the name and the key.
            /// </summary>
            public static string SPARKING_WATER{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/SPARKING_WATER", true, 0, true, false, null, null); } }
            public static string TOMATO_FIELDS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/TOMATO_FIELDS", true, 0, true, false, null, null); } }
            public static string TORTELLINI_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/TORTELLINI_FACTORY", true, 0, true, false, null, null); } }
            public static string TRUFFLE_COMPANY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/TRUFFLE_COMPANY", true, 0, true, false, null, null); } }
            /// <summary>
            /// Same VINEYEARD spelling in the name and the key.
            /// </summary>
            public static string VINEYEARD_IN_VAL_D_ORCIA{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/VINEYEARD_IN_VAL_D_ORCIA", true, 0, true, false, null, null); } }
            public static string WHEAT_FARMS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/ITALY/WHEAT_FARMS", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// USA entries for LOSE_INVESTMENT_INCOME. There are 25 names, matching the other USA
        /// classes.
        /// </summary>
        public static class WHATS_COOKING_STORY_LOSE_INVESTMENT_INCOME_USA
        {
            public static string BBQ_SAUCE_MANUFACTURE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/BBQ_SAUCE_MANUFACTURE", true, 0, true, false, null, null); } }
            public static string BEAN_GREENHOUSE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/BEAN_GREENHOUSE", true, 0, true, false, null, null); } }
            public static string BIG_APPLE_PIE_BAKEHOUSE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/BIG_APPLE_PIE_BAKEHOUSE", true, 0, true, false, null, null); } }
            public static string BLUEBERRY_JAM_FACTORY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/BLUEBERRY_JAM_FACTORY", true, 0, true, false, null, null); } }
            public static string BROWNIE_BAKERY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/BROWNIE_BAKERY", true, 0, true, false, null, null); } }
            public static string CALIFORNIA_ROLL_INC{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/CALIFORNIA_ROLL_INC", true, 0, true, false, null, null); } }
            public static string CANNABIS_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/CANNABIS_FARM", true, 0, true, false, null, null); } }
            public static string CANNED_SOUPS_COMPANY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/CANNED_SOUPS_COMPANY", true, 0, true, false, null, null); } }
            public static string CATTLE_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/CATTLE_FARM", true, 0, true, false, null, null); } }
            public static string CHEESEBURGER_FRANCHISE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/CHEESEBURGER_FRANCHISE", true, 0, true, false, null, null); } }
            public static string CHEFCOLA_COMPANY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/CHEFCOLA_COMPANY", true, 0, true, false, null, null); } }
            public static string CORN_FARM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/CORN_FARM", true, 0, true, false, null, null); } }
            public static string COTTON_CANDY_STAND{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/COTTON_CANDY_STAND", true, 0, true, false, null, null); } }
            public static string DEEP_DISH_PIZZERIA{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/DEEP_DISH_PIZZERIA", true, 0, true, false, null, null); } }
            public static string DONUT_SHOP{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/DONUT_SHOP", true, 0, true, false, null, null); } }
            public static string HOT_DOG_KINGDOM{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/HOT_DOG_KINGDOM", true, 0, true, false, null, null); } }
            public static string JAMBALAYA_POT{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/JAMBALAYA_POT", true, 0, true, false, null, null); } }
            public static string MAPLE_SYRUP_ENTERPRISE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/MAPLE_SYRUP_ENTERPRISE", true, 0, true, false, null, null); } }
            public static string OLD_MISSIONARY_VINEYARD{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/OLD_MISSIONARY_VINEYARD", true, 0, true, false, null, null); } }
            public static string POPCORN_MACHINE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/POPCORN_MACHINE", true, 0, true, false, null, null); } }
            public static string SALMON_FISHERY{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/SALMON_FISHERY", true, 0, true, false, null, null); } }
            public static string SOLAR_FOOD_CART{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/SOLAR_FOOD_CART", true, 0, true, false, null, null); } }
            public static string SUNFLOWER_GARDEN{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/SUNFLOWER_GARDEN", true, 0, true, false, null, null); } }
            public static string TACOS_TRUCK{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/TACOS_TRUCK", true, 0, true, false, null, null); } }
            public static string WILD_RICE_FARMS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/STORY/LOSE_INVESTMENT_INCOME/USA/WILD_RICE_FARMS", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// The doubled WHATS_COOKING in the class name comes from the key path
        /// WHATS_COOKING/WHATS_COOKING_BUTTON_LABEL/, not from a naming slip. Renaming the class
        /// alone would not change the keys.
        /// </summary>
        public static class WHATS_COOKING_WHATS_COOKING_BUTTON_LABEL
        {
            /// <summary>
            /// ACCEPT and REVEAL_ALL_INFO stand alone. The other eight labels pair DOUBLE and SKIP
            /// with EVERY_TIME, FOR_FREE, FOR_STARS and NINJA.
            /// </summary>
            public static string ACCEPT{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/WHATS_COOKING_BUTTON_LABEL/ACCEPT", true, 0, true, false, null, null); } }
            public static string DOUBLE_EVERY_TIME{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/WHATS_COOKING_BUTTON_LABEL/DOUBLE_EVERY_TIME", true, 0, true, false, null, null); } }
            /// <summary>
            /// The suffixes FOR_FREE, FOR_STARS, NINJA and ACCEPT echo the WhatsCookingChoice
            /// members, but nothing here ties a label to a choice. A new choice needs its own label
            /// properties.
            /// </summary>
            public static string DOUBLE_FOR_FREE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/WHATS_COOKING_BUTTON_LABEL/DOUBLE_FOR_FREE", true, 0, true, false, null, null); } }
            public static string DOUBLE_FOR_STARS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/WHATS_COOKING_BUTTON_LABEL/DOUBLE_FOR_STARS", true, 0, true, false, null, null); } }
            public static string DOUBLE_NINJA{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/WHATS_COOKING_BUTTON_LABEL/DOUBLE_NINJA", true, 0, true, false, null, null); } }
            public static string REVEAL_ALL_INFO{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/WHATS_COOKING_BUTTON_LABEL/REVEAL_ALL_INFO", true, 0, true, false, null, null); } }
            /// <summary>
            /// The SKIP labels mirror the DOUBLE labels one for one. A new DOUBLE variant usually
            /// needs a matching SKIP term and property to keep the pairs complete.
            /// </summary>
            public static string SKIP_EVERY_TIME{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/WHATS_COOKING_BUTTON_LABEL/SKIP_EVERY_TIME", true, 0, true, false, null, null); } }
            public static string SKIP_FOR_FREE{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/WHATS_COOKING_BUTTON_LABEL/SKIP_FOR_FREE", true, 0, true, false, null, null); } }
            public static string SKIP_FOR_STARS{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/WHATS_COOKING_BUTTON_LABEL/SKIP_FOR_STARS", true, 0, true, false, null, null); } }
            public static string SKIP_NINJA{ get { return LocalizationManager.GetTranslation("WHATS_COOKING/WHATS_COOKING_BUTTON_LABEL/SKIP_NINJA", true, 0, true, false, null, null); } }
        }
    }
}
