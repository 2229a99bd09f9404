/*
 * Maps fixed localization term keys to read-only string properties, so game code can ask for a
 * commentary line by member name instead of typing the slash-separated key. Every property here
 * has the same body: one call to LocalizationManager.GetTranslation with a literal key and the
 * same six trailing arguments, and nothing else. The keys are grouped into nested static classes.
 * Each class name mirrors the key prefix with slashes turned into underscores, so COMMENTARY_IDLE
 * holds keys under "COMMENTARY/IDLE/". No state is stored and no call order is required, because
 * each read performs its own lookup.
 */
namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
        /// <summary>
        /// Holds nine variant lines, RANDOM_1 through RANDOM_9, all under the
        /// "COMMENTARY/GOOD_INVESTMENT_INCOME_MODIFIER_END/" prefix. The class is not partial, so
        /// these nine are its whole membership. It exposes no count or collection, so code that
        /// chooses among the variants by number has to reach each property by name or build the key
        /// text itself.
        /// </summary>
        public static class COMMENTARY_GOOD_INVESTMENT_INCOME_MODIFIER_END
        {
            /// <summary>
            /// The getter body runs on every read, so nothing is cached at this level, and a string
            /// a caller keeps is whatever the lookup returned at that moment. The six arguments
            /// after the key are identical in every property of every class here. Changing the
            /// flags in one call would make that line behave unlike its siblings.
            /// </summary>
            public static string RANDOM_1{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_1", true, 0, true, false, null, null); } }

            /// <summary>
            /// This group uses only single digits, 1 to 9, so ordinal string order and numeric
            /// order agree and the members read 1, 2, 3 in sequence. The next two groups run past
            /// 9, and there the two orders part.
            /// </summary>
            public static string RANDOM_2{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_2", true, 0, true, false, null, null); } }

            public static string RANDOM_3{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_3", true, 0, true, false, null, null); } }

            public static string RANDOM_4{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_4", true, 0, true, false, null, null); } }

            public static string RANDOM_5{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_5", true, 0, true, false, null, null); } }

            public static string RANDOM_6{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_6", true, 0, true, false, null, null); } }

            public static string RANDOM_7{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_7", true, 0, true, false, null, null); } }

            public static string RANDOM_8{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_8", true, 0, true, false, null, null); } }

            /// <summary>
            /// Nothing ties the property name to the last segment of its key except the text
            /// itself, so the two are kept in step by hand. The compiler checks neither the key
            /// string nor whether it matches the name, so a typo in the literal still compiles and
            /// shows only when the lookup runs.
            /// </summary>
            public static string RANDOM_9{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_9", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// Holds fifteen variants, RANDOM_1 to RANDOM_15, under "COMMENTARY/GOOD_MODIFIER_GAIN/".
        /// Members are listed in ordinal string order rather than numeric order, which is why
        /// RANDOM_10 to RANDOM_15 come straight after RANDOM_1 and before RANDOM_2. The class is
        /// not partial, so all fifteen are declared here.
        /// </summary>
        public static class COMMENTARY_GOOD_MODIFIER_GAIN
        {
            /// <summary>
            /// Calling ScriptLocalization.COMMENTARY_GOOD_MODIFIER_GAIN.RANDOM_1 resolves the key
            /// "COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_1". The outer class name is not part of the
            /// key string.
            /// </summary>
            public static string RANDOM_1{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_1", true, 0, true, false, null, null); } }

            /// <summary>
            /// Ordinal comparison reads characters left to right. "RANDOM_10" and "RANDOM_2" first
            /// differ just after "RANDOM_", where '1' sorts before '2', so the two-digit number
            /// lands earlier. A new RANDOM_16 would keep this layout by going after RANDOM_15 and
            /// before RANDOM_2.
            /// </summary>
            public static string RANDOM_10{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_10", true, 0, true, false, null, null); } }

            public static string RANDOM_11{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_11", true, 0, true, false, null, null); } }

            public static string RANDOM_12{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_12", true, 0, true, false, null, null); } }

            public static string RANDOM_13{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_13", true, 0, true, false, null, null); } }

            public static string RANDOM_14{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_14", true, 0, true, false, null, null); } }

            public static string RANDOM_15{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_15", true, 0, true, false, null, null); } }

            /// <summary>
            /// From here the single-digit variants resume. The set has no gaps, so a caller drawing
            /// a number from 1 to 15 finds a matching property for every value.
            /// </summary>
            public static string RANDOM_2{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_2", true, 0, true, false, null, null); } }

            public static string RANDOM_3{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_3", true, 0, true, false, null, null); } }

            public static string RANDOM_4{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_4", true, 0, true, false, null, null); } }

            public static string RANDOM_5{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_5", true, 0, true, false, null, null); } }

            public static string RANDOM_6{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_6", true, 0, true, false, null, null); } }

            public static string RANDOM_7{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_7", true, 0, true, false, null, null); } }

            public static string RANDOM_8{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_8", true, 0, true, false, null, null); } }

            /// <summary>
            /// This is the last member because '9' is the largest digit, even though the numbering
            /// in this group reaches 15. That is six more than the income-modifier-end group, so
            /// the two groups cannot share one fixed variant count.
            /// </summary>
            public static string RANDOM_9{ get { return LocalizationManager.GetTranslation("COMMENTARY/GOOD_MODIFIER_GAIN/RANDOM_9", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// Holds twelve variants, RANDOM_1 to RANDOM_12, under "COMMENTARY/IDLE/". The same ordinal
        /// ordering puts RANDOM_10, RANDOM_11 and RANDOM_12 between RANDOM_1 and RANDOM_2. Like the
        /// two groups above, the class is not partial, so its members are all declared here.
        /// </summary>
        public static class COMMENTARY_IDLE
        {
            /// <summary>
            /// The key "COMMENTARY/IDLE/RANDOM_1" splits in two: the prefix "COMMENTARY/IDLE"
            /// becomes the class name COMMENTARY_IDLE, and "RANDOM_1" becomes the property name.
            /// Callers therefore write ScriptLocalization.COMMENTARY_IDLE.RANDOM_1.
            /// </summary>
            public static string RANDOM_1{ get { return LocalizationManager.GetTranslation("COMMENTARY/IDLE/RANDOM_1", true, 0, true, false, null, null); } }

            /// <summary>
            /// The two-digit variants in this group stop at 12. A caller drawing from 1 to 12 can
            /// reach all of them, while a draw of 13 has no property here.
            /// </summary>
            public static string RANDOM_10{ get { return LocalizationManager.GetTranslation("COMMENTARY/IDLE/RANDOM_10", true, 0, true, false, null, null); } }

            public static string RANDOM_11{ get { return LocalizationManager.GetTranslation("COMMENTARY/IDLE/RANDOM_11", true, 0, true, false, null, null); } }

            public static string RANDOM_12{ get { return LocalizationManager.GetTranslation("COMMENTARY/IDLE/RANDOM_12", true, 0, true, false, null, null); } }

            public static string RANDOM_2{ get { return LocalizationManager.GetTranslation("COMMENTARY/IDLE/RANDOM_2", true, 0, true, false, null, null); } }

            public static string RANDOM_3{ get { return LocalizationManager.GetTranslation("COMMENTARY/IDLE/RANDOM_3", true, 0, true, false, null, null); } }

            public static string RANDOM_4{ get { return LocalizationManager.GetTranslation("COMMENTARY/IDLE/RANDOM_4", true, 0, true, false, null, null); } }

            public static string RANDOM_5{ get { return LocalizationManager.GetTranslation("COMMENTARY/IDLE/RANDOM_5", true, 0, true, false, null, null); } }

            public static string RANDOM_6{ get { return LocalizationManager.GetTranslation("COMMENTARY/IDLE/RANDOM_6", true, 0, true, false, null, null); } }

            public static string RANDOM_7{ get { return LocalizationManager.GetTranslation("COMMENTARY/IDLE/RANDOM_7", true, 0, true, false, null, null); } }

            public static string RANDOM_8{ get { return LocalizationManager.GetTranslation("COMMENTARY/IDLE/RANDOM_8", true, 0, true, false, null, null); } }

            /// <summary>
            /// RANDOM_9 comes last for the same ordinal reason as in the previous group, not
            /// because it is the highest number.
            /// </summary>
            public static string RANDOM_9{ get { return LocalizationManager.GetTranslation("COMMENTARY/IDLE/RANDOM_9", true, 0, true, false, null, null); } }
        }

        public static partial class COMMENTARY_INVESTMENTS_CHINA
        {
            /// <summary>
            /// Begins a group keyed by item name rather than by number, under
            /// "COMMENTARY/INVESTMENTS/CHINA/". The class is declared partial, so other
            /// declarations of it can add members. This key segment starts with the digit 5, and C#
            /// does not allow an identifier to start with a digit. The property name therefore gets
            /// a leading underscore, while the key keeps "5SPICE_POWDER_JARS" unchanged.
            /// </summary>
            public static string _5SPICE_POWDER_JARS{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/5SPICE_POWDER_JARS", true, 0, true, false, null, null); } }

            /// <summary>
            /// Members follow the order of the key segment, not the property name. The digit '5'
            /// sorts before every capital letter, which puts the underscore-prefixed entry first.
            /// By its property name it would sort last, because '_' comes after 'Z' in ordinal
            /// order.
            /// </summary>
            public static string BAIJIU_DISTRIBUTION{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/BAIJIU_DISTRIBUTION", true, 0, true, false, null, null); } }

            public static string CHOPSTICKS_EXPORT{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/CHOPSTICKS_EXPORT", true, 0, true, false, null, null); } }

            public static string CINNAMON_TREES{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/CINNAMON_TREES", true, 0, true, false, null, null); } }

            public static string FISH_SAUCE_MANUFACTURE{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/FISH_SAUCE_MANUFACTURE", true, 0, true, false, null, null); } }

            public static string FORTUNE_COOKIES_MANUFACTURE{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/FORTUNE_COOKIES_MANUFACTURE", true, 0, true, false, null, null); } }

            /// <summary>
            /// Apart from the two altered entries in this group, each property name equals its key
            /// segment letter for letter. Renaming a property leaves the lookup working but breaks
            /// callers, and editing only the literal leaves callers compiling against a different
            /// key.
            /// </summary>
            public static string GINSENG_CULTIVATION{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/GINSENG_CULTIVATION", true, 0, true, false, null, null); } }

            public static string GOJI_BERRIES_PLANTATION{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/GOJI_BERRIES_PLANTATION", true, 0, true, false, null, null); } }

            public static string GREEN_TEA_PLANTATION{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/GREEN_TEA_PLANTATION", true, 0, true, false, null, null); } }

            public static string HOMEMADE_SESAME_PASTE{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/HOMEMADE_SESAME_PASTE", true, 0, true, false, null, null); } }

            public static string KIWI_ICE_CREAMS{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/KIWI_ICE_CREAMS", true, 0, true, false, null, null); } }

            public static string KUMQUAT_JAM{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/KUMQUAT_JAM", true, 0, true, false, null, null); } }

            public static string MANDARIN_TREE_GARDEN{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/MANDARIN_TREE_GARDEN", true, 0, true, false, null, null); } }

            public static string MANTOU_STALLS{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/MANTOU_STALLS", true, 0, true, false, null, null); } }

            public static string MOONCAKE_BAKERY{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/MOONCAKE_BAKERY", true, 0, true, false, null, null); } }

            public static string NAPA_CABBAGE_GREENHOUSE{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/NAPA_CABBAGE_GREENHOUSE", true, 0, true, false, null, null); } }

            /// <summary>
            /// A hyphen is not legal in an identifier, so the property is named PU_ERH_TEA_BALLS
            /// while the key keeps "PU-ERH". Building the key from the property name would
            /// therefore produce a term that differs from the one looked up here.
            /// </summary>
            public static string PU_ERH_TEA_BALLS{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/PU-ERH_TEA_BALLS", true, 0, true, false, null, null); } }

            /// <summary>
            /// RICE_PADDIES comes before RICE_PAPER_FACTORY because, after the shared "RICE_PA",
            /// 'D' sorts before 'P'.
            /// </summary>
            public static string RICE_PADDIES{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/RICE_PADDIES", true, 0, true, false, null, null); } }

            /// <summary>
            /// This is the last of the nineteen properties in this declaration of the class.
            /// </summary>
            public static string RICE_PAPER_FACTORY{ get { return LocalizationManager.GetTranslation("COMMENTARY/INVESTMENTS/CHINA/RICE_PAPER_FACTORY", true, 0, true, false, null, null); } }
        }

        public static partial class COMMENTARY_DECORATIONS_ITALY
        {
            /// <summary>
            /// Holds thirty-five item lines under "COMMENTARY/DECORATIONS/ITALY/", again in a
            /// partial class, so other declarations of the class can hold more members. Every key
            /// segment here is already a valid identifier, so each property name equals its segment
            /// with no prefix or substitution.
            /// </summary>
            public static string GONDOLIER_HAT{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/GONDOLIER_HAT", true, 0, true, false, null, null); } }

            public static string GRASS_CARPET{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/GRASS_CARPET", true, 0, true, false, null, null); } }

            public static string HANGING_BASKET{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/HANGING_BASKET", true, 0, true, false, null, null); } }

            public static string LAZIO_TABLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/LAZIO_TABLE", true, 0, true, false, null, null); } }

            /// <summary>
            /// The three LEGIONARY entries are separate keys with separate lookups. Their shared
            /// prefix only keeps them next to each other in ordinal order, and no code here groups
            /// or links them.
            /// </summary>
            public static string LEGIONARY_HELMET{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/LEGIONARY_HELMET", true, 0, true, false, null, null); } }

            public static string LEGIONARY_SHIELD{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/LEGIONARY_SHIELD", true, 0, true, false, null, null); } }

            public static string LEGIONARY_SPEAR{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/LEGIONARY_SPEAR", true, 0, true, false, null, null); } }

            public static string LOCAL_LANDSCAPE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/LOCAL_LANDSCAPE", true, 0, true, false, null, null); } }

            /// <summary>
            /// ScriptLocalization.COMMENTARY_DECORATIONS_ITALY.MARIO_TABLE resolves
            /// "COMMENTARY/DECORATIONS/ITALY/MARIO_TABLE". As in every group, the nested class name
            /// supplies the middle of the path with underscores in place of slashes.
            /// </summary>
            public static string MARIO_TABLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/MARIO_TABLE", true, 0, true, false, null, null); } }

            public static string MOKA_POT{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/MOKA_POT", true, 0, true, false, null, null); } }

            public static string MOSAIC_CARPET{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/MOSAIC_CARPET", true, 0, true, false, null, null); } }

            public static string MURANO_GLASS_SCULPTURE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/MURANO_GLASS_SCULPTURE", true, 0, true, false, null, null); } }

            public static string MY_FIRST_SCOOTER{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/MY_FIRST_SCOOTER", true, 0, true, false, null, null); } }

            public static string NATIONAL_JERSEY{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/NATIONAL_JERSEY", true, 0, true, false, null, null); } }

            public static string NEAPOLITAN_MASTIFF{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/NEAPOLITAN_MASTIFF", true, 0, true, false, null, null); } }

            public static string PIZZA_NEON{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/PIZZA_NEON", true, 0, true, false, null, null); } }

            /// <summary>
            /// The PLACE_ entries form one unbroken run, from PLACE_ALPS to PLACE_VENICE, because
            /// ordinal order groups keys that share leading text. A new place key added in order
            /// falls inside this run.
            /// </summary>
            public static string PLACE_ALPS{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/PLACE_ALPS", true, 0, true, false, null, null); } }

            public static string PLACE_NAPLES{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/PLACE_NAPLES", true, 0, true, false, null, null); } }

            public static string PLACE_PISA{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/PLACE_PISA", true, 0, true, false, null, null); } }

            public static string PLACE_RIVIERA{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/PLACE_RIVIERA", true, 0, true, false, null, null); } }

            public static string PLACE_ROME{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/PLACE_ROME", true, 0, true, false, null, null); } }

            public static string PLACE_SICILY{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/PLACE_SICILY", true, 0, true, false, null, null); } }

            public static string PLACE_VENICE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/PLACE_VENICE", true, 0, true, false, null, null); } }

            public static string ROMAN_EAGLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/ROMAN_EAGLE", true, 0, true, false, null, null); } }

            public static string SHE_WOLF{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/SHE_WOLF", true, 0, true, false, null, null); } }

            public static string SOPHISTICATED_CANDLESTICK{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/SOPHISTICATED_CANDLESTICK", true, 0, true, false, null, null); } }

            public static string TASTY_PICTURES{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/TASTY_PICTURES", true, 0, true, false, null, null); } }

            public static string THE_BOOT{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/THE_BOOT", true, 0, true, false, null, null); } }

            public static string TUSCAN_TABLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/TUSCAN_TABLE", true, 0, true, false, null, null); } }

            public static string VATICAN_CARPET{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/VATICAN_CARPET", true, 0, true, false, null, null); } }

            public static string VENETIAN_TABLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/VENETIAN_TABLE", true, 0, true, false, null, null); } }

            public static string VITRUVIAN_MAN{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/VITRUVIAN_MAN", true, 0, true, false, null, null); } }

            public static string WALL_LANTERN{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/WALL_LANTERN", true, 0, true, false, null, null); } }

            public static string WINE_STAND{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/WINE_STAND", true, 0, true, false, null, null); } }

            /// <summary>
            /// This is the last Italian entry, since a segment starting with 'W' sorts after all
            /// the others in this group.
            /// </summary>
            public static string WOODEN_OARS{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/ITALY/WOODEN_OARS", true, 0, true, false, null, null); } }
        }

        /// <summary>
        /// Holds fifty-two item lines under "COMMENTARY/DECORATIONS/USA/". Unlike the Italian
        /// group, this class is not partial, so the members shown are all it has, and adding a
        /// decoration line for this prefix means editing this class.
        /// </summary>
        public static class COMMENTARY_DECORATIONS_USA
        {
            /// <summary>
            /// The key segment "19TH_CENTURY_CINEMATOGRAPH" starts with a digit, so the property
            /// takes a leading underscore, as in the investments group. Its digit start also places
            /// it ahead of every lettered entry in this group.
            /// </summary>
            public static string _19TH_CENTURY_CINEMATOGRAPH{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/19TH_CENTURY_CINEMATOGRAPH", true, 0, true, false, null, null); } }

            /// <summary>
            /// The AMERICAN_FOOTBALL_ entries run together because they share a prefix. Within the
            /// run they sort by the text after it: BALL, CARPET, HELMET, JERSEY.
            /// </summary>
            public static string AMERICAN_FOOTBALL_BALL{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/AMERICAN_FOOTBALL_BALL", true, 0, true, false, null, null); } }

            public static string AMERICAN_FOOTBALL_CARPET{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/AMERICAN_FOOTBALL_CARPET", true, 0, true, false, null, null); } }

            public static string AMERICAN_FOOTBALL_HELMET{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/AMERICAN_FOOTBALL_HELMET", true, 0, true, false, null, null); } }

            public static string AMERICAN_FOOTBALL_JERSEY{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/AMERICAN_FOOTBALL_JERSEY", true, 0, true, false, null, null); } }

            public static string BIG_APPLE_GRAFFITI{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/BIG_APPLE_GRAFFITI", true, 0, true, false, null, null); } }

            public static string BIRDS_JERSEY{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/BIRDS_JERSEY", true, 0, true, false, null, null); } }

            public static string BLACK_BAYOU_CARPET{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/BLACK_BAYOU_CARPET", true, 0, true, false, null, null); } }

            public static string CEREMONIAL_PIPE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/CEREMONIAL_PIPE", true, 0, true, false, null, null); } }

            public static string COWBOY_BOOTS{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/COWBOY_BOOTS", true, 0, true, false, null, null); } }

            public static string COWBOY_HAT{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/COWBOY_HAT", true, 0, true, false, null, null); } }

            public static string COWBOY_REVOLVER_BELT{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/COWBOY_REVOLVER_BELT", true, 0, true, false, null, null); } }

            public static string COWHIDE_RUG{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/COWHIDE_RUG", true, 0, true, false, null, null); } }

            public static string FAMOUS_MOVIE_POSTER{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/FAMOUS_MOVIE_POSTER", true, 0, true, false, null, null); } }

            public static string GLORIOUS_BOWL_TABLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/GLORIOUS_BOWL_TABLE", true, 0, true, false, null, null); } }

            public static string GOLDEN_MAN_STATUETTE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/GOLDEN_MAN_STATUETTE", true, 0, true, false, null, null); } }

            /// <summary>
            /// GO_FRESH_NEON comes after GOLDEN_MAN_STATUETTE. After the shared "GO", the letter
            /// 'L' sorts before the underscore in ordinal order, so a word break places an entry
            /// after longer words with the same start.
            /// </summary>
            public static string GO_FRESH_NEON{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/GO_FRESH_NEON", true, 0, true, false, null, null); } }

            public static string HANDMADE_QUIVER{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/HANDMADE_QUIVER", true, 0, true, false, null, null); } }

            public static string HOLLYWOOD_CLAPPERBOARD{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/HOLLYWOOD_CLAPPERBOARD", true, 0, true, false, null, null); } }

            public static string JAZZY_TABLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/JAZZY_TABLE", true, 0, true, false, null, null); } }

            public static string LASSO{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/LASSO", true, 0, true, false, null, null); } }

            public static string LOUIS_TRUMPET{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/LOUIS_TRUMPET", true, 0, true, false, null, null); } }

            public static string MANHATTAN_TABLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/MANHATTAN_TABLE", true, 0, true, false, null, null); } }

            public static string MEDITATIVE_AQUARIUM{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/MEDITATIVE_AQUARIUM", true, 0, true, false, null, null); } }

            public static string MENU_BOARD_STAND{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/MENU_BOARD_STAND", true, 0, true, false, null, null); } }

            public static string MINIMALIST_LAMP{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/MINIMALIST_LAMP", true, 0, true, false, null, null); } }

            /// <summary>
            /// NATIVE_DRUM comes before NATIVE_RUG, since after "NATIVE_" the letter 'D' precedes
            /// 'R'. POW_WOW_TABLE, TIPI and other related items sit far from these two, because
            /// ordering follows only the text.
            /// </summary>
            public static string NATIVE_DRUM{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/NATIVE_DRUM", true, 0, true, false, null, null); } }

            public static string NATIVE_RUG{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/NATIVE_RUG", true, 0, true, false, null, null); } }

            public static string NEWTONS_CRADLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/NEWTONS_CRADLE", true, 0, true, false, null, null); } }

            /// <summary>
            /// The USA PLACE_ run spans PLACE_ALASKA to PLACE_TEXAS. PLACE_NEW_ORLEAN precedes
            /// PLACE_NEW_YORK because, after "PLACE_NEW_", 'O' sorts before 'Y'.
            /// </summary>
            public static string PLACE_ALASKA{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/PLACE_ALASKA", true, 0, true, false, null, null); } }

            public static string PLACE_HAWAII{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/PLACE_HAWAII", true, 0, true, false, null, null); } }

            public static string PLACE_LOS_ANGELES{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/PLACE_LOS_ANGELES", true, 0, true, false, null, null); } }

            public static string PLACE_MIAMI{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/PLACE_MIAMI", true, 0, true, false, null, null); } }

            public static string PLACE_NEW_ORLEAN{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/PLACE_NEW_ORLEAN", true, 0, true, false, null, null); } }

            public static string PLACE_NEW_YORK{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/PLACE_NEW_YORK", true, 0, true, false, null, null); } }

            public static string PLACE_TEXAS{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/PLACE_TEXAS", true, 0, true, false, null, null); } }

            public static string POW_WOW_TABLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/POW_WOW_TABLE", true, 0, true, false, null, null); } }

            public static string RED_CARPET{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/RED_CARPET", true, 0, true, false, null, null); } }

            public static string RODEO_TABLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/RODEO_TABLE", true, 0, true, false, null, null); } }

            /// <summary>
            /// Each getter here stands alone. Reading SCOREBOARD triggers exactly one
            /// GetTranslation call for its own key and touches no other property.
            /// </summary>
            public static string SCOREBOARD{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/SCOREBOARD", true, 0, true, false, null, null); } }

            public static string SMALL_PALM_TREE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/SMALL_PALM_TREE", true, 0, true, false, null, null); } }

            public static string SOUP_CANS_PAINTING{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/SOUP_CANS_PAINTING", true, 0, true, false, null, null); } }

            public static string TABLE_OF_CALIFORNICATION{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/TABLE_OF_CALIFORNICATION", true, 0, true, false, null, null); } }

            public static string TIPI{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/TIPI", true, 0, true, false, null, null); } }

            public static string TOTEM_POLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/TOTEM_POLE", true, 0, true, false, null, null); } }

            public static string VANITY_MIRROR{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/VANITY_MIRROR", true, 0, true, false, null, null); } }

            public static string VINYL_RECORD{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/VINYL_RECORD", true, 0, true, false, null, null); } }

            public static string VOODOO_DRUM{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/VOODOO_DRUM", true, 0, true, false, null, null); } }

            public static string VUVUZELA{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/VUVUZELA", true, 0, true, false, null, null); } }

            public static string WANTED_POSTER{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/WANTED_POSTER", true, 0, true, false, null, null); } }

            public static string WARBONNET{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/WARBONNET", true, 0, true, false, null, null); } }

            /// <summary>
            /// Like every property above, this one has a getter and no setter, so callers can read
            /// it but never assign it. The only source of its value is the lookup on its literal
            /// key.
            /// </summary>
            public static string WILD_WEST_SADDLE{ get { return LocalizationManager.GetTranslation("COMMENTARY/DECORATIONS/USA/WILD_WEST_SADDLE", true, 0, true, false, null, null); } }
        }
    }
}
