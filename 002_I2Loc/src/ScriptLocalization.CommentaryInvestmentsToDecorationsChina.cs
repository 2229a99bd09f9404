/*
 * Maps fixed localization keys to read-only static string properties, grouped into nested static
 * classes under ScriptLocalization, so call sites use a compile-checked name instead of typing the
 * key. Every property is an expression-bodied getter that passes one literal key to
 * LocalizationManager.GetTranslation each time it is read. No value is stored, so nothing needs
 * initializing first and these classes hold no state. A key is a slash-separated path: the class
 * name joins its leading segments with underscores and the property name is the last segment, so
 * COMMENTARY_INVESTMENTS_ITALY.OLIVE_FARM reads "COMMENTARY/INVESTMENTS/ITALY/OLIVE_FARM". That
 * pattern has exceptions below, so the string literal, not the member name, decides which entry is
 * fetched.
 */
namespace I2.Loc
{
  public static partial class ScriptLocalization
  {
    public static partial class COMMENTARY_INVESTMENTS_CHINA
    {
      /// <summary>
      /// Entries for the China investment set share the prefix COMMENTARY/INVESTMENTS/CHINA/, and
      /// each property name equals the final key segment, so SOYBEAN_FARMING reads the key ending
      /// in /SOYBEAN_FARMING. Because the getter calls GetTranslation on every read, code that
      /// stores the returned string keeps the text produced at that moment and does not pick up
      /// later lookups.
      /// </summary>
      public static string SOYBEAN_FARMING => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/SOYBEAN_FARMING");
      public static string SPRING_ROLLS_FACTORY => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/SPRING_ROLLS_FACTORY");
      public static string STARFRUIT_SMOOTHIES => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/STARFRUIT_SMOOTHIES");
      public static string STREET_FOOD_BIKES => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/STREET_FOOD_BIKES");
      public static string TOFU_PRODUCTION => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/TOFU_PRODUCTION");
      public static string WOLFBERRIES_WINE => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/WOLFBERRIES_WINE");
    }
    /// <summary>
    /// Italy counterpart of the China investment class, with the same prefix scheme and ITALY as
    /// the third segment. The class is not partial, so the twenty-five properties below are its
    /// whole member set. Adding an investment here also needs a matching key in the translation
    /// source, because the literal is passed through unchanged.
    /// </summary>
    public static class COMMENTARY_INVESTMENTS_ITALY
    {
      public static string BAKERS_SHOP => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/BAKERS_SHOP");
      public static string BREADSTICKS_MANUFACTURE => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/BREADSTICKS_MANUFACTURE");
      public static string CANDY_STORE => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/CANDY_STORE");
      public static string CHICKEN_ECOFARM => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/CHICKEN_ECOFARM");
      public static string DAIRY_COOPERATIVE => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/DAIRY_COOPERATIVE");
      public static string DESSERT_PRODUCTION => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/DESSERT_PRODUCTION");
      public static string ESPRESSO_MACHINE => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/ESPRESSO_MACHINE");
      public static string EXTRA_VIRGIN_OLIVE_OIL => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/EXTRA_VIRGIN_OLIVE_OIL");
      public static string FISHER_BOATS => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/FISHER_BOATS");
      public static string HERB_GARDENING => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/HERB_GARDENING");
      public static string HERD_OF_SHEEP => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/HERD_OF_SHEEP");
      public static string ICE_CREAM_PARLOR => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/ICE_CREAM_PARLOR");
      public static string OLIVE_FARM => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/OLIVE_FARM");
      public static string PARMESAN_FACTORY => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/PARMESAN_FACTORY");
      public static string PASTA_PRODUCTION => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/PASTA_PRODUCTION");
      public static string PINK_PIG_FARM => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/PINK_PIG_FARM");
      public static string PIZZA_DOUGH_FACTORY => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/PIZZA_DOUGH_FACTORY");
      public static string PRAWN_FARMING => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/PRAWN_FARMING");
      public static string PROSCIUTTO_MANUFACTURE => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/PROSCIUTTO_MANUFACTURE");
      public static string SPARKLING_WATER => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/SPARKLING_WATER");
      public static string TOMATO_FIELDS => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/TOMATO_FIELDS");
      public static string TORTELLINI_FACTORY => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/TORTELLINI_FACTORY");
      public static string TRUFFLE_COMPANY => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/TRUFFLE_COMPANY");
      public static string VINEYARD_IN_VAL_DORCIA => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/VINEYARD_IN_VAL_DORCIA");
      public static string WHEAT_FARMS => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/ITALY/WHEAT_FARMS");
    }
    /// <summary>
    /// USA investment commentary has twenty-five properties, all under COMMENTARY/INVESTMENTS/USA/.
    /// The property name and the final key segment are identical letter for letter, so a reader can
    /// find the key from a call site such as COMMENTARY_INVESTMENTS_USA.TACOS_TRUCK.
    /// </summary>
    public static class COMMENTARY_INVESTMENTS_USA
    {
      public static string BBQ_SAUCE_MANUFACTURE => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/BBQ_SAUCE_MANUFACTURE");
      public static string BEAN_GREENHOUSE => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/BEAN_GREENHOUSE");
      public static string BIG_APPLE_PIE_BAKEHOUSE => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/BIG_APPLE_PIE_BAKEHOUSE");
      public static string BLUEBERRY_JAM_FACTORY => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/BLUEBERRY_JAM_FACTORY");
      public static string BROWNIE_BAKERY => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/BROWNIE_BAKERY");
      public static string CALIFORNIA_ROLL_INC => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/CALIFORNIA_ROLL_INC");
      public static string CANNABIS_FARM => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/CANNABIS_FARM");
      public static string CANNED_SOUPS_COMPANY => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/CANNED_SOUPS_COMPANY");
      public static string CATTLE_FARM => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/CATTLE_FARM");
      public static string CHEESEBURGER_FRANCHISE => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/CHEESEBURGER_FRANCHISE");
      public static string CHEFCOLA_COMPANY => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/CHEFCOLA_COMPANY");
      public static string CORN_FARM => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/CORN_FARM");
      public static string COTTON_CANDY_STAND => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/COTTON_CANDY_STAND");
      public static string DEEP_DISH_PIZZERIA => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/DEEP_DISH_PIZZERIA");
      public static string DONUT_SHOP => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/DONUT_SHOP");
      public static string HOT_DOG_KINGDOM => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/HOT_DOG_KINGDOM");
      public static string JAMBALAYA_POT => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/JAMBALAYA_POT");
      public static string MAPLE_SYRUP_ENTERPRISE => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/MAPLE_SYRUP_ENTERPRISE");
      public static string OLD_MISSIONARY_VINEYARD => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/OLD_MISSIONARY_VINEYARD");
      public static string POPCORN_MACHINE => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/POPCORN_MACHINE");
      public static string SALMON_FISHERY => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/SALMON_FISHERY");
      public static string SOLAR_FOOD_CART => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/SOLAR_FOOD_CART");
      public static string SUNFLOWER_GARDEN => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/SUNFLOWER_GARDEN");
      public static string TACOS_TRUCK => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/TACOS_TRUCK");
      public static string WILD_RICE_FARMS => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/USA/WILD_RICE_FARMS");
    }
    /// <summary>
    /// The class name suggests a fourth path level, but the keys put INVESTMENTS_INCOME_LOSS in a
    /// single segment. RANDOM_3 reads "COMMENTARY/INVESTMENTS_INCOME_LOSS/RANDOM_3", not
    /// "COMMENTARY/INVESTMENTS/INCOME_LOSS/RANDOM_3". A flattened class name therefore cannot be
    /// turned back into a key by swapping underscores for slashes, so check the literal. Only
    /// RANDOM_1 to RANDOM_9 exist in this non-partial class, and a tenth variant needs both a new
    /// property and a new key.
    /// </summary>
    public static class COMMENTARY_INVESTMENTS_INCOME_LOSS
    {
      public static string RANDOM_1 => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS_INCOME_LOSS/RANDOM_1");
      public static string RANDOM_2 => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS_INCOME_LOSS/RANDOM_2");
      public static string RANDOM_3 => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS_INCOME_LOSS/RANDOM_3");
      public static string RANDOM_4 => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS_INCOME_LOSS/RANDOM_4");
      public static string RANDOM_5 => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS_INCOME_LOSS/RANDOM_5");
      public static string RANDOM_6 => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS_INCOME_LOSS/RANDOM_6");
      public static string RANDOM_7 => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS_INCOME_LOSS/RANDOM_7");
      public static string RANDOM_8 => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS_INCOME_LOSS/RANDOM_8");
      public static string RANDOM_9 => LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS_INCOME_LOSS/RANDOM_9");
    }
    /// <summary>
    /// Holds a single key, POWER_BLENDER, under COMMENTARY/KITCHEN_UPS/. Any sibling added here
    /// would follow the same prefix.
    /// </summary>
    public static class COMMENTARY_KITCHEN_UPS
    {
      public static string POWER_BLENDER => LocalizationManager.GetTranslation("COMMENTARY/KITCHEN_UPS/POWER_BLENDER");
    }
    /// <summary>
    /// Seven numbered variants, RANDOM_1 through RANDOM_7, live under COMMENTARY/MONEY_LOSS/. Each
    /// number matches the suffix in its key, so RANDOM_5 reads "COMMENTARY/MONEY_LOSS/RANDOM_5".
    /// Keeping name and key in step is what stops one variant appearing where another was
    /// requested.
    /// </summary>
    public static class COMMENTARY_MONEY_LOSS
    {
      public static string RANDOM_1 => LocalizationManager.GetTranslation("COMMENTARY/MONEY_LOSS/RANDOM_1");
      public static string RANDOM_2 => LocalizationManager.GetTranslation("COMMENTARY/MONEY_LOSS/RANDOM_2");
      public static string RANDOM_3 => LocalizationManager.GetTranslation("COMMENTARY/MONEY_LOSS/RANDOM_3");
      public static string RANDOM_4 => LocalizationManager.GetTranslation("COMMENTARY/MONEY_LOSS/RANDOM_4");
      public static string RANDOM_5 => LocalizationManager.GetTranslation("COMMENTARY/MONEY_LOSS/RANDOM_5");
      public static string RANDOM_6 => LocalizationManager.GetTranslation("COMMENTARY/MONEY_LOSS/RANDOM_6");
      public static string RANDOM_7 => LocalizationManager.GetTranslation("COMMENTARY/MONEY_LOSS/RANDOM_7");
    }
    /// <summary>
    /// Reinvestment commentary has seven variants, RANDOM_1 to RANDOM_7, each at
    /// COMMENTARY/REINVESTMENT/RANDOM_n. Its member names are the same as those in
    /// COMMENTARY_MONEY_LOSS and the other RANDOM groups. A call site must therefore qualify them
    /// with the class name to reach the intended key.
    /// </summary>
    public static class COMMENTARY_REINVESTMENT
    {
      public static string RANDOM_1 => LocalizationManager.GetTranslation("COMMENTARY/REINVESTMENT/RANDOM_1");
      public static string RANDOM_2 => LocalizationManager.GetTranslation("COMMENTARY/REINVESTMENT/RANDOM_2");
      public static string RANDOM_3 => LocalizationManager.GetTranslation("COMMENTARY/REINVESTMENT/RANDOM_3");
      public static string RANDOM_4 => LocalizationManager.GetTranslation("COMMENTARY/REINVESTMENT/RANDOM_4");
      public static string RANDOM_5 => LocalizationManager.GetTranslation("COMMENTARY/REINVESTMENT/RANDOM_5");
      public static string RANDOM_6 => LocalizationManager.GetTranslation("COMMENTARY/REINVESTMENT/RANDOM_6");
      public static string RANDOM_7 => LocalizationManager.GetTranslation("COMMENTARY/REINVESTMENT/RANDOM_7");
    }
    /// <summary>
    /// Tapping commentary has eight variants under COMMENTARY/TAPPING/. The RANDOM groups differ in
    /// size: nine for investment income loss, seven each for money loss and reinvestment, and eight
    /// here. A count taken from one group does not hold for another.
    /// </summary>
    public static class COMMENTARY_TAPPING
    {
      public static string RANDOM_1 => LocalizationManager.GetTranslation("COMMENTARY/TAPPING/RANDOM_1");
      public static string RANDOM_2 => LocalizationManager.GetTranslation("COMMENTARY/TAPPING/RANDOM_2");
      public static string RANDOM_3 => LocalizationManager.GetTranslation("COMMENTARY/TAPPING/RANDOM_3");
      public static string RANDOM_4 => LocalizationManager.GetTranslation("COMMENTARY/TAPPING/RANDOM_4");
      public static string RANDOM_5 => LocalizationManager.GetTranslation("COMMENTARY/TAPPING/RANDOM_5");
      public static string RANDOM_6 => LocalizationManager.GetTranslation("COMMENTARY/TAPPING/RANDOM_6");
      public static string RANDOM_7 => LocalizationManager.GetTranslation("COMMENTARY/TAPPING/RANDOM_7");
      public static string RANDOM_8 => LocalizationManager.GetTranslation("COMMENTARY/TAPPING/RANDOM_8");
    }
    /// <summary>
    /// Travel lines are not split into a class per country. Instead the country is part of the last
    /// key segment, which gives twelve keys from CHINA_1 to USA_4, four for each of the three
    /// countries. ITALY_2, for example, reads "COMMENTARY/TRAVEL/ITALY_2", whereas an Italy
    /// investment key carries ITALY as a segment of its own.
    /// </summary>
    public static class COMMENTARY_TRAVEL
    {
      public static string CHINA_1 => LocalizationManager.GetTranslation("COMMENTARY/TRAVEL/CHINA_1");
      public static string CHINA_2 => LocalizationManager.GetTranslation("COMMENTARY/TRAVEL/CHINA_2");
      public static string CHINA_3 => LocalizationManager.GetTranslation("COMMENTARY/TRAVEL/CHINA_3");
      public static string CHINA_4 => LocalizationManager.GetTranslation("COMMENTARY/TRAVEL/CHINA_4");
      public static string ITALY_1 => LocalizationManager.GetTranslation("COMMENTARY/TRAVEL/ITALY_1");
      public static string ITALY_2 => LocalizationManager.GetTranslation("COMMENTARY/TRAVEL/ITALY_2");
      public static string ITALY_3 => LocalizationManager.GetTranslation("COMMENTARY/TRAVEL/ITALY_3");
      public static string ITALY_4 => LocalizationManager.GetTranslation("COMMENTARY/TRAVEL/ITALY_4");
      public static string USA_1 => LocalizationManager.GetTranslation("COMMENTARY/TRAVEL/USA_1");
      public static string USA_2 => LocalizationManager.GetTranslation("COMMENTARY/TRAVEL/USA_2");
      public static string USA_3 => LocalizationManager.GetTranslation("COMMENTARY/TRAVEL/USA_3");
      public static string USA_4 => LocalizationManager.GetTranslation("COMMENTARY/TRAVEL/USA_4");
    }
    /// <summary>
    /// Customization labels sit one level below the root, at CUSTOMIZATION/&lt;NAME&gt;, so the
    /// class name is just that first segment.
    /// </summary>
    public static class CUSTOMIZATION
    {
      public static string APPLY => LocalizationManager.GetTranslation("CUSTOMIZATION/APPLY");
      public static string CLOTHES => LocalizationManager.GetTranslation("CUSTOMIZATION/CLOTHES");
      /// <summary>
      /// This key contains spaces, "CUSTOMIZATION/CREATE A CHEF", while the property uses
      /// underscores because identifiers cannot hold spaces. Renaming the property leaves the key
      /// untouched. Editing the literal to match the property name would point it at a different
      /// entry.
      /// </summary>
      public static string CREATE_A_CHEF => LocalizationManager.GetTranslation("CUSTOMIZATION/CREATE A CHEF");
      public static string EARRINGS => LocalizationManager.GetTranslation("CUSTOMIZATION/EARRINGS");
      public static string FACIAL_HAIR => LocalizationManager.GetTranslation("CUSTOMIZATION/FACIAL_HAIR");
      public static string FINISH => LocalizationManager.GetTranslation("CUSTOMIZATION/FINISH");
      public static string GLASSES => LocalizationManager.GetTranslation("CUSTOMIZATION/GLASSES");
      public static string HAIR => LocalizationManager.GetTranslation("CUSTOMIZATION/HAIR");
      public static string HATS => LocalizationManager.GetTranslation("CUSTOMIZATION/HATS");
      public static string RANDOM => LocalizationManager.GetTranslation("CUSTOMIZATION/RANDOM");
      public static string SKIN => LocalizationManager.GetTranslation("CUSTOMIZATION/SKIN");
    }
    /// <summary>
    /// The DECORATIONS_CELL classes flatten three- and four-level paths into the class name:
    /// everything before the last slash becomes the class. CHANGE_CLOTHES, for example, reads
    /// "DECORATIONS/CELL/BUTTON/CHANGE_CLOTHES".
    /// </summary>
    public static class DECORATIONS_CELL_BUTTON
    {
      public static string CHANGE_CLOTHES => LocalizationManager.GetTranslation("DECORATIONS/CELL/BUTTON/CHANGE_CLOTHES");
      public static string RESTORE => LocalizationManager.GetTranslation("DECORATIONS/CELL/BUTTON/RESTORE");
    }
    /// <summary>
    /// Same DECORATIONS/CELL/ prefix, with INFO as the third segment. CUSTOMIZATION here is a
    /// property that points at DECORATIONS/CELL/INFO/CUSTOMIZATION, a separate key from anything in
    /// the CUSTOMIZATION class above.
    /// </summary>
    public static class DECORATIONS_CELL_INFO
    {
      public static string CUSTOMIZATION => LocalizationManager.GetTranslation("DECORATIONS/CELL/INFO/CUSTOMIZATION");
      public static string RESTORE_DECOR => LocalizationManager.GetTranslation("DECORATIONS/CELL/INFO/RESTORE_DECOR");
    }
    /// <summary>
    /// Title strings for the same cells, read from DECORATIONS/CELL/TITLE/.
    /// </summary>
    public static class DECORATIONS_CELL_TITLE
    {
      public static string BACK_TO_STARTING_DECOR => LocalizationManager.GetTranslation("DECORATIONS/CELL/TITLE/BACK_TO_STARTING_DECOR");
      public static string OUT_OF_FASHION => LocalizationManager.GetTranslation("DECORATIONS/CELL/TITLE/OUT_OF_FASHION");
    }
    /// <summary>
    /// TITLE sits directly under DECORATIONS/CELL/UNLOCK/, while the description strings are one
    /// level deeper. Each class collects only keys with an identical prefix, so the two depths end
    /// up in two classes: this one and DECORATIONS_CELL_UNLOCK_DESCRIPTION.
    /// </summary>
    public static class DECORATIONS_CELL_UNLOCK
    {
      public static string TITLE => LocalizationManager.GetTranslation("DECORATIONS/CELL/UNLOCK/TITLE");
    }
    /// <summary>
    /// Three description states, AVAILABLE, LOCKED and MAXED, are each keyed at
    /// DECORATIONS/CELL/UNLOCK/DESCRIPTION/&lt;STATE&gt;. Choosing which state to show happens
    /// outside these getters, which only return the text for a fixed key.
    /// </summary>
    public static class DECORATIONS_CELL_UNLOCK_DESCRIPTION
    {
      public static string AVAILABLE => LocalizationManager.GetTranslation("DECORATIONS/CELL/UNLOCK/DESCRIPTION/AVAILABLE");
      public static string LOCKED => LocalizationManager.GetTranslation("DECORATIONS/CELL/UNLOCK/DESCRIPTION/LOCKED");
      public static string MAXED => LocalizationManager.GetTranslation("DECORATIONS/CELL/UNLOCK/DESCRIPTION/MAXED");
    }
    public static partial class DECORATIONS_CHINA
    {
      /// <summary>
      /// China decorations use the two-segment prefix DECORATIONS/CHINA/, with the item as the last
      /// segment. Each property's spelling is copied exactly from its key, so changing the spelling
      /// of an item means changing the literal and the translation source together. Renaming the
      /// property alone does not change which entry is read.
      /// </summary>
      public static string ANTIQUE_DESK => LocalizationManager.GetTranslation("DECORATIONS/CHINA/ANTIQUE_DESK");
      public static string BAMBOO_PLANT => LocalizationManager.GetTranslation("DECORATIONS/CHINA/BAMBOO_PLANT");
      public static string BROWNIE_PANDA => LocalizationManager.GetTranslation("DECORATIONS/CHINA/BROWNIE_PANDA");
      public static string BULBS_OF_LIGHT => LocalizationManager.GetTranslation("DECORATIONS/CHINA/BULBS_OF_LIGHT");
      public static string CHEFS_TABLE => LocalizationManager.GetTranslation("DECORATIONS/CHINA/CHEFS_TABLE");
      public static string CHEF_ROYALE_ARTS => LocalizationManager.GetTranslation("DECORATIONS/CHINA/CHEF_ROYALE_ARTS");
      public static string COSMIC_TABLET => LocalizationManager.GetTranslation("DECORATIONS/CHINA/COSMIC_TABLET");
      public static string DAO_SWORD => LocalizationManager.GetTranslation("DECORATIONS/CHINA/DAO_SWORD");
      public static string DRAGON_CAN => LocalizationManager.GetTranslation("DECORATIONS/CHINA/DRAGON_CAN");
      public static string DRAGON_OF_STRENGHT => LocalizationManager.GetTranslation("DECORATIONS/CHINA/DRAGON_OF_STRENGHT");
      public static string FENG_SHUI_KITE => LocalizationManager.GetTranslation("DECORATIONS/CHINA/FENG_SHUI_KITE");
      public static string FORBIDDEN_CITY_CARPET => LocalizationManager.GetTranslation("DECORATIONS/CHINA/FORBIDDEN_CITY_CARPET");
      public static string FUTURE_IS_NOW => LocalizationManager.GetTranslation("DECORATIONS/CHINA/FUTURE_IS_NOW");
      public static string FUTURISTIC_DISPLAY => LocalizationManager.GetTranslation("DECORATIONS/CHINA/FUTURISTIC_DISPLAY");
      public static string GOLDEN_CARPET => LocalizationManager.GetTranslation("DECORATIONS/CHINA/GOLDEN_CARPET");
      public static string GREAT_WALL_DECOR => LocalizationManager.GetTranslation("DECORATIONS/CHINA/GREAT_WALL_DECOR");
      public static string GUAN_DAO => LocalizationManager.GetTranslation("DECORATIONS/CHINA/GUAN_DAO");
      public static string HANDMADE_WICKER_BASKET => LocalizationManager.GetTranslation("DECORATIONS/CHINA/HANDMADE_WICKER_BASKET");
      public static string HIGH_BOOTS => LocalizationManager.GetTranslation("DECORATIONS/CHINA/HIGH_BOOTS");
      public static string HOLOGRAM_TABLE => LocalizationManager.GetTranslation("DECORATIONS/CHINA/HOLOGRAM_TABLE");
      public static string IMPERIAL_TABLE => LocalizationManager.GetTranslation("DECORATIONS/CHINA/IMPERIAL_TABLE");
      public static string JINMAO_CAT => LocalizationManager.GetTranslation("DECORATIONS/CHINA/JINMAO_CAT");
      public static string JUNK_SHIP_DRAWING => LocalizationManager.GetTranslation("DECORATIONS/CHINA/JUNK_SHIP_DRAWING");
      public static string KAILASH_THANGKA => LocalizationManager.GetTranslation("DECORATIONS/CHINA/KAILASH_THANGKA");
      public static string KARST_TABLE => LocalizationManager.GetTranslation("DECORATIONS/CHINA/KARST_TABLE");
    }
  }
}
