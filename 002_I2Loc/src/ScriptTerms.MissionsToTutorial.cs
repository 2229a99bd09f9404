/*
 * Holds term path strings as compile-time constants, grouped into nested static classes inside the
 * partial ScriptTerms class. Each nested class gathers the paths that share every segment but the
 * last. Its name joins those shared segments with underscores, and each constant is named after
 * the final segment. Callers write ScriptTerms.GROUP.NAME instead of typing the path, so the
 * compiler checks the identifier but never the text of the value. There is no state, no behavior
 * and no call order to respect.
 */
namespace I2.Loc
{
    public static partial class ScriptTerms
    {
        /// <summary>
        /// Mission description paths. The class name comes from the shared prefix:
        /// "MISSIONS/DESCRIPTIONS/CHOP" splits into the group MISSIONS/DESCRIPTIONS, flattened to
        /// MISSIONS_DESCRIPTIONS, and the final segment CHOP, which becomes the constant name. This
        /// group has eleven members. Two of them, BUY_INVESTMENTS_OFFLINE and REACH, have no
        /// counterpart in MISSIONS_HUD_INFOS.
        /// </summary>
        public static class MISSIONS_DESCRIPTIONS
        {
            /// <summary>
            /// Being public const, these values are copied into every assembly that reads them at
            /// compile time. Changing a value therefore only takes effect where callers are
            /// recompiled. Const strings can also serve as switch case labels and attribute
            /// arguments.
            /// </summary>
            public const string BUY_INVESTMENTS = "MISSIONS/DESCRIPTIONS/BUY_INVESTMENTS";
            /// <summary>
            /// BUY_INVESTMENTS_OFFLINE is a single path segment, not BUY_INVESTMENTS followed by a
            /// further OFFLINE level. So it sits beside BUY_INVESTMENTS in the same group rather
            /// than in a deeper nested class.
            /// </summary>
            public const string BUY_INVESTMENTS_OFFLINE = "MISSIONS/DESCRIPTIONS/BUY_INVESTMENTS_OFFLINE";
            public const string CHOP = "MISSIONS/DESCRIPTIONS/CHOP";
            public const string OBTAIN_STARS = "MISSIONS/DESCRIPTIONS/OBTAIN_STARS";
            public const string OPEN_PLATTERS = "MISSIONS/DESCRIPTIONS/OPEN_PLATTERS";
            public const string OWN_INVESTMENTS = "MISSIONS/DESCRIPTIONS/OWN_INVESTMENTS";
            public const string RAISE_CHEFERY_LEVEL = "MISSIONS/DESCRIPTIONS/RAISE_CHEFERY_LEVEL";
            /// <summary>
            /// REACH exists only in the description group. Code that picks a HUD_INFOS member by
            /// the same name as a DESCRIPTIONS member has no REACH to find.
            /// </summary>
            public const string REACH = "MISSIONS/DESCRIPTIONS/REACH";
            public const string RESTORE = "MISSIONS/DESCRIPTIONS/RESTORE";
            public const string TAP = "MISSIONS/DESCRIPTIONS/TAP";
            public const string TRAVEL = "MISSIONS/DESCRIPTIONS/TRAVEL";
        }
        /// <summary>
        /// These HUD info paths mirror most of MISSIONS_DESCRIPTIONS, with the same member names
        /// and only the middle segment changed from DESCRIPTIONS to HUD_INFOS. The group has nine
        /// members against eleven there.
        /// </summary>
        public static class MISSIONS_HUD_INFOS
        {
            public const string BUY_INVESTMENTS = "MISSIONS/HUD_INFOS/BUY_INVESTMENTS";
            public const string CHOP = "MISSIONS/HUD_INFOS/CHOP";
            public const string OBTAIN_STARS = "MISSIONS/HUD_INFOS/OBTAIN_STARS";
            public const string OPEN_PLATTERS = "MISSIONS/HUD_INFOS/OPEN_PLATTERS";
            public const string OWN_INVESTMENTS = "MISSIONS/HUD_INFOS/OWN_INVESTMENTS";
            public const string RAISE_CHEFERY_LEVEL = "MISSIONS/HUD_INFOS/RAISE_CHEFERY_LEVEL";
            public const string RESTORE = "MISSIONS/HUD_INFOS/RESTORE";
            public const string TAP = "MISSIONS/HUD_INFOS/TAP";
            public const string TRAVEL = "MISSIONS/HUD_INFOS/TRAVEL";
        }
        /// <summary>
        /// Mission popup paths. The three SKIP_ entries are separate single segments under
        /// MISSIONS/POPUP, not a nested SKIP level, which is why they share this class with SKIP
        /// and REMAINING_SKIPS.
        /// </summary>
        public static class MISSIONS_POPUP
        {
            public const string REMAINING_SKIPS = "MISSIONS/POPUP/REMAINING_SKIPS";
            public const string SKIP = "MISSIONS/POPUP/SKIP";
            public const string SKIP_LOCKED_INFO = "MISSIONS/POPUP/SKIP_LOCKED_INFO";
            public const string SKIP_UNLOCKED_INFO = "MISSIONS/POPUP/SKIP_UNLOCKED_INFO";
            public const string SKIP_UNLOCKED_TITLE = "MISSIONS/POPUP/SKIP_UNLOCKED_TITLE";
        }
        /// <summary>
        /// Notification paths come as three pairs, each with a _TITLE and a _MESSAGE for the same
        /// subject. A new subject added here would follow the same pairing to stay consistent with
        /// the existing entries.
        /// </summary>
        public static class NOTIFICATIONS
        {
            public const string COOKIES_OF_FORTUNE_MESSAGE = "NOTIFICATIONS/COOKIES_OF_FORTUNE_MESSAGE";
            public const string COOKIES_OF_FORTUNE_TITLE = "NOTIFICATIONS/COOKIES_OF_FORTUNE_TITLE";
            public const string MICROWAVE_MESSAGE = "NOTIFICATIONS/MICROWAVE_MESSAGE";
            public const string MICROWAVE_TITLE = "NOTIFICATIONS/MICROWAVE_TITLE";
            public const string OFFLINE_INCOME_MESSAGE = "NOTIFICATIONS/OFFLINE_INCOME_MESSAGE";
            public const string OFFLINE_INCOME_TITLE = "NOTIFICATIONS/OFFLINE_INCOME_TITLE";
        }
        /// <summary>
        /// Only two-segment PHONE paths live here. Every deeper PHONE path gets its own class named
        /// after its longer shared prefix, so PHONE/AD/TITLE goes in PHONE_AD and not here.
        /// </summary>
        public static class PHONE
        {
            public const string CALLING = "PHONE/CALLING";
            public const string REWARD_LABEL = "PHONE/REWARD_LABEL";
        }
        /// <summary>
        /// Paths under PHONE/AD whose final segment follows directly. Caller names and descriptions
        /// sit one level deeper, in the per-country PHONE_AD_CALLER_ classes.
        /// </summary>
        public static class PHONE_AD
        {
            public const string BADGE_INFO = "PHONE/AD/BADGE_INFO";
            public const string EVENT_NAME = "PHONE/AD/EVENT_NAME";
            public const string TITLE = "PHONE/AD/TITLE";
        }
        /// <summary>
        /// Six classes cover three countries times NAME and DESCRIPTION. Each holds exactly eight
        /// members, numbered _1 through _8. A C# identifier cannot begin with a digit, so each
        /// constant carries a leading underscore, while the path value ends in the bare digit.
        /// </summary>
        public static class PHONE_AD_CALLER_CHINA_DESCRIPTION
        {
            /// <summary>
            /// For example, _1 maps to ".../DESCRIPTION/1". The underscore exists only in the
            /// identifier and never appears in the string.
            /// </summary>
            public const string _1 = "PHONE/AD/CALLER/CHINA/DESCRIPTION/1";
            public const string _2 = "PHONE/AD/CALLER/CHINA/DESCRIPTION/2";
            public const string _3 = "PHONE/AD/CALLER/CHINA/DESCRIPTION/3";
            public const string _4 = "PHONE/AD/CALLER/CHINA/DESCRIPTION/4";
            public const string _5 = "PHONE/AD/CALLER/CHINA/DESCRIPTION/5";
            public const string _6 = "PHONE/AD/CALLER/CHINA/DESCRIPTION/6";
            public const string _7 = "PHONE/AD/CALLER/CHINA/DESCRIPTION/7";
            public const string _8 = "PHONE/AD/CALLER/CHINA/DESCRIPTION/8";
        }
        /// <summary>
        /// Uses the same numbering, _1 to _8, as the CHINA description group above. Only the NAME
        /// segment differs from the matching description path.
        /// </summary>
        public static class PHONE_AD_CALLER_CHINA_NAME
        {
            public const string _1 = "PHONE/AD/CALLER/CHINA/NAME/1";
            public const string _2 = "PHONE/AD/CALLER/CHINA/NAME/2";
            public const string _3 = "PHONE/AD/CALLER/CHINA/NAME/3";
            public const string _4 = "PHONE/AD/CALLER/CHINA/NAME/4";
            public const string _5 = "PHONE/AD/CALLER/CHINA/NAME/5";
            public const string _6 = "PHONE/AD/CALLER/CHINA/NAME/6";
            public const string _7 = "PHONE/AD/CALLER/CHINA/NAME/7";
            public const string _8 = "PHONE/AD/CALLER/CHINA/NAME/8";
        }
        /// <summary>
        /// ITALY descriptions use the same eight-entry layout as the CHINA group, with ITALY in
        /// place of CHINA in every path.
        /// </summary>
        public static class PHONE_AD_CALLER_ITALY_DESCRIPTION
        {
            public const string _1 = "PHONE/AD/CALLER/ITALY/DESCRIPTION/1";
            public const string _2 = "PHONE/AD/CALLER/ITALY/DESCRIPTION/2";
            public const string _3 = "PHONE/AD/CALLER/ITALY/DESCRIPTION/3";
            public const string _4 = "PHONE/AD/CALLER/ITALY/DESCRIPTION/4";
            public const string _5 = "PHONE/AD/CALLER/ITALY/DESCRIPTION/5";
            public const string _6 = "PHONE/AD/CALLER/ITALY/DESCRIPTION/6";
            public const string _7 = "PHONE/AD/CALLER/ITALY/DESCRIPTION/7";
            public const string _8 = "PHONE/AD/CALLER/ITALY/DESCRIPTION/8";
        }
        /// <summary>
        /// ITALY names, again eight entries whose numbers line up with the ITALY description
        /// constants.
        /// </summary>
        public static class PHONE_AD_CALLER_ITALY_NAME
        {
            public const string _1 = "PHONE/AD/CALLER/ITALY/NAME/1";
            public const string _2 = "PHONE/AD/CALLER/ITALY/NAME/2";
            public const string _3 = "PHONE/AD/CALLER/ITALY/NAME/3";
            public const string _4 = "PHONE/AD/CALLER/ITALY/NAME/4";
            public const string _5 = "PHONE/AD/CALLER/ITALY/NAME/5";
            public const string _6 = "PHONE/AD/CALLER/ITALY/NAME/6";
            public const string _7 = "PHONE/AD/CALLER/ITALY/NAME/7";
            public const string _8 = "PHONE/AD/CALLER/ITALY/NAME/8";
        }
        /// <summary>
        /// USA descriptions complete the third country, with eight entries in the same layout.
        /// </summary>
        public static class PHONE_AD_CALLER_USA_DESCRIPTION
        {
            public const string _1 = "PHONE/AD/CALLER/USA/DESCRIPTION/1";
            public const string _2 = "PHONE/AD/CALLER/USA/DESCRIPTION/2";
            public const string _3 = "PHONE/AD/CALLER/USA/DESCRIPTION/3";
            public const string _4 = "PHONE/AD/CALLER/USA/DESCRIPTION/4";
            public const string _5 = "PHONE/AD/CALLER/USA/DESCRIPTION/5";
            public const string _6 = "PHONE/AD/CALLER/USA/DESCRIPTION/6";
            public const string _7 = "PHONE/AD/CALLER/USA/DESCRIPTION/7";
            public const string _8 = "PHONE/AD/CALLER/USA/DESCRIPTION/8";
        }
        /// <summary>
        /// USA names follow the same layout. Adding a ninth caller for one country would leave that
        /// country's numbering out of step with the other groups unless they were extended too.
        /// </summary>
        public static class PHONE_AD_CALLER_USA_NAME
        {
            public const string _1 = "PHONE/AD/CALLER/USA/NAME/1";
            public const string _2 = "PHONE/AD/CALLER/USA/NAME/2";
            public const string _3 = "PHONE/AD/CALLER/USA/NAME/3";
            public const string _4 = "PHONE/AD/CALLER/USA/NAME/4";
            public const string _5 = "PHONE/AD/CALLER/USA/NAME/5";
            public const string _6 = "PHONE/AD/CALLER/USA/NAME/6";
            public const string _7 = "PHONE/AD/CALLER/USA/NAME/7";
            public const string _8 = "PHONE/AD/CALLER/USA/NAME/8";
        }
        /// <summary>
        /// The path segment REWARD_POPUP itself contains an underscore, so the flattened class name
        /// PHONE_AD_REWARD_POPUP_TITLE does not show where segment boundaries fall. Read the value,
        /// "PHONE/AD/REWARD_POPUP/TITLE/AD", to see the real levels.
        /// </summary>
        public static class PHONE_AD_REWARD_POPUP_TITLE
        {
            public const string AD = "PHONE/AD/REWARD_POPUP/TITLE/AD";
            public const string VIDEO = "PHONE/AD/REWARD_POPUP/TITLE/VIDEO";
        }
        /// <summary>
        /// Celebrity news paths that end straight after CELEBRITY_NEWS. Callers, news items and the
        /// reward popup each sit in their own deeper class.
        /// </summary>
        public static class PHONE_CELEBRITY_NEWS
        {
            public const string BADGE_INFO = "PHONE/CELEBRITY_NEWS/BADGE_INFO";
            public const string SNAP_INFO = "PHONE/CELEBRITY_NEWS/SNAP_INFO";
            public const string TITLE = "PHONE/CELEBRITY_NEWS/TITLE";
        }
        /// <summary>
        /// Holds one entry per country, named after the three countries used by the phone caller
        /// groups.
        /// </summary>
        public static class PHONE_CELEBRITY_NEWS_CALLERS
        {
            public const string CHINA = "PHONE/CELEBRITY_NEWS/CALLERS/CHINA";
            public const string ITALY = "PHONE/CELEBRITY_NEWS/CALLERS/ITALY";
            public const string USA = "PHONE/CELEBRITY_NEWS/CALLERS/USA";
        }
        /// <summary>
        /// Twelve news paths: four per country for three countries. Here a suffix such as _1 is
        /// part of one segment, "CHINA_1". In the PHONE_AD_CALLER_ groups, by contrast, the digit
        /// is its own segment.
        /// </summary>
        public static class PHONE_CELEBRITY_NEWS_NEWS
        {
            public const string CHINA_1 = "PHONE/CELEBRITY_NEWS/NEWS/CHINA_1";
            public const string CHINA_2 = "PHONE/CELEBRITY_NEWS/NEWS/CHINA_2";
            public const string CHINA_3 = "PHONE/CELEBRITY_NEWS/NEWS/CHINA_3";
            public const string CHINA_4 = "PHONE/CELEBRITY_NEWS/NEWS/CHINA_4";
            public const string ITALY_1 = "PHONE/CELEBRITY_NEWS/NEWS/ITALY_1";
            public const string ITALY_2 = "PHONE/CELEBRITY_NEWS/NEWS/ITALY_2";
            public const string ITALY_3 = "PHONE/CELEBRITY_NEWS/NEWS/ITALY_3";
            public const string ITALY_4 = "PHONE/CELEBRITY_NEWS/NEWS/ITALY_4";
            public const string USA_1 = "PHONE/CELEBRITY_NEWS/NEWS/USA_1";
            public const string USA_2 = "PHONE/CELEBRITY_NEWS/NEWS/USA_2";
            public const string USA_3 = "PHONE/CELEBRITY_NEWS/NEWS/USA_3";
            public const string USA_4 = "PHONE/CELEBRITY_NEWS/NEWS/USA_4";
        }
        /// <summary>
        /// Holds a single entry. The shared prefix PHONE/CELEBRITY_NEWS/REWARD_POPUP differs from
        /// the one in PHONE_CELEBRITY_NEWS, so the entry could not join that class.
        /// </summary>
        public static class PHONE_CELEBRITY_NEWS_REWARD_POPUP
        {
            public const string TITLE = "PHONE/CELEBRITY_NEWS/REWARD_POPUP/TITLE";
        }
        /// <summary>
        /// Invite paths one level under PHONE/INVITE. Per-country caller text is split into the
        /// three PHONE_INVITE_CALLER_ classes below.
        /// </summary>
        public static class PHONE_INVITE
        {
            public const string BADGE_INFO = "PHONE/INVITE/BADGE_INFO";
            public const string TITLE = "PHONE/INVITE/TITLE";
        }
        /// <summary>
        /// Unlike the advert callers, which have eight numbered names per country, each invite
        /// caller group holds exactly one NAME and one DESCRIPTION.
        /// </summary>
        public static class PHONE_INVITE_CALLER_CHINA
        {
            public const string DESCRIPTION = "PHONE/INVITE/CALLER/CHINA/DESCRIPTION";
            public const string NAME = "PHONE/INVITE/CALLER/CHINA/NAME";
        }
        public static class PHONE_INVITE_CALLER_ITALY
        {
            public const string DESCRIPTION = "PHONE/INVITE/CALLER/ITALY/DESCRIPTION";
            public const string NAME = "PHONE/INVITE/CALLER/ITALY/NAME";
        }
        public static class PHONE_INVITE_CALLER_USA
        {
            public const string DESCRIPTION = "PHONE/INVITE/CALLER/USA/DESCRIPTION";
            public const string NAME = "PHONE/INVITE/CALLER/USA/NAME";
        }
        /// <summary>
        /// Follows the same layout as PHONE_CELEBRITY_NEWS_REWARD_POPUP: one TITLE under a
        /// REWARD_POPUP level.
        /// </summary>
        public static class PHONE_INVITE_REWARD_POPUP
        {
            public const string TITLE = "PHONE/INVITE/REWARD_POPUP/TITLE";
        }
        public static class PHONE_LABELS
        {
            public const string ANSWER = "PHONE/LABELS/ANSWER";
            public const string CLAIM_REWARD = "PHONE/LABELS/CLAIM_REWARD";
        }
        public static class PHONE_VIDEO
        {
            public const string TITLE = "PHONE/VIDEO/TITLE";
        }
        /// <summary>
        /// Two-segment POPUP paths. COCKROACHBEST_DEAL is one segment with no separator before
        /// BEST_DEAL. The member name KITCHEN_NINJA also appears in POPUP_TITLE and
        /// POPUP_DESCRIPTION with different values, so always qualify it by its class.
        /// </summary>
        public static class POPUP
        {
            public const string COCKROACHBEST_DEAL = "POPUP/COCKROACHBEST_DEAL";
            public const string GO_TO_THE_SHOP = "POPUP/GO_TO_THE_SHOP";
            public const string KITCHEN_NINJA = "POPUP/KITCHEN_NINJA";
        }
        /// <summary>
        /// Fourteen authentication popup paths. Errors and info messages use the extra ERROR and
        /// INFO segments and so live in the two classes that follow.
        /// </summary>
        public static class POPUP_AUTHENTICATION
        {
            public const string ACCOUNT_OPTIONS = "POPUP/AUTHENTICATION/ACCOUNT_OPTIONS";
            public const string CONNECTION_DESCRIPTION = "POPUP/AUTHENTICATION/CONNECTION_DESCRIPTION";
            public const string CREATE_NEW_ACCOUNT = "POPUP/AUTHENTICATION/CREATE_NEW_ACCOUNT";
            public const string EMAIL = "POPUP/AUTHENTICATION/EMAIL";
            public const string LOG_IN = "POPUP/AUTHENTICATION/LOG_IN";
            public const string LOG_IN_AND_ERASE = "POPUP/AUTHENTICATION/LOG_IN_AND_ERASE";
            public const string LOG_OUT_AND_START_OVER = "POPUP/AUTHENTICATION/LOG_OUT_AND_START_OVER";
            public const string PASSWORD = "POPUP/AUTHENTICATION/PASSWORD";
            public const string PASSWORD_CONFIRM = "POPUP/AUTHENTICATION/PASSWORD_CONFIRM";
            public const string PASSWORD_FORGOT = "POPUP/AUTHENTICATION/PASSWORD_FORGOT";
            public const string REGISTRATION_COMPLETE = "POPUP/AUTHENTICATION/REGISTRATION_COMPLETE";
            public const string RESET_PASSWORD = "POPUP/AUTHENTICATION/RESET_PASSWORD";
            public const string SIGN_UP = "POPUP/AUTHENTICATION/SIGN_UP";
            public const string SIGN_UP_INFO = "POPUP/AUTHENTICATION/SIGN_UP_INFO";
        }
        public static class POPUP_AUTHENTICATION_ERROR
        {
            /// <summary>
            /// This EMAIL value contains the ERROR segment, so it differs from
            /// POPUP_AUTHENTICATION.EMAIL even though the member names match. Picking the wrong
            /// class compiles fine but yields the other path.
            /// </summary>
            public const string EMAIL = "POPUP/AUTHENTICATION/ERROR/EMAIL";
            public const string EMAIL_TAKEN = "POPUP/AUTHENTICATION/ERROR/EMAIL_TAKEN";
            public const string INVALID_CREDENTIALS = "POPUP/AUTHENTICATION/ERROR/INVALID_CREDENTIALS";
            public const string PASSWORD_MISMATCH = "POPUP/AUTHENTICATION/ERROR/PASSWORD_MISMATCH";
            public const string PASSWORD_SHORT = "POPUP/AUTHENTICATION/ERROR/PASSWORD_SHORT";
        }
        /// <summary>
        /// Eight informational messages under POPUP/AUTHENTICATION/INFO. Each identifier matches
        /// its final path segment letter for letter.
        /// </summary>
        public static class POPUP_AUTHENTICATION_INFO
        {
            public const string ACCOUNT_TRANSFERED = "POPUP/AUTHENTICATION/INFO/ACCOUNT_TRANSFERED";
            public const string CANNOT_DISCONNECT = "POPUP/AUTHENTICATION/INFO/CANNOT_DISCONNECT";
            public const string DISCONNECT_REMINDER = "POPUP/AUTHENTICATION/INFO/DISCONNECT_REMINDER";
            public const string FRAUD_DETECTION = "POPUP/AUTHENTICATION/INFO/FRAUD_DETECTION";
            public const string LOGIN_REMINDER = "POPUP/AUTHENTICATION/INFO/LOGIN_REMINDER";
            public const string MIGRATION_COOLDOWN = "POPUP/AUTHENTICATION/INFO/MIGRATION_COOLDOWN";
            public const string RESET_PASSWORD_CONFIRMATION = "POPUP/AUTHENTICATION/INFO/RESET_PASSWORD_CONFIRMATION";
            public const string SUCCESSFUL_REGISTRATION = "POPUP/AUTHENTICATION/INFO/SUCCESSFUL_REGISTRATION";
        }
        public static class POPUP_BLENDER_POPUP
        {
            public const string MODEL_INFO = "POPUP/BLENDER_POPUP/MODEL_INFO";
            public const string TITLE = "POPUP/BLENDER_POPUP/TITLE";
            public const string TURN_OFF = "POPUP/BLENDER_POPUP/TURN_OFF";
            public const string TURN_ON = "POPUP/BLENDER_POPUP/TURN_ON";
        }
        /// <summary>
        /// Holds a single entry. POPUP_TITLE has a DOUBLED_REWARD member too, but that one's path
        /// uses TITLE in place of BUTTON.
        /// </summary>
        public static class POPUP_BUTTON
        {
            public const string DOUBLED_REWARD = "POPUP/BUTTON/DOUBLED_REWARD";
        }
        public static class POPUP_CHEFERY_MAX
        {
            public const string DESCRIPTION = "POPUP/CHEFERY_MAX/DESCRIPTION";
            public const string TITLE = "POPUP/CHEFERY_MAX/TITLE";
        }
        /// <summary>
        /// Both paths sit one level below POPUP/COCKROACH. The related COCKROACHBEST_DEAL entry is
        /// a direct POPUP segment in the POPUP class.
        /// </summary>
        public static class POPUP_COCKROACH
        {
            public const string FREE_HAMSTER = "POPUP/COCKROACH/FREE_HAMSTER";
            public const string MOST_POPULAR = "POPUP/COCKROACH/MOST_POPULAR";
        }
        /// <summary>
        /// Twelve description paths. Ten of their member names also appear in POPUP_TITLE, where
        /// only the middle segment differs. COF_UNLOCKED and PURCHASE_IN_PROGRESS have no title
        /// counterpart, and POPUP_TITLE has two names missing here.
        /// </summary>
        public static class POPUP_DESCRIPTION
        {
            public const string ARE_YOU_READY = "POPUP/DESCRIPTION/ARE_YOU_READY";
            public const string BUY_STARS_DOUBLER = "POPUP/DESCRIPTION/BUY_STARS_DOUBLER";
            public const string COFFEE_TIME = "POPUP/DESCRIPTION/COFFEE_TIME";
            public const string COF_UNLOCKED = "POPUP/DESCRIPTION/COF_UNLOCKED";
            public const string EXTENDED_INVESTMENT_INCOME_BONUS = "POPUP/DESCRIPTION/EXTENDED_INVESTMENT_INCOME_BONUS";
            public const string KITCHEN_NINJA = "POPUP/DESCRIPTION/KITCHEN_NINJA";
            public const string NEED_MORE_STARS = "POPUP/DESCRIPTION/NEED_MORE_STARS";
            public const string NOT_ENOUGH_STARS = "POPUP/DESCRIPTION/NOT_ENOUGH_STARS";
            public const string OFFLINE = "POPUP/DESCRIPTION/OFFLINE";
            public const string PURCHASE_IN_PROGRESS = "POPUP/DESCRIPTION/PURCHASE_IN_PROGRESS";
            public const string VIDEO_REWARD_SKIP = "POPUP/DESCRIPTION/VIDEO_REWARD_SKIP";
            public const string YOU_NEED_COINS = "POPUP/DESCRIPTION/YOU_NEED_COINS";
        }
        /// <summary>
        /// These paths are one level deeper than POPUP_DESCRIPTION, under a BEST_DEAL segment.
        /// BEST_DEAL therefore appears twice in its own value:
        /// "POPUP/DESCRIPTION/BEST_DEAL/BEST_DEAL".
        /// </summary>
        public static class POPUP_DESCRIPTION_BEST_DEAL
        {
            public const string BEST_DEAL = "POPUP/DESCRIPTION/BEST_DEAL/BEST_DEAL";
            /// <summary>
            /// FISTFUL_OF_STARS and POT_OF_STARS also exist in STORE_ITEMS_NAMES. Those constants
            /// have different paths, so the same member name does not mean the same value.
            /// </summary>
            public const string FISTFUL_OF_STARS = "POPUP/DESCRIPTION/BEST_DEAL/FISTFUL_OF_STARS";
            public const string PLUS_FREE_HAMSTER = "POPUP/DESCRIPTION/BEST_DEAL/PLUS_FREE_HAMSTER";
            public const string POT_OF_STARS = "POPUP/DESCRIPTION/BEST_DEAL/POT_OF_STARS";
        }
        public static class POPUP_DESCRIPTION_PUZZLE_POPUP
        {
            public const string LOCKED = "POPUP/DESCRIPTION/PUZZLE_POPUP/LOCKED";
            public const string UNLOCKED = "POPUP/DESCRIPTION/PUZZLE_POPUP/UNLOCKED";
        }
        public static class POPUP_OFFLINE_COLLECT
        {
            public const string DURATION = "POPUP/OFFLINE_COLLECT/DURATION";
            public const string EARN_MORE = "POPUP/OFFLINE_COLLECT/EARN_MORE";
            public const string GONE = "POPUP/OFFLINE_COLLECT/GONE";
            public const string TITLE = "POPUP/OFFLINE_COLLECT/TITLE";
        }
        public static class POPUP_OFFLINE_INVESTMENT_CONSTANT
        {
            public const string DESCRIPTION = "POPUP/OFFLINE_INVESTMENT_CONSTANT/DESCRIPTION";
            public const string TITLE = "POPUP/OFFLINE_INVESTMENT_CONSTANT/TITLE";
        }
        public static class POPUP_PERMANENT_POPUP
        {
            public const string INFO = "POPUP/PERMANENT_POPUP/INFO";
            public const string TITLE = "POPUP/PERMANENT_POPUP/TITLE";
        }
        public static class POPUP_PINIATA
        {
            public const string INFO = "POPUP/PINIATA/INFO";
            public const string SUMMARY = "POPUP/PINIATA/SUMMARY";
        }
        /// <summary>
        /// Holds two separate path constants, PART1 and PART2, so editing one leaves the other
        /// untouched.
        /// </summary>
        public static class POPUP_RESET_DECORS
        {
            public const string DESCRIPTION_PART1 = "POPUP/RESET_DECORS/DESCRIPTION_PART1";
            public const string DESCRIPTION_PART2 = "POPUP/RESET_DECORS/DESCRIPTION_PART2";
        }
        /// <summary>
        /// Restaurant decor unlock popup has both SUBTITLE and TITLE. The restoration item and pet
        /// unlock popups below define only a SUBTITLE.
        /// </summary>
        public static class POPUP_RESTAURANT_DECOR_UNLOCKED_POPUP
        {
            public const string SUBTITLE = "POPUP/RESTAURANT_DECOR_UNLOCKED_POPUP/SUBTITLE";
            public const string TITLE = "POPUP/RESTAURANT_DECOR_UNLOCKED_POPUP/TITLE";
        }
        public static class POPUP_RESTORATION_ITEM_UNLOCKED_POPUP
        {
            public const string SUBTITLE = "POPUP/RESTORATION_ITEM_UNLOCKED_POPUP/SUBTITLE";
        }
        public static class POPUP_RESTORATION_PET_UNLOCKED_POPUP
        {
            public const string SUBTITLE = "POPUP/RESTORATION_PET_UNLOCKED_POPUP/SUBTITLE";
        }
        /// <summary>
        /// Nine settings popup paths. SETTINGS repeats the popup name as its own final segment.
        /// </summary>
        public static class POPUP_SETTINGS
        {
            public const string CHEF_ID = "POPUP/SETTINGS/CHEF_ID";
            public const string CONNECT = "POPUP/SETTINGS/CONNECT";
            public const string CREDITS = "POPUP/SETTINGS/CREDITS";
            public const string DISCONNECT = "POPUP/SETTINGS/DISCONNECT";
            public const string RESET_COUNTRY = "POPUP/SETTINGS/RESET_COUNTRY";
            public const string RESTORE_PURCHASES = "POPUP/SETTINGS/RESTORE_PURCHASES";
            public const string SETTINGS = "POPUP/SETTINGS/SETTINGS";
            public const string SIGN_IN_WITH = "POPUP/SETTINGS/SIGN_IN_WITH";
            public const string STATISTICS = "POPUP/SETTINGS/STATISTICS";
        }
        public static class POPUP_SLEEP_MODE
        {
            public const string BUTTON = "POPUP/SLEEP_MODE/BUTTON";
            public const string TITLE = "POPUP/SLEEP_MODE/TITLE";
        }
        public static class POPUP_STARS_BANNER
        {
            public const string TITLE = "POPUP/STARS_BANNER/TITLE";
        }
        /// <summary>
        /// Twelve title paths that mostly mirror POPUP_DESCRIPTION. DOUBLED_REWARD and
        /// RESTAURANT_VIEW exist only here.
        /// </summary>
        public static class POPUP_TITLE
        {
            public const string ARE_YOU_READY = "POPUP/TITLE/ARE_YOU_READY";
            public const string BUY_STARS_DOUBLER = "POPUP/TITLE/BUY_STARS_DOUBLER";
            public const string COFFEE_TIME = "POPUP/TITLE/COFFEE_TIME";
            /// <summary>
            /// Shares its member name with POPUP_BUTTON.DOUBLED_REWARD. The values differ in the
            /// TITLE and BUTTON segments.
            /// </summary>
            public const string DOUBLED_REWARD = "POPUP/TITLE/DOUBLED_REWARD";
            public const string EXTENDED_INVESTMENT_INCOME_BONUS = "POPUP/TITLE/EXTENDED_INVESTMENT_INCOME_BONUS";
            public const string KITCHEN_NINJA = "POPUP/TITLE/KITCHEN_NINJA";
            public const string NEED_MORE_STARS = "POPUP/TITLE/NEED_MORE_STARS";
            public const string NOT_ENOUGH_STARS = "POPUP/TITLE/NOT_ENOUGH_STARS";
            public const string OFFLINE = "POPUP/TITLE/OFFLINE";
            public const string RESTAURANT_VIEW = "POPUP/TITLE/RESTAURANT_VIEW";
            public const string VIDEO_REWARD_SKIP = "POPUP/TITLE/VIDEO_REWARD_SKIP";
            public const string YOU_NEED_COINS = "POPUP/TITLE/YOU_NEED_COINS";
        }
        /// <summary>
        /// Holds the single TITLE entry for the BEST_DEAL level. It is the title-side twin of the
        /// POPUP_DESCRIPTION_BEST_DEAL group.
        /// </summary>
        public static class POPUP_TITLE_BEST_DEAL
        {
            public const string TITLE = "POPUP/TITLE/BEST_DEAL/TITLE";
        }
        /// <summary>
        /// The three travel groups are split by their second segment: TRAVEL_LOCKED, TRAVEL_POPUP
        /// and TRAVEL_UNLOCKED. Each popup state has its own class rather than a shared TRAVEL
        /// level.
        /// </summary>
        public static class POPUP_TRAVEL_LOCKED
        {
            public const string DESCRIPTION = "POPUP/TRAVEL_LOCKED/DESCRIPTION";
            public const string TITLE = "POPUP/TRAVEL_LOCKED/TITLE";
        }
        /// <summary>
        /// The title is held as two path constants, TITLE_PART1 and TITLE_PART2, alongside INFO.
        /// </summary>
        public static class POPUP_TRAVEL_POPUP
        {
            public const string INFO = "POPUP/TRAVEL_POPUP/INFO";
            public const string TITLE_PART1 = "POPUP/TRAVEL_POPUP/TITLE_PART1";
            public const string TITLE_PART2 = "POPUP/TRAVEL_POPUP/TITLE_PART2";
        }
        public static class POPUP_TRAVEL_UNLOCKED
        {
            public const string BUTTON = "POPUP/TRAVEL_UNLOCKED/BUTTON";
            public const string DESCRIPTION = "POPUP/TRAVEL_UNLOCKED/DESCRIPTION";
            public const string TITLE = "POPUP/TRAVEL_UNLOCKED/TITLE";
        }
        public static class POPUP_VIDEO_SKIP
        {
            public const string DESCRIPTION = "POPUP/VIDEO_SKIP/DESCRIPTION";
        }
        /// <summary>
        /// Fourteen restoration paths, all two segments deep, so they share one class even though
        /// some names read as button text and others as popup text.
        /// </summary>
        public static class RESTORATION
        {
            public const string CELL_INFO = "RESTORATION/CELL_INFO";
            /// <summary>
            /// CELL_INFO_2 is its own segment, not a level below CELL_INFO, so both constants sit
            /// here side by side.
            /// </summary>
            public const string CELL_INFO_2 = "RESTORATION/CELL_INFO_2";
            public const string COINS_BONUS_LABEL = "RESTORATION/COINS_BONUS_LABEL";
            public const string CONFIRM_RESTORATION = "RESTORATION/CONFIRM_RESTORATION";
            public const string LOCKED_RESTORE_BUTTON_INFO = "RESTORATION/LOCKED_RESTORE_BUTTON_INFO";
            public const string RESTORE = "RESTORATION/RESTORE";
            public const string RESTORE_FOR_STARS_BUTTON_INFO = "RESTORATION/RESTORE_FOR_STARS_BUTTON_INFO";
            public const string RESTORE_FOR_STARS_POPUP_INFO = "RESTORATION/RESTORE_FOR_STARS_POPUP_INFO";
            public const string RESTORE_NOW = "RESTORATION/RESTORE_NOW";
            public const string RESTORE_POPUP_INFO = "RESTORATION/RESTORE_POPUP_INFO";
            public const string RESTORE_POPUP_REMINDER = "RESTORATION/RESTORE_POPUP_REMINDER";
            public const string UNLOCKED_RESTORE_BUTTON_INFO = "RESTORATION/UNLOCKED_RESTORE_BUTTON_INFO";
            public const string YOU_HAVE_RESTORED_INFO = "RESTORATION/YOU_HAVE_RESTORED_INFO";
            public const string YOU_HAVE_RESTORED_TITLE = "RESTORATION/YOU_HAVE_RESTORED_TITLE";
        }
        /// <summary>
        /// The three REWARDS_ groups for descriptions, names and names with values each hold the
        /// same seven member names. Only the second segment differs, so adding a reward means
        /// adding one constant to each of them to keep the sets parallel.
        /// </summary>
        public static class REWARDS_DESCRIPTIONS
        {
            public const string BANK_STATEMENT = "REWARDS/DESCRIPTIONS/BANK_STATEMENT";
            public const string BEST_INVESTMENT_LOSS = "REWARDS/DESCRIPTIONS/BEST_INVESTMENT_LOSS";
            public const string BOILING_COINS = "REWARDS/DESCRIPTIONS/BOILING_COINS";
            public const string CHOP_VALUE = "REWARDS/DESCRIPTIONS/CHOP_VALUE";
            public const string INVESTMENTS_INCOME = "REWARDS/DESCRIPTIONS/INVESTMENTS_INCOME";
            public const string INVESTMENTS_INCOME_STOP = "REWARDS/DESCRIPTIONS/INVESTMENTS_INCOME_STOP";
            public const string STARS = "REWARDS/DESCRIPTIONS/STARS";
        }
        public static class REWARDS_NAMES
        {
            public const string BANK_STATEMENT = "REWARDS/NAMES/BANK_STATEMENT";
            public const string BEST_INVESTMENT_LOSS = "REWARDS/NAMES/BEST_INVESTMENT_LOSS";
            public const string BOILING_COINS = "REWARDS/NAMES/BOILING_COINS";
            public const string CHOP_VALUE = "REWARDS/NAMES/CHOP_VALUE";
            public const string INVESTMENTS_INCOME = "REWARDS/NAMES/INVESTMENTS_INCOME";
            public const string INVESTMENTS_INCOME_STOP = "REWARDS/NAMES/INVESTMENTS_INCOME_STOP";
            public const string STARS = "REWARDS/NAMES/STARS";
        }
        public static class REWARDS_NAMES_WITH_VALUES
        {
            /// <summary>
            /// Here "NAMES_WITH_VALUES" is one segment. So the flattened class name
            /// REWARDS_NAMES_WITH_VALUES does not reveal a NAMES level shared with REWARDS_NAMES.
            /// </summary>
            public const string BANK_STATEMENT = "REWARDS/NAMES_WITH_VALUES/BANK_STATEMENT";
            public const string BEST_INVESTMENT_LOSS = "REWARDS/NAMES_WITH_VALUES/BEST_INVESTMENT_LOSS";
            public const string BOILING_COINS = "REWARDS/NAMES_WITH_VALUES/BOILING_COINS";
            public const string CHOP_VALUE = "REWARDS/NAMES_WITH_VALUES/CHOP_VALUE";
            public const string INVESTMENTS_INCOME = "REWARDS/NAMES_WITH_VALUES/INVESTMENTS_INCOME";
            public const string INVESTMENTS_INCOME_STOP = "REWARDS/NAMES_WITH_VALUES/INVESTMENTS_INCOME_STOP";
            public const string STARS = "REWARDS/NAMES_WITH_VALUES/STARS";
        }
        /// <summary>
        /// The tips set has two members. It uses CUT_VALUE where the other reward groups use
        /// CHOP_VALUE, so the names are not interchangeable across these classes.
        /// </summary>
        public static class REWARDS_TIPS
        {
            public const string BOILING_COINS = "REWARDS/TIPS/BOILING_COINS";
            public const string CUT_VALUE = "REWARDS/TIPS/CUT_VALUE";
        }
        /// <summary>
        /// Six store item name paths under STORE/ITEMS/NAMES. Their identifiers match their final
        /// segments.
        /// </summary>
        public static class STORE_ITEMS_NAMES
        {
            public const string BARREL_OF_STARS = "STORE/ITEMS/NAMES/BARREL_OF_STARS";
            public const string CUP_OF_STARS = "STORE/ITEMS/NAMES/CUP_OF_STARS";
            public const string FISTFUL_OF_STARS = "STORE/ITEMS/NAMES/FISTFUL_OF_STARS";
            public const string PANTRY_OF_STARS = "STORE/ITEMS/NAMES/PANTRY_OF_STARS";
            public const string POT_OF_STARS = "STORE/ITEMS/NAMES/POT_OF_STARS";
            public const string SACKS_OF_STARS = "STORE/ITEMS/NAMES/SACKS_OF_STARS";
        }
        /// <summary>
        /// PURCHASE_FAILED appears in both the descriptions and the titles group. The paths differ
        /// only in DESCRIPTIONS versus TITLES.
        /// </summary>
        public static class STORE_POPUPS_DESCRIPTIONS
        {
            public const string PURCHASE_FAILED = "STORE/POPUPS/DESCRIPTIONS/PURCHASE_FAILED";
        }
        public static class STORE_POPUPS_TITLES
        {
            public const string PURCHASE_FAILED = "STORE/POPUPS/TITLES/PURCHASE_FAILED";
            public const string PURCHASE_SUCCEED = "STORE/POPUPS/TITLES/PURCHASE_SUCCEED";
            public const string YOU_BOUGHT = "STORE/POPUPS/TITLES/YOU_BOUGHT";
        }
        /// <summary>
        /// Tutorial paths are grouped by their section segments. This group, under
        /// TUTORIAL/NO_SECTION, holds a single completion entry.
        /// </summary>
        public static class TUTORIAL_NO_SECTION
        {
            public const string COMPLETE_TUTORIAL = "TUTORIAL/NO_SECTION/COMPLETE_TUTORIAL";
        }
        /// <summary>
        /// A path under TUTORIAL/SECTION/FIRST_COOKING. The section name FIRST_COOKING contains an
        /// underscore, so the class name hides where that segment begins.
        /// </summary>
        public static class TUTORIAL_SECTION_FIRST_COOKING
        {
            public const string SHOW_HOW_TO_COOK_CONTENT = "TUTORIAL/SECTION/FIRST_COOKING/SHOW_HOW_TO_COOK_CONTENT";
        }
        /// <summary>
        /// The offline investment section holds two step entries. Both end in _CONTENT as part of
        /// their final segment.
        /// </summary>
        public static class TUTORIAL_SECTION_INVESTMENT_OFFLINE
        {
            public const string BUY_INVESTMENT_OFFLINE_CONTENT = "TUTORIAL/SECTION/INVESTMENT_OFFLINE/BUY_INVESTMENT_OFFLINE_CONTENT";
            public const string SHOW_OFFLINE_INVESTMENT_COMPLETED_CONTENT = "TUTORIAL/SECTION/INVESTMENT_OFFLINE/SHOW_OFFLINE_INVESTMENT_COMPLETED_CONTENT";
        }
    }
}
