/*
 * Exposes localization keys as static properties, grouped into nested static classes whose names
 * follow the slash-separated key path. Each property is expression-bodied, so every read calls
 * LocalizationManager.GetTranslation again with one fixed key string and returns its result. No
 * field stores a translated value, and none of these classes keeps any state. A caller gets
 * whatever GetTranslation returns at the moment of the read, and reading a property twice performs
 * two lookups. No call order is needed within this code; all lookup behaviour is in
 * LocalizationManager.
 */
using System;
using System.Runtime.CompilerServices;
using JetBrains.Annotations;
using UnityEngine;

namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
        public static partial class PHONE_AD_CALLER_CHINA_NAME
        {
            /// <summary>
            /// A C# identifier cannot start with a digit, so these member names get a leading
            /// underscore, which the key leaves out. For example, _4 reads the key
            /// "PHONE/AD/CALLER/CHINA/NAME/4", where the digit is its own path segment.
            /// </summary>
            public static String _4 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/NAME/4");
            public static String _5 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/NAME/5");
            public static String _6 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/NAME/6");
            public static String _7 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/NAME/7");
            public static String _8 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/CHINA/NAME/8");
        }

        /// <summary>
        /// The class name is the key prefix with each slash written as an underscore, and the
        /// member's digit is appended as the last segment. For example, _6 here resolves to
        /// "PHONE/AD/CALLER/ITALY/DESCRIPTION/6".
        /// </summary>
        public static class PHONE_AD_CALLER_ITALY_DESCRIPTION
        {
            /// <summary>
            /// These properties take no argument, so a caller needing the text for a computed index
            /// must pick the member itself. Nothing in these classes maps an int to a property.
            /// </summary>
            public static String _1 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/DESCRIPTION/1");
            public static String _2 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/DESCRIPTION/2");
            public static String _3 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/DESCRIPTION/3");
            public static String _4 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/DESCRIPTION/4");
            public static String _5 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/DESCRIPTION/5");
            public static String _6 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/DESCRIPTION/6");
            public static String _7 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/DESCRIPTION/7");
            public static String _8 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/DESCRIPTION/8");
        }

        /// <summary>
        /// This class pairs with the Italy description class above only through the shared trailing
        /// digit: _1 here reads ".../ITALY/NAME/1" and _1 there reads ".../ITALY/DESCRIPTION/1". No
        /// code here links them, so keeping a name and its description in step is left to the
        /// callers and the translation data.
        /// </summary>
        public static class PHONE_AD_CALLER_ITALY_NAME
        {
            public static String _1 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/NAME/1");
            public static String _2 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/NAME/2");
            public static String _3 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/NAME/3");
            public static String _4 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/NAME/4");
            public static String _5 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/NAME/5");
            public static String _6 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/NAME/6");
            public static String _7 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/NAME/7");
            public static String _8 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/ITALY/NAME/8");
        }

        /// <summary>
        /// This class has the same shape as the Italy description class, with USA in the path; _2
        /// resolves to "PHONE/AD/CALLER/USA/DESCRIPTION/2". Adding an index means adding a property
        /// with a matching key string, because nothing generates keys at run time.
        /// </summary>
        public static class PHONE_AD_CALLER_USA_DESCRIPTION
        {
            public static String _1 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/DESCRIPTION/1");
            public static String _2 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/DESCRIPTION/2");
            public static String _3 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/DESCRIPTION/3");
            public static String _4 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/DESCRIPTION/4");
            public static String _5 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/DESCRIPTION/5");
            public static String _6 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/DESCRIPTION/6");
            public static String _7 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/DESCRIPTION/7");
            public static String _8 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/DESCRIPTION/8");
        }

        /// <summary>
        /// This class is the name counterpart of the USA descriptions, linked to them only by the
        /// trailing digit of each key. _8 here and _8 there read ".../USA/NAME/8" and
        /// ".../USA/DESCRIPTION/8".
        /// </summary>
        public static class PHONE_AD_CALLER_USA_NAME
        {
            public static String _1 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/NAME/1");
            public static String _2 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/NAME/2");
            public static String _3 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/NAME/3");
            public static String _4 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/NAME/4");
            public static String _5 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/NAME/5");
            public static String _6 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/NAME/6");
            public static String _7 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/NAME/7");
            public static String _8 => LocalizationManager.GetTranslation("PHONE/AD/CALLER/USA/NAME/8");
        }

        /// <summary>
        /// Not every underscore in a class name stands for a slash: an underscore inside a key
        /// segment stays an underscore. This class is named PHONE_AD_REWARD_POPUP_TITLE, yet its
        /// keys begin "PHONE/AD/REWARD_POPUP/TITLE". Check the literal string rather than
        /// rebuilding it from the class name when adding members.
        /// </summary>
        public static class PHONE_AD_REWARD_POPUP_TITLE
        {
            /// <summary>
            /// AD and VIDEO share every key segment except the last, so picking between them only
            /// changes the final segment passed to GetTranslation.
            /// </summary>
            public static String AD => LocalizationManager.GetTranslation("PHONE/AD/REWARD_POPUP/TITLE/AD");
            public static String VIDEO => LocalizationManager.GetTranslation("PHONE/AD/REWARD_POPUP/TITLE/VIDEO");
        }

        public static class PHONE_CELEBRITY_NEWS
        {
            /// <summary>
            /// CELEBRITY_NEWS is a single key segment with an underscore kept inside it, so
            /// BADGE_INFO reads "PHONE/CELEBRITY_NEWS/BADGE_INFO" and not a deeper path.
            /// </summary>
            public static String BADGE_INFO => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/BADGE_INFO");
            public static String SNAP_INFO => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/SNAP_INFO");
            public static String TITLE => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/TITLE");
        }

        public static class PHONE_CELEBRITY_NEWS_CALLERS
        {
            /// <summary>
            /// Here the country is a member name rather than part of the class name: CHINA resolves
            /// to "PHONE/CELEBRITY_NEWS/CALLERS/CHINA". The ad and invite classes do the reverse,
            /// placing the country in the class name.
            /// </summary>
            public static String CHINA => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/CALLERS/CHINA");
            public static String ITALY => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/CALLERS/ITALY");
            public static String USA => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/CALLERS/USA");
        }

        /// <summary>
        /// These member names join country and index with an underscore, and that underscore stays
        /// in the key. USA_3 resolves to "PHONE/CELEBRITY_NEWS/NEWS/USA_3", not ".../NEWS/USA/3",
        /// which differs from the ad caller classes, where the index is its own segment.
        /// </summary>
        public static class PHONE_CELEBRITY_NEWS_NEWS
        {
            public static String CHINA_1 => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/NEWS/CHINA_1");
            public static String CHINA_2 => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/NEWS/CHINA_2");
            public static String CHINA_3 => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/NEWS/CHINA_3");
            public static String CHINA_4 => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/NEWS/CHINA_4");
            public static String ITALY_1 => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/NEWS/ITALY_1");
            public static String ITALY_2 => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/NEWS/ITALY_2");
            public static String ITALY_3 => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/NEWS/ITALY_3");
            public static String ITALY_4 => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/NEWS/ITALY_4");
            public static String USA_1 => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/NEWS/USA_1");
            public static String USA_2 => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/NEWS/USA_2");
            public static String USA_3 => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/NEWS/USA_3");
            public static String USA_4 => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/NEWS/USA_4");
        }

        public static class PHONE_CELEBRITY_NEWS_REWARD_POPUP
        {
            /// <summary>
            /// This key is not the same as "PHONE/AD/REWARD_POPUP/TITLE/..." or
            /// "PHONE/INVITE/REWARD_POPUP/TITLE"; each feature has its own reward popup title term.
            /// Reusing one in place of another would compile but show a different string.
            /// </summary>
            public static String TITLE => LocalizationManager.GetTranslation("PHONE/CELEBRITY_NEWS/REWARD_POPUP/TITLE");
        }

        public static class PHONE_INVITE
        {
            /// <summary>
            /// BADGE_INFO and TITLE exist both here and under PHONE_CELEBRITY_NEWS, but as
            /// different keys. The class used decides which term is fetched, so a wrong class
            /// choice fails silently at run time rather than at compile time.
            /// </summary>
            public static String BADGE_INFO => LocalizationManager.GetTranslation("PHONE/INVITE/BADGE_INFO");
            public static String TITLE => LocalizationManager.GetTranslation("PHONE/INVITE/TITLE");
        }

        public static class PHONE_INVITE_CALLER_CHINA
        {
            /// <summary>
            /// Each invite caller has its own class, with the country in the class name and the
            /// fields as members. DESCRIPTION here reads "PHONE/INVITE/CALLER/CHINA/DESCRIPTION",
            /// so supporting another country means adding another class.
            /// </summary>
            public static String DESCRIPTION => LocalizationManager.GetTranslation("PHONE/INVITE/CALLER/CHINA/DESCRIPTION");
            public static String NAME => LocalizationManager.GetTranslation("PHONE/INVITE/CALLER/CHINA/NAME");
        }

        public static class PHONE_INVITE_CALLER_ITALY
        {
            public static String DESCRIPTION => LocalizationManager.GetTranslation("PHONE/INVITE/CALLER/ITALY/DESCRIPTION");
            public static String NAME => LocalizationManager.GetTranslation("PHONE/INVITE/CALLER/ITALY/NAME");
        }

        public static class PHONE_INVITE_CALLER_USA
        {
            /// <summary>
            /// The USA invite caller follows the same pattern as the China and Italy classes above;
            /// only the country segment of each key differs.
            /// </summary>
            public static String DESCRIPTION => LocalizationManager.GetTranslation("PHONE/INVITE/CALLER/USA/DESCRIPTION");
            public static String NAME => LocalizationManager.GetTranslation("PHONE/INVITE/CALLER/USA/NAME");
        }

        public static class PHONE_INVITE_REWARD_POPUP
        {
            public static String TITLE => LocalizationManager.GetTranslation("PHONE/INVITE/REWARD_POPUP/TITLE");
        }

        public static class PHONE_LABELS
        {
            /// <summary>
            /// These two labels sit directly under "PHONE/LABELS" and carry no feature or country
            /// segment. Any phone screen that reads them gets the same lookup, for example
            /// "PHONE/LABELS/ANSWER".
            /// </summary>
            public static String ANSWER => LocalizationManager.GetTranslation("PHONE/LABELS/ANSWER");
            public static String CLAIM_REWARD => LocalizationManager.GetTranslation("PHONE/LABELS/CLAIM_REWARD");
        }

        public static class PHONE_VIDEO
        {
            public static String TITLE => LocalizationManager.GetTranslation("PHONE/VIDEO/TITLE");
        }

        public static class POPUP
        {
            /// <summary>
            /// COCKROACHBEST_DEAL maps to "POPUP/COCKROACHBEST_DEAL" exactly as spelled, with no
            /// separator added. The key must match the term in the translation data character for
            /// character, so respelling the string would look up a different term.
            /// </summary>
            public static String COCKROACHBEST_DEAL => LocalizationManager.GetTranslation("POPUP/COCKROACHBEST_DEAL");
            public static String GO_TO_THE_SHOP => LocalizationManager.GetTranslation("POPUP/GO_TO_THE_SHOP");
            /// <summary>
            /// This is a different key from POPUP_DESCRIPTION.KITCHEN_NINJA, which reads
            /// "POPUP/DESCRIPTION/KITCHEN_NINJA". The two members share a name but resolve to
            /// separate terms.
            /// </summary>
            public static String KITCHEN_NINJA => LocalizationManager.GetTranslation("POPUP/KITCHEN_NINJA");
        }

        public static class POPUP_AUTHENTICATION
        {
            /// <summary>
            /// Every member here reads a key directly under "POPUP/AUTHENTICATION/". The error and
            /// info keys one level deeper live in their own classes below.
            /// </summary>
            public static String ACCOUNT_OPTIONS => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/ACCOUNT_OPTIONS");
            public static String CONNECTION_DESCRIPTION => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/CONNECTION_DESCRIPTION");
            public static String CREATE_NEW_ACCOUNT => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/CREATE_NEW_ACCOUNT");
            public static String EMAIL => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/EMAIL");
            public static String LOG_IN => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/LOG_IN");
            public static String LOG_IN_AND_ERASE => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/LOG_IN_AND_ERASE");
            public static String LOG_OUT_AND_START_OVER => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/LOG_OUT_AND_START_OVER");
            public static String PASSWORD => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/PASSWORD");
            public static String PASSWORD_CONFIRM => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/PASSWORD_CONFIRM");
            public static String PASSWORD_FORGOT => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/PASSWORD_FORGOT");
            public static String REGISTRATION_COMPLETE => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/REGISTRATION_COMPLETE");
            public static String RESET_PASSWORD => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/RESET_PASSWORD");
            public static String SIGN_UP => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/SIGN_UP");
            public static String SIGN_UP_INFO => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/SIGN_UP_INFO");
        }

        /// <summary>
        /// The error keys sit one level below the authentication keys, so
        /// POPUP_AUTHENTICATION.EMAIL and POPUP_AUTHENTICATION_ERROR.EMAIL are separate terms:
        /// "POPUP/AUTHENTICATION/EMAIL" versus "POPUP/AUTHENTICATION/ERROR/EMAIL".
        /// </summary>
        public static class POPUP_AUTHENTICATION_ERROR
        {
            public static String EMAIL => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/ERROR/EMAIL");
            public static String EMAIL_TAKEN => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/ERROR/EMAIL_TAKEN");
            public static String INVALID_CREDENTIALS => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/ERROR/INVALID_CREDENTIALS");
            public static String PASSWORD_MISMATCH => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/ERROR/PASSWORD_MISMATCH");
            public static String PASSWORD_SHORT => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/ERROR/PASSWORD_SHORT");
        }

        public static class POPUP_AUTHENTICATION_INFO
        {
            /// <summary>
            /// The member name and the key segment share this spelling. Changing only one of them
            /// keeps the code compiling, but changing the string makes GetTranslation look up a
            /// different term.
            /// </summary>
            public static String ACCOUNT_TRANSFERED => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/INFO/ACCOUNT_TRANSFERED");
            public static String CANNOT_DISCONNECT => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/INFO/CANNOT_DISCONNECT");
            public static String DISCONNECT_REMINDER => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/INFO/DISCONNECT_REMINDER");
            public static String FRAUD_DETECTION => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/INFO/FRAUD_DETECTION");
            public static String LOGIN_REMINDER => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/INFO/LOGIN_REMINDER");
            public static String MIGRATION_COOLDOWN => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/INFO/MIGRATION_COOLDOWN");
            public static String RESET_PASSWORD_CONFIRMATION => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/INFO/RESET_PASSWORD_CONFIRMATION");
            public static String SUCCESSFUL_REGISTRATION => LocalizationManager.GetTranslation("POPUP/AUTHENTICATION/INFO/SUCCESSFUL_REGISTRATION");
        }

        public static class POPUP_BLENDER_POPUP
        {
            /// <summary>
            /// This and the other blender popup keys share the "POPUP/BLENDER_POPUP" prefix, where
            /// BLENDER_POPUP is one segment. TURN_ON and TURN_OFF differ only in the last segment.
            /// </summary>
            public static String MODEL_INFO => LocalizationManager.GetTranslation("POPUP/BLENDER_POPUP/MODEL_INFO");
            public static String TITLE => LocalizationManager.GetTranslation("POPUP/BLENDER_POPUP/TITLE");
            public static String TURN_OFF => LocalizationManager.GetTranslation("POPUP/BLENDER_POPUP/TURN_OFF");
            public static String TURN_ON => LocalizationManager.GetTranslation("POPUP/BLENDER_POPUP/TURN_ON");
        }

        public static class POPUP_BUTTON
        {
            /// <summary>
            /// This class holds one term under "POPUP/BUTTON". Each read still calls
            /// GetTranslation; nothing is cached.
            /// </summary>
            public static String DOUBLED_REWARD => LocalizationManager.GetTranslation("POPUP/BUTTON/DOUBLED_REWARD");
        }

        public static class POPUP_CHEFERY_MAX
        {
            /// <summary>
            /// DESCRIPTION and TITLE are fetched separately, so a popup that shows both makes two
            /// lookups.
            /// </summary>
            public static String DESCRIPTION => LocalizationManager.GetTranslation("POPUP/CHEFERY_MAX/DESCRIPTION");
            public static String TITLE => LocalizationManager.GetTranslation("POPUP/CHEFERY_MAX/TITLE");
        }

        public static class POPUP_COCKROACH
        {
            /// <summary>
            /// FREE_HAMSTER is a different key from POPUP_DESCRIPTION_BEST_DEAL.PLUS_FREE_HAMSTER,
            /// which reads "POPUP/DESCRIPTION/BEST_DEAL/PLUS_FREE_HAMSTER".
            /// </summary>
            public static String FREE_HAMSTER => LocalizationManager.GetTranslation("POPUP/COCKROACH/FREE_HAMSTER");
            public static String MOST_POPULAR => LocalizationManager.GetTranslation("POPUP/COCKROACH/MOST_POPULAR");
        }

        public static class POPUP_DESCRIPTION
        {
            /// <summary>
            /// Keys here sit one level under "POPUP/DESCRIPTION". The best-deal and puzzle keys one
            /// level deeper are in the next two classes, so POPUP_DESCRIPTION_BEST_DEAL.BEST_DEAL
            /// reads ".../DESCRIPTION/BEST_DEAL/BEST_DEAL", repeating the segment.
            /// </summary>
            public static String ARE_YOU_READY => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/ARE_YOU_READY");
            public static String BUY_STARS_DOUBLER => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/BUY_STARS_DOUBLER");
            public static String COFFEE_TIME => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/COFFEE_TIME");
            public static String COF_UNLOCKED => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/COF_UNLOCKED");
            public static String EXTENDED_INVESTMENT_INCOME_BONUS => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/EXTENDED_INVESTMENT_INCOME_BONUS");
            public static String KITCHEN_NINJA => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/KITCHEN_NINJA");
            public static String NEED_MORE_STARS => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/NEED_MORE_STARS");
            public static String NOT_ENOUGH_STARS => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/NOT_ENOUGH_STARS");
            public static String OFFLINE => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/OFFLINE");
            public static String PURCHASE_IN_PROGRESS => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/PURCHASE_IN_PROGRESS");
            public static String VIDEO_REWARD_SKIP => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/VIDEO_REWARD_SKIP");
            public static String YOU_NEED_COINS => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/YOU_NEED_COINS");
        }

        public static class POPUP_DESCRIPTION_BEST_DEAL
        {
            public static String BEST_DEAL => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/BEST_DEAL/BEST_DEAL");
            public static String FISTFUL_OF_STARS => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/BEST_DEAL/FISTFUL_OF_STARS");
            public static String PLUS_FREE_HAMSTER => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/BEST_DEAL/PLUS_FREE_HAMSTER");
            public static String POT_OF_STARS => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/BEST_DEAL/POT_OF_STARS");
        }

        public static class POPUP_DESCRIPTION_PUZZLE_POPUP
        {
            /// <summary>
            /// LOCKED and UNLOCKED are two independent lookups. A caller chooses one from its own
            /// state, as these properties take no argument.
            /// </summary>
            public static String LOCKED => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/PUZZLE_POPUP/LOCKED");
            public static String UNLOCKED => LocalizationManager.GetTranslation("POPUP/DESCRIPTION/PUZZLE_POPUP/UNLOCKED");
        }

        public static class POPUP_OFFLINE_COLLECT
        {
            /// <summary>
            /// These four offline-collect terms share the "POPUP/OFFLINE_COLLECT" prefix. Each
            /// returns only the looked-up string; nothing here inserts durations or amounts.
            /// </summary>
            public static String DURATION => LocalizationManager.GetTranslation("POPUP/OFFLINE_COLLECT/DURATION");
            public static String EARN_MORE => LocalizationManager.GetTranslation("POPUP/OFFLINE_COLLECT/EARN_MORE");
            public static String GONE => LocalizationManager.GetTranslation("POPUP/OFFLINE_COLLECT/GONE");
            public static String TITLE => LocalizationManager.GetTranslation("POPUP/OFFLINE_COLLECT/TITLE");
        }

        public static class POPUP_OFFLINE_INVESTMENT_CONSTANT
        {
            /// <summary>
            /// OFFLINE_INVESTMENT_CONSTANT is a single key segment with underscores kept inside it,
            /// giving "POPUP/OFFLINE_INVESTMENT_CONSTANT/DESCRIPTION".
            /// </summary>
            public static String DESCRIPTION => LocalizationManager.GetTranslation("POPUP/OFFLINE_INVESTMENT_CONSTANT/DESCRIPTION");
            public static String TITLE => LocalizationManager.GetTranslation("POPUP/OFFLINE_INVESTMENT_CONSTANT/TITLE");
        }

        public static class POPUP_PERMANENT_POPUP
        {
            /// <summary>
            /// Like every member here, INFO and TITLE return GetTranslation's result unchanged.
            /// </summary>
            public static String INFO => LocalizationManager.GetTranslation("POPUP/PERMANENT_POPUP/INFO");
            public static String TITLE => LocalizationManager.GetTranslation("POPUP/PERMANENT_POPUP/TITLE");
        }

        public static class POPUP_PINIATA
        {
            /// <summary>
            /// PINIATA is spelled this way in both the class name and the key, and the key must
            /// keep that spelling to match its term.
            /// </summary>
            public static String INFO => LocalizationManager.GetTranslation("POPUP/PINIATA/INFO");
            public static String SUMMARY => LocalizationManager.GetTranslation("POPUP/PINIATA/SUMMARY");
        }

        public static class POPUP_RESET_DECORS
        {
            /// <summary>
            /// The two description parts are separate keys and separate lookups. Nothing here joins
            /// them, so any caller showing the full text combines PART1 and PART2 itself.
            /// </summary>
            public static String DESCRIPTION_PART1 => LocalizationManager.GetTranslation("POPUP/RESET_DECORS/DESCRIPTION_PART1");
            public static String DESCRIPTION_PART2 => LocalizationManager.GetTranslation("POPUP/RESET_DECORS/DESCRIPTION_PART2");
        }

        public static class POPUP_RESTAURANT_DECOR_UNLOCKED_POPUP
        {
            /// <summary>
            /// Decor, item and pet unlock popups each get their own key prefix, so their subtitles
            /// can differ per language without sharing a term.
            /// </summary>
            public static String SUBTITLE => LocalizationManager.GetTranslation("POPUP/RESTAURANT_DECOR_UNLOCKED_POPUP/SUBTITLE");
            public static String TITLE => LocalizationManager.GetTranslation("POPUP/RESTAURANT_DECOR_UNLOCKED_POPUP/TITLE");
        }

        public static class POPUP_RESTORATION_ITEM_UNLOCKED_POPUP
        {
            /// <summary>
            /// "POPUP/RESTORATION_ITEM_UNLOCKED_POPUP" is a single segment under POPUP, with all
            /// its underscores kept.
            /// </summary>
            public static String SUBTITLE => LocalizationManager.GetTranslation("POPUP/RESTORATION_ITEM_UNLOCKED_POPUP/SUBTITLE");
        }

        public static class POPUP_RESTORATION_PET_UNLOCKED_POPUP
        {
            /// <summary>
            /// This subtitle parallels the item unlock subtitle above but reads its own term,
            /// "POPUP/RESTORATION_PET_UNLOCKED_POPUP/SUBTITLE".
            /// </summary>
            public static String SUBTITLE => LocalizationManager.GetTranslation("POPUP/RESTORATION_PET_UNLOCKED_POPUP/SUBTITLE");
        }

        public static partial class POPUP_SETTINGS
        {
            /// <summary>
            /// CONNECT and DISCONNECT are separate terms under "POPUP/SETTINGS". Each property
            /// rereads its term on every access, so a settings screen gets whatever GetTranslation
            /// returns when it reads these labels.
            /// </summary>
            public static String CHEF_ID => LocalizationManager.GetTranslation("POPUP/SETTINGS/CHEF_ID");
            public static String CONNECT => LocalizationManager.GetTranslation("POPUP/SETTINGS/CONNECT");
            public static String CREDITS => LocalizationManager.GetTranslation("POPUP/SETTINGS/CREDITS");
            public static String DISCONNECT => LocalizationManager.GetTranslation("POPUP/SETTINGS/DISCONNECT");
            public static String RESET_COUNTRY => LocalizationManager.GetTranslation("POPUP/SETTINGS/RESET_COUNTRY");
            public static String RESTORE_PURCHASES => LocalizationManager.GetTranslation("POPUP/SETTINGS/RESTORE_PURCHASES");
        }
    }
}
