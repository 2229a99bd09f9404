/*
 * Exposes localization terms as static string properties, grouped in nested static classes under
 * ScriptLocalization, so callers can write ScriptLocalization.GENERAL.OK instead of typing a term
 * key. Every getter shown passes one fixed string literal to LocalizationManager.GetTranslation
 * and returns whatever that call gives back, with no other logic. A class name is built from the
 * leading segments of its keys, with slashes replaced by underscores; for example,
 * GENERAL_HUD_INFO holds the keys that start with "GENERAL/HUD_INFO/". No field is declared
 * anywhere, so nothing is cached, the properties can be read in any order, and each read performs
 * a fresh lookup.
 */
using I2.Loc;

namespace I2.Loc
{
public static partial class ScriptLocalization
{

    public static partial class DECORATIONS_USA
    {
        /// <summary>
        /// Keys in this class are "DECORATIONS/USA/" followed by the property name; for example,
        /// WARBONNET looks up "DECORATIONS/USA/WARBONNET". Only the string literal reaches the
        /// lookup, so renaming a property leaves its key unchanged, and editing the literal points
        /// the property at a different term.
        /// </summary>
        public static string WANTED_POSTER
        {
            // The getter has no backing field, so reading WANTED_POSTER twice makes two
            // GetTranslation calls. A caller that needs the same text many times in a loop can
            // read it once into a local.
            get { return LocalizationManager.GetTranslation("DECORATIONS/USA/WANTED_POSTER"); }
        }
        public static string WARBONNET
        {
            get { return LocalizationManager.GetTranslation("DECORATIONS/USA/WARBONNET"); }
        }
        public static string WILD_WEST_SADDLE
        {
            // The key keeps the property name's underscores exactly, as "WILD_WEST_SADDLE".
            // Writing the literal with spaces or different separators would name a different term.
            get { return LocalizationManager.GetTranslation("DECORATIONS/USA/WILD_WEST_SADDLE"); }
        }

    }

    /// <summary>
    /// Keys here have a single segment after "GENERAL/", such as "GENERAL/BACK". Deeper keys such
    /// as "GENERAL/HINT/CLOCHES" live in the sibling classes GENERAL_HINT, GENERAL_HUD_INFO,
    /// GENERAL_UNLOCK and GENERAL_CKG_TYPE, not in classes nested inside GENERAL. A property name
    /// can therefore appear in more than one class and still refer to different terms.
    /// </summary>
    public static class GENERAL
    {
        /// <summary>
        /// ACHIEVED_AT and ACHIEVED_BY are two separate terms. The getter inserts no value into the
        /// returned text, so any date, name or number shown next to it has to be added by the
        /// caller.
        /// </summary>
        public static string ACHIEVED_AT
        {
            get { return LocalizationManager.GetTranslation("GENERAL/ACHIEVED_AT"); }
        }
        public static string ACHIEVED_BY
        {
            get { return LocalizationManager.GetTranslation("GENERAL/ACHIEVED_BY"); }
        }
        public static string ACHIEVEMENTS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/ACHIEVEMENTS"); }
        }
        public static string ACTIVE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/ACTIVE"); }
        }
        /// <summary>
        /// The property name and the key suffix match here, as they do throughout the file, but the
        /// match is kept by hand; the compiler does not check that the two agree.
        /// </summary>
        public static string BACK
        {
            get { return LocalizationManager.GetTranslation("GENERAL/BACK"); }
        }
        public static string BONUS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/BONUS"); }
        }
        public static string BUY
        {
            get { return LocalizationManager.GetTranslation("GENERAL/BUY"); }
        }
        /// <summary>
        /// BUY, BUY_BLENDER and BUY_NOW resolve to three independent keys, "GENERAL/BUY",
        /// "GENERAL/BUY_BLENDER" and "GENERAL/BUY_NOW". Changing the text of one term has no effect
        /// on the other two.
        /// </summary>
        public static string BUY_BLENDER
        {
            get { return LocalizationManager.GetTranslation("GENERAL/BUY_BLENDER"); }
        }
        public static string BUY_NOW
        {
            get { return LocalizationManager.GetTranslation("GENERAL/BUY_NOW"); }
        }
        public static string CANCEL
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CANCEL"); }
        }
        public static string CASINO
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CASINO"); }
        }
        public static string CHEFERY_LEVEL
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CHEFERY_LEVEL"); }
        }
        /// <summary>
        /// CHINA here looks up the single term "GENERAL/CHINA". It is not linked to the "CHINA"
        /// path segment inside the INVESTMENTS_CHINA keys, which is only part of those key strings
        /// and is not translated on its own.
        /// </summary>
        public static string CHINA
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CHINA"); }
        }
        public static string CHOP_VALUE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CHOP_VALUE"); }
        }
        public static string CLAIM
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CLAIM"); }
        }
        public static string CLAIM_REWARD
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CLAIM_REWARD"); }
        }
        public static string CLOCHE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CLOCHE"); }
        }
        /// <summary>
        /// Singular and plural forms are separate terms: CLOCHE reads "GENERAL/CLOCHE" and CLOCHES
        /// reads "GENERAL/CLOCHES". The getter does not choose between them based on a count, so
        /// the caller must read the form it needs. The same holds for COIN/COINS, STAR/STARS,
        /// TAP/TAPS, MINUTE/MINUTES, TIME/TIMES and UPGRADE/UPGRADES.
        /// </summary>
        public static string CLOCHES
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CLOCHES"); }
        }
        public static string COIN
        {
            get { return LocalizationManager.GetTranslation("GENERAL/COIN"); }
        }
        public static string COINS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/COINS"); }
        }
        public static string COINS_BONUS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/COINS_BONUS"); }
        }
        public static string COLLECT
        {
            get { return LocalizationManager.GetTranslation("GENERAL/COLLECT"); }
        }
        public static string CONGRATULATIONS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CONGRATULATIONS"); }
        }
        public static string CONSTANT_INVESTMENT
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CONSTANT_INVESTMENT"); }
        }
        public static string CURRENTLY
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CURRENTLY"); }
        }
        public static string CURRENT_MISSION
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CURRENT_MISSION"); }
        }
        /// <summary>
        /// The time-unit abbreviations (days, hours, minutes, seconds) are separate terms, each
        /// returned exactly as stored. No number is attached here, so building a string such as a
        /// count followed by a unit is left to the caller.
        /// </summary>
        public static string DAYS_ABBREVIATION
        {
            get { return LocalizationManager.GetTranslation("GENERAL/DAYS_ABBREVIATION"); }
        }
        public static string DECORATIONS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/DECORATIONS"); }
        }
        public static string DONE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/DONE"); }
        }
        /// <summary>
        /// DOUBLE, DOUBLE_EVERY_TIME, DOUBLE_FOR_FREE and DOUBLE_FOR_STARS are four independent
        /// keys that share a prefix. No text from DOUBLE is reused to build the longer ones.
        /// </summary>
        public static string DOUBLE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/DOUBLE"); }
        }
        public static string DOUBLE_EVERY_TIME
        {
            get { return LocalizationManager.GetTranslation("GENERAL/DOUBLE_EVERY_TIME"); }
        }
        public static string DOUBLE_FOR_FREE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/DOUBLE_FOR_FREE"); }
        }
        public static string DOUBLE_FOR_STARS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/DOUBLE_FOR_STARS"); }
        }
        public static string EARNINGS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/EARNINGS"); }
        }
        public static string GO
        {
            get { return LocalizationManager.GetTranslation("GENERAL/GO"); }
        }
        public static string GO_TO_STORE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/GO_TO_STORE"); }
        }
        public static string HIDE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HIDE"); }
        }
        public static string HOLD
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HOLD"); }
        }
        public static string HOURS_ABBREVIATION
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HOURS_ABBREVIATION"); }
        }
        public static string IN
        {
            get { return LocalizationManager.GetTranslation("GENERAL/IN"); }
        }
        public static string INFO
        {
            get { return LocalizationManager.GetTranslation("GENERAL/INFO"); }
        }
        /// <summary>
        /// INVESTING_STARS reads "GENERAL/INVESTING_STARS", while INVESTMENTS reads
        /// "GENERAL/INVESTMENTS". The latter is a single term and has no connection to the
        /// INVESTMENTS_CHINA or INVESTMENTS_ITALY key groups further down.
        /// </summary>
        public static string INVESTING_STARS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/INVESTING_STARS"); }
        }
        public static string INVESTMENTS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/INVESTMENTS"); }
        }
        public static string INVITE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/INVITE"); }
        }
        public static string ITALY
        {
            get { return LocalizationManager.GetTranslation("GENERAL/ITALY"); }
        }
        public static string LAST_ONE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/LAST_ONE"); }
        }
        public static string LEFT
        {
            get { return LocalizationManager.GetTranslation("GENERAL/LEFT"); }
        }
        /// <summary>
        /// The "_2" suffix is part of the key, so LEFT reads "GENERAL/LEFT" and LEFT_2 reads
        /// "GENERAL/LEFT_2". The two can hold different text, and removing the suffix would make
        /// LEFT_2 return the same term as LEFT.
        /// </summary>
        public static string LEFT_2
        {
            get { return LocalizationManager.GetTranslation("GENERAL/LEFT_2"); }
        }
        public static string LEVEL
        {
            get { return LocalizationManager.GetTranslation("GENERAL/LEVEL"); }
        }
        public static string LOCKED
        {
            get { return LocalizationManager.GetTranslation("GENERAL/LOCKED"); }
        }
        public static string MAX
        {
            get { return LocalizationManager.GetTranslation("GENERAL/MAX"); }
        }
        public static string MAXED
        {
            get { return LocalizationManager.GetTranslation("GENERAL/MAXED"); }
        }
        /// <summary>
        /// MAX, MAXED and MAX_OFFLINE_LEVEL are separate keys. A change to one term's text does not
        /// affect the others.
        /// </summary>
        public static string MAX_OFFLINE_LEVEL
        {
            get { return LocalizationManager.GetTranslation("GENERAL/MAX_OFFLINE_LEVEL"); }
        }
        public static string MENU
        {
            get { return LocalizationManager.GetTranslation("GENERAL/MENU"); }
        }
        public static string MINUTE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/MINUTE"); }
        }
        public static string MINUTES
        {
            get { return LocalizationManager.GetTranslation("GENERAL/MINUTES"); }
        }
        public static string MINUTES_ABBREVIATION
        {
            get { return LocalizationManager.GetTranslation("GENERAL/MINUTES_ABBREVIATION"); }
        }
        /// <summary>
        /// MINUTES_ABBREVIATION and MINUTES_ABBREVIATION_3_LETTERS are distinct terms, so a short
        /// and a three-letter form can exist side by side. SECONDS_ABBREVIATION and
        /// SECONDS_ABBREVIATION_3_LETTERS below follow the same pattern.
        /// </summary>
        public static string MINUTES_ABBREVIATION_3_LETTERS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/MINUTES_ABBREVIATION_3_LETTERS"); }
        }
        public static string MORE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/MORE"); }
        }
        public static string NEXT
        {
            get { return LocalizationManager.GetTranslation("GENERAL/NEXT"); }
        }
        public static string NO
        {
            get { return LocalizationManager.GetTranslation("GENERAL/NO"); }
        }
        public static string NOPE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/NOPE"); }
        }
        public static string OFFLINE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/OFFLINE"); }
        }
        /// <summary>
        /// OFFLINE_EARNING_LOCKED, OFFLINE_INVESTMENTS and OFFLINE_UPGRADE each have their own key
        /// under "GENERAL/". They do not combine the OFFLINE term with another word at run time.
        /// </summary>
        public static string OFFLINE_EARNING_LOCKED
        {
            get { return LocalizationManager.GetTranslation("GENERAL/OFFLINE_EARNING_LOCKED"); }
        }
        public static string OFFLINE_INVESTMENTS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/OFFLINE_INVESTMENTS"); }
        }
        public static string OFFLINE_UPGRADE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/OFFLINE_UPGRADE"); }
        }
        /// <summary>
        /// OK and OKAY are two terms, "GENERAL/OK" and "GENERAL/OKAY", and may be translated
        /// differently. Swapping one property for the other changes which term is displayed.
        /// YES/SURE and NO/NOPE are also pairs of independent keys.
        /// </summary>
        public static string OK
        {
            get { return LocalizationManager.GetTranslation("GENERAL/OK"); }
        }
        public static string OKAY
        {
            get { return LocalizationManager.GetTranslation("GENERAL/OKAY"); }
        }
        public static string ONLINE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/ONLINE"); }
        }
        /// <summary>
        /// ONLINE_INVESTMENTS reads "GENERAL/ONLINE_INVESTMENTS". It is separate from the hint key
        /// "GENERAL/HINT/INVESTING_ONLINE" in GENERAL_HINT, even though the wording of the names is
        /// close.
        /// </summary>
        public static string ONLINE_INVESTMENTS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/ONLINE_INVESTMENTS"); }
        }
        public static string OWNED
        {
            get { return LocalizationManager.GetTranslation("GENERAL/OWNED"); }
        }
        public static string PLAY_NOW
        {
            get { return LocalizationManager.GetTranslation("GENERAL/PLAY_NOW"); }
        }
        public static string PRESS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/PRESS"); }
        }
        public static string QUANTITY_ABBREVIATION
        {
            get { return LocalizationManager.GetTranslation("GENERAL/QUANTITY_ABBREVIATION"); }
        }
        public static string RESET
        {
            get { return LocalizationManager.GetTranslation("GENERAL/RESET"); }
        }
        public static string RESTORATION
        {
            get { return LocalizationManager.GetTranslation("GENERAL/RESTORATION"); }
        }
        public static string RETRY
        {
            get { return LocalizationManager.GetTranslation("GENERAL/RETRY"); }
        }
        public static string REWARD
        {
            get { return LocalizationManager.GetTranslation("GENERAL/REWARD"); }
        }
        public static string SECONDS_ABBREVIATION
        {
            get { return LocalizationManager.GetTranslation("GENERAL/SECONDS_ABBREVIATION"); }
        }
        public static string SECONDS_ABBREVIATION_3_LETTERS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/SECONDS_ABBREVIATION_3_LETTERS"); }
        }
        /// <summary>
        /// SERVER_CONNECTION_ERROR_INFO and SERVER_CONNECTION_ERROR_TITLE are two separate lookups.
        /// A caller that shows both text parts makes two GetTranslation calls.
        /// </summary>
        public static string SERVER_CONNECTION_ERROR_INFO
        {
            get { return LocalizationManager.GetTranslation("GENERAL/SERVER_CONNECTION_ERROR_INFO"); }
        }
        public static string SERVER_CONNECTION_ERROR_TITLE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/SERVER_CONNECTION_ERROR_TITLE"); }
        }
        public static string SHARE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/SHARE"); }
        }
        public static string SHOW
        {
            get { return LocalizationManager.GetTranslation("GENERAL/SHOW"); }
        }
        public static string SKIP
        {
            get { return LocalizationManager.GetTranslation("GENERAL/SKIP"); }
        }
        /// <summary>
        /// SKIP_MISSION is a separate key from SKIP and from CURRENT_MISSION. It is not built by
        /// combining those terms.
        /// </summary>
        public static string SKIP_MISSION
        {
            get { return LocalizationManager.GetTranslation("GENERAL/SKIP_MISSION"); }
        }
        public static string SNAP
        {
            get { return LocalizationManager.GetTranslation("GENERAL/SNAP"); }
        }
        public static string STAR
        {
            get { return LocalizationManager.GetTranslation("GENERAL/STAR"); }
        }
        public static string STARS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/STARS"); }
        }
        public static string START
        {
            get { return LocalizationManager.GetTranslation("GENERAL/START"); }
        }
        public static string SURE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/SURE"); }
        }
        public static string SWITCH
        {
            get { return LocalizationManager.GetTranslation("GENERAL/SWITCH"); }
        }
        public static string TAP
        {
            get { return LocalizationManager.GetTranslation("GENERAL/TAP"); }
        }
        public static string TAPS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/TAPS"); }
        }
        /// <summary>
        /// TAP_REMINDER reads "GENERAL/TAP_REMINDER". It is distinct from TAP, TAPS and from
        /// GENERAL_HUD_INFO.TAP_SPEED, which reads "GENERAL/HUD_INFO/TAP_SPEED".
        /// </summary>
        public static string TAP_REMINDER
        {
            get { return LocalizationManager.GetTranslation("GENERAL/TAP_REMINDER"); }
        }
        public static string THANK_YOU
        {
            get { return LocalizationManager.GetTranslation("GENERAL/THANK_YOU"); }
        }
        public static string THIS_GAME
        {
            get { return LocalizationManager.GetTranslation("GENERAL/THIS_GAME"); }
        }
        public static string TIME
        {
            get { return LocalizationManager.GetTranslation("GENERAL/TIME"); }
        }
        public static string TIMES
        {
            get { return LocalizationManager.GetTranslation("GENERAL/TIMES"); }
        }
        public static string TIME_PLAYED
        {
            get { return LocalizationManager.GetTranslation("GENERAL/TIME_PLAYED"); }
        }
        public static string TIP
        {
            get { return LocalizationManager.GetTranslation("GENERAL/TIP"); }
        }
        public static string TRAVEL_INFO
        {
            get { return LocalizationManager.GetTranslation("GENERAL/TRAVEL_INFO"); }
        }
        public static string UNLOCKED
        {
            get { return LocalizationManager.GetTranslation("GENERAL/UNLOCKED"); }
        }
        /// <summary>
        /// UNLOCKED, UNLOCKED_NEW, UNLOCKS_AT and UNLOCK_NOW are four keys under "GENERAL/". The
        /// GENERAL_UNLOCK class uses the deeper prefix "GENERAL/UNLOCK/", so none of its terms
        /// collide with these.
        /// </summary>
        public static string UNLOCKED_NEW
        {
            get { return LocalizationManager.GetTranslation("GENERAL/UNLOCKED_NEW"); }
        }
        public static string UNLOCKS_AT
        {
            get { return LocalizationManager.GetTranslation("GENERAL/UNLOCKS_AT"); }
        }
        public static string UNLOCK_NOW
        {
            get { return LocalizationManager.GetTranslation("GENERAL/UNLOCK_NOW"); }
        }
        public static string UPGRADE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/UPGRADE"); }
        }
        public static string UPGRADES
        {
            get { return LocalizationManager.GetTranslation("GENERAL/UPGRADES"); }
        }
        /// <summary>
        /// USA reads "GENERAL/USA". It has no link to the DECORATIONS_USA class, whose keys contain
        /// "USA" only as a path segment.
        /// </summary>
        public static string USA
        {
            get { return LocalizationManager.GetTranslation("GENERAL/USA"); }
        }
        public static string VIEW
        {
            get { return LocalizationManager.GetTranslation("GENERAL/VIEW"); }
        }
        public static string WATCH
        {
            get { return LocalizationManager.GetTranslation("GENERAL/WATCH"); }
        }
        public static string YAY
        {
            get { return LocalizationManager.GetTranslation("GENERAL/YAY"); }
        }
        public static string YES
        {
            get { return LocalizationManager.GetTranslation("GENERAL/YES"); }
        }

    }

    /// <summary>
    /// Keys here are "GENERAL/CKG_TYPE/" followed by the property name; for example, HAT looks up
    /// "GENERAL/CKG_TYPE/HAT". The class name joins the segments GENERAL and CKG_TYPE with an
    /// underscore.
    /// </summary>
    public static class GENERAL_CKG_TYPE
    {
        public static string GLOVE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CKG_TYPE/GLOVE"); }
        }
        public static string HAT
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CKG_TYPE/HAT"); }
        }
        public static string KNIFE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CKG_TYPE/KNIFE"); }
        }
        public static string PET
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CKG_TYPE/PET"); }
        }
        /// <summary>
        /// RECIPEOFFLINE, RECIPEONLINE and RECIPEONLINETOTAL have no underscores between words, in
        /// both the property name and the key. Typing the literal as "RECIPE_OFFLINE" would look up
        /// a different term.
        /// </summary>
        public static string RECIPEOFFLINE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CKG_TYPE/RECIPEOFFLINE"); }
        }
        public static string RECIPEONLINE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CKG_TYPE/RECIPEONLINE"); }
        }
        public static string RECIPEONLINETOTAL
        {
            get { return LocalizationManager.GetTranslation("GENERAL/CKG_TYPE/RECIPEONLINETOTAL"); }
        }

    }

    /// <summary>
    /// Keys here are "GENERAL/HINT/" followed by the property name. CLOCHES and CHEFERY also exist
    /// as names in other classes, but each class's copy reads its own key, so references must be
    /// qualified with the class name.
    /// </summary>
    public static class GENERAL_HINT
    {
        public static string CHEFERY
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/CHEFERY"); }
        }
        public static string CHEFERY_NO_CHOP
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/CHEFERY_NO_CHOP"); }
        }
        public static string CHOPPING
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/CHOPPING"); }
        }
        public static string CHOPPING_FAST
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/CHOPPING_FAST"); }
        }
        /// <summary>
        /// GENERAL_HINT.CLOCHES looks up "GENERAL/HINT/CLOCHES", while GENERAL.CLOCHES looks up
        /// "GENERAL/CLOCHES". Using the wrong class compiles without error but returns the other
        /// term.
        /// </summary>
        public static string CLOCHES
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/CLOCHES"); }
        }
        public static string GROW_NO_INVESTING
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/GROW_NO_INVESTING"); }
        }
        public static string INVESTING_OFFLINE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/INVESTING_OFFLINE"); }
        }
        public static string INVESTING_ONLINE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/INVESTING_ONLINE"); }
        }
        public static string MISSIONS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/MISSIONS"); }
        }
        public static string OWNING_PETS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/OWNING_PETS"); }
        }
        public static string PLAYING_COF
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/PLAYING_COF"); }
        }
        public static string RESTORING
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/RESTORING"); }
        }
        public static string SECRET
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/SECRET"); }
        }
        public static string STARTING_DECOR
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/STARTING_DECOR"); }
        }
        public static string TRAVELING
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HINT/TRAVELING"); }
        }

    }

    /// <summary>
    /// Keys here are "GENERAL/HUD_INFO/" followed by the property name. STARS in this class reads
    /// "GENERAL/HUD_INFO/STARS", which is not the same term as GENERAL.STARS.
    /// </summary>
    public static class GENERAL_HUD_INFO
    {
        public static string INCOME_PER_SEC
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HUD_INFO/INCOME_PER_SEC"); }
        }
        public static string STARS
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HUD_INFO/STARS"); }
        }
        public static string STATEMENT
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HUD_INFO/STATEMENT"); }
        }
        public static string TAP_SPEED
        {
            get { return LocalizationManager.GetTranslation("GENERAL/HUD_INFO/TAP_SPEED"); }
        }

    }

    /// <summary>
    /// Keys here are "GENERAL/UNLOCK/" followed by the property name. CHEFERY reads
    /// "GENERAL/UNLOCK/CHEFERY", unlike GENERAL_HINT.CHEFERY, and RESTORATION reads
    /// "GENERAL/UNLOCK/RESTORATION", unlike GENERAL.RESTORATION.
    /// </summary>
    public static class GENERAL_UNLOCK
    {
        public static string BEST_DEAL
        {
            get { return LocalizationManager.GetTranslation("GENERAL/UNLOCK/BEST_DEAL"); }
        }
        public static string CHEFERY
        {
            get { return LocalizationManager.GetTranslation("GENERAL/UNLOCK/CHEFERY"); }
        }
        public static string COOKIES_OF_FORTUNE
        {
            get { return LocalizationManager.GetTranslation("GENERAL/UNLOCK/COOKIES_OF_FORTUNE"); }
        }
        public static string RESTORATION
        {
            get { return LocalizationManager.GetTranslation("GENERAL/UNLOCK/RESTORATION"); }
        }

    }

    /// <summary>
    /// Keys here are "INVESTMENTS/CHINA/" followed by a term name. In the two cases below, the
    /// property name differs from the key suffix because that suffix is not a valid C# identifier.
    /// </summary>
    public static class INVESTMENTS_CHINA
    {
        /// <summary>
        /// A C# identifier cannot start with a digit, so the property gets a leading underscore,
        /// while the key keeps the digit: _5SPICE_POWDER_JARS looks up
        /// "INVESTMENTS/CHINA/5SPICE_POWDER_JARS". Adding the underscore to the literal would name
        /// a different term.
        /// </summary>
        public static string _5SPICE_POWDER_JARS
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/5SPICE_POWDER_JARS"); }
        }
        public static string BAIJIU_DISTRIBUTION
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/BAIJIU_DISTRIBUTION"); }
        }
        public static string CHOPSTICKS_EXPORT
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/CHOPSTICKS_EXPORT"); }
        }
        public static string CINNAMON_TREES
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/CINNAMON_TREES"); }
        }
        public static string FISH_SAUCE_MANUFACTURE
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/FISH_SAUCE_MANUFACTURE"); }
        }
        public static string FORTUNE_COOKIES_MANUFACTURE
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/FORTUNE_COOKIES_MANUFACTURE"); }
        }
        public static string GINSENG_CULTIVATION
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/GINSENG_CULTIVATION"); }
        }
        public static string GOJI_BERRIES_PLANTATION
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/GOJI_BERRIES_PLANTATION"); }
        }
        public static string GREEN_TEA_PLANTATION
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/GREEN_TEA_PLANTATION"); }
        }
        public static string HOMEMADE_SESAME_PASTE
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/HOMEMADE_SESAME_PASTE"); }
        }
        public static string KIWI_ICE_CREAMS
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/KIWI_ICE_CREAMS"); }
        }
        public static string KUMQUAT_JAM
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/KUMQUAT_JAM"); }
        }
        public static string MANDARIN_TREE_GARDEN
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/MANDARIN_TREE_GARDEN"); }
        }
        public static string MANTOU_STALLS
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/MANTOU_STALLS"); }
        }
        public static string MOONCAKE_BAKERY
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/MOONCAKE_BAKERY"); }
        }
        public static string NAPA_CABBAGE_GREENHOUSE
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/NAPA_CABBAGE_GREENHOUSE"); }
        }
        /// <summary>
        /// A hyphen is not allowed in a C# identifier, so the property name uses an underscore,
        /// while the key keeps the hyphen: PU_ERH_TEA_BALLS looks up
        /// "INVESTMENTS/CHINA/PU-ERH_TEA_BALLS". This is the one key in this class whose text
        /// cannot be read straight from the property name.
        /// </summary>
        public static string PU_ERH_TEA_BALLS
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/PU-ERH_TEA_BALLS"); }
        }
        public static string RICE_PADDIES
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/RICE_PADDIES"); }
        }
        public static string RICE_PAPER_FACTORY
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/RICE_PAPER_FACTORY"); }
        }
        public static string SOYBEAN_FARMING
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/SOYBEAN_FARMING"); }
        }
        public static string SPRING_ROLLS_FACTORY
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/SPRING_ROLLS_FACTORY"); }
        }
        public static string STARFRUIT_SMOOTHIES
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/STARFRUIT_SMOOTHIES"); }
        }
        public static string STREET_FOOD_BIKES
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/STREET_FOOD_BIKES"); }
        }
        public static string TOFU_PRODUCTION
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/TOFU_PRODUCTION"); }
        }
        public static string WOLFBERRIES_WINE
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/CHINA/WOLFBERRIES_WINE"); }
        }

    }

    public static partial class INVESTMENTS_ITALY
    {
        /// <summary>
        /// Keys in this class are "INVESTMENTS/ITALY/" followed by the property name; for example,
        /// BAKERS_SHOP looks up "INVESTMENTS/ITALY/BAKERS_SHOP".
        /// </summary>
        public static string BAKERS_SHOP
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/BAKERS_SHOP"); }
        }
        public static string BREADSTICKS_MANUFACTURE
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/BREADSTICKS_MANUFACTURE"); }
        }
        public static string CANDY_STORE
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/CANDY_STORE"); }
        }
        public static string CHICKEN_ECOFARM
        {
            get { return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/CHICKEN_ECOFARM"); }
        }
        public static string DAIRY_COOPERATIVE
        {
            // DAIRY_COOPERATIVE follows the same pattern, reading
            // "INVESTMENTS/ITALY/DAIRY_COOPERATIVE" on every access with no caching.
            get { return LocalizationManager.GetTranslation("INVESTMENTS/ITALY/DAIRY_COOPERATIVE"); }
        }

    }
}
}
