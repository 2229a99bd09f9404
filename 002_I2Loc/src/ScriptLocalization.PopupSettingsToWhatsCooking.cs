/*
 * Exposes localized interface text as static string properties, grouped into nested static classes
 * under ScriptLocalization for popups, restoration, rewards, store, tutorial and story entries.
 * Each getter passes one fixed term path to LocalizationManager.GetTranslation and returns the
 * result directly, so nothing is stored here and every read performs a new lookup. No getter takes
 * arguments, shares state or depends on call order. The one contract is that each hard-coded path
 * matches a term in the localization data character for character. Callers get property names the
 * compiler checks, while the key strings are only checked when a lookup runs.
 */
namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
        public static partial class POPUP_SETTINGS
        {
            /// <summary>
            /// Keys in this group start with POPUP/SETTINGS/ and end with the property name.
            /// SETTINGS therefore reads POPUP/SETTINGS/SETTINGS, and the repeated word is a real
            /// part of the key, not a duplication that can be dropped.
            /// </summary>
            public static string SETTINGS
            {
                // This is a property rather than a const or readonly field, so the translation is
                // fetched on every read. Text copied into a field at startup would keep whatever
                // language was active at that moment.
                get { return LocalizationManager.GetTranslation ("POPUP/SETTINGS/SETTINGS"); }
            }
            
            /// <summary>
            /// The getter takes no arguments, so any words shown after this label on screen are not
            /// supplied here. The caller has to add them.
            /// </summary>
            public static string SIGN_IN_WITH
            {
                get { return LocalizationManager.GetTranslation ("POPUP/SETTINGS/SIGN_IN_WITH"); }
            }
            
            /// <summary>
            /// Only the key string decides which term is read. Renaming the property changes what
            /// callers compile against but leaves the lookup unchanged, and editing the string
            /// changes the lookup without any compile error.
            /// </summary>
            public static string STATISTICS
            {
                get { return LocalizationManager.GetTranslation ("POPUP/SETTINGS/STATISTICS"); }
            }
        }
        
        /// <summary>
        /// The class name joins POPUP and SLEEP_MODE with an underscore, but the key keeps
        /// SLEEP_MODE as one segment: POPUP/SLEEP_MODE/BUTTON. Keys therefore cannot be rebuilt by
        /// turning every underscore in a class name into a slash.
        /// </summary>
        public static class POPUP_SLEEP_MODE
        {
            /// <summary>
            /// BUTTON and TITLE are separate terms with separate translations, so a popup that
            /// shows both makes two independent lookups.
            /// </summary>
            public static string BUTTON
            {
                get { return LocalizationManager.GetTranslation ("POPUP/SLEEP_MODE/BUTTON"); }
            }
            
            public static string TITLE
            {
                get { return LocalizationManager.GetTranslation ("POPUP/SLEEP_MODE/TITLE"); }
            }
        }
        
        /// <summary>
        /// Like the sleep-mode group, STARS_BANNER stays one key segment, giving
        /// POPUP/STARS_BANNER/TITLE.
        /// </summary>
        public static class POPUP_STARS_BANNER
        {
            public static string TITLE
            {
                get { return LocalizationManager.GetTranslation ("POPUP/STARS_BANNER/TITLE"); }
            }
        }
        
        /// <summary>
        /// Popup headings share the POPUP/TITLE/ prefix. Each of the twelve getters below reads one
        /// heading term and returns it unchanged.
        /// </summary>
        public static class POPUP_TITLE
        {
            public static string ARE_YOU_READY
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/ARE_YOU_READY"); }
            }
            
            /// <summary>
            /// No amount or price is passed in, so the returned heading is exactly the stored term
            /// text for BUY_STARS_DOUBLER.
            /// </summary>
            public static string BUY_STARS_DOUBLER
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/BUY_STARS_DOUBLER"); }
            }
            
            public static string COFFEE_TIME
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/COFFEE_TIME"); }
            }
            
            public static string DOUBLED_REWARD
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/DOUBLED_REWARD"); }
            }
            
            public static string EXTENDED_INVESTMENT_INCOME_BONUS
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/EXTENDED_INVESTMENT_INCOME_BONUS"); }
            }
            
            public static string KITCHEN_NINJA
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/KITCHEN_NINJA"); }
            }
            
            /// <summary>
            /// NEED_MORE_STARS and NOT_ENOUGH_STARS (below) are different keys. Each is translated
            /// on its own, and changing one term has no effect on the other.
            /// </summary>
            public static string NEED_MORE_STARS
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/NEED_MORE_STARS"); }
            }
            
            public static string NOT_ENOUGH_STARS
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/NOT_ENOUGH_STARS"); }
            }
            
            /// <summary>
            /// OFFLINE reads POPUP/TITLE/OFFLINE. It returns only the heading text and reports
            /// nothing about connection state.
            /// </summary>
            public static string OFFLINE
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/OFFLINE"); }
            }
            
            public static string RESTAURANT_VIEW
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/RESTAURANT_VIEW"); }
            }
            
            public static string VIDEO_REWARD_SKIP
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/VIDEO_REWARD_SKIP"); }
            }
            
            /// <summary>
            /// The last heading in this group. Members are in alphabetical order, which has no
            /// effect on lookups.
            /// </summary>
            public static string YOU_NEED_COINS
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/YOU_NEED_COINS"); }
            }
        }
        
        /// <summary>
        /// Worked example of the naming: the class POPUP_TITLE_BEST_DEAL with property TITLE reads
        /// POPUP/TITLE/BEST_DEAL/TITLE. That is four segments nested under the POPUP/TITLE branch,
        /// not POPUP/TITLE/BEST/DEAL/TITLE.
        /// </summary>
        public static class POPUP_TITLE_BEST_DEAL
        {
            public static string TITLE
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TITLE/BEST_DEAL/TITLE"); }
            }
        }
        
        /// <summary>
        /// Locked and unlocked travel popups use separate key branches, POPUP/TRAVEL_LOCKED/ and
        /// POPUP/TRAVEL_UNLOCKED/. Their DESCRIPTION and TITLE terms are never shared between the
        /// two states.
        /// </summary>
        public static class POPUP_TRAVEL_LOCKED
        {
            public static string DESCRIPTION
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TRAVEL_LOCKED/DESCRIPTION"); }
            }
            
            public static string TITLE
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TRAVEL_LOCKED/TITLE"); }
            }
        }
        
        /// <summary>
        /// The travel popup title is stored as two terms, TITLE_PART1 and TITLE_PART2. Each getter
        /// returns only its own part, and none of these getters joins them.
        /// </summary>
        public static class POPUP_TRAVEL_POPUP
        {
            public static string INFO
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TRAVEL_POPUP/INFO"); }
            }
            
            /// <summary>
            /// Because the two parts are read separately, their order and spacing on screen depend
            /// on the code that shows them.
            /// </summary>
            public static string TITLE_PART1
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TRAVEL_POPUP/TITLE_PART1"); }
            }
            
            /// <summary>
            /// A translator sees TITLE_PART2 as its own term. It can hold whatever wording a
            /// language needs for the second piece without changing the first.
            /// </summary>
            public static string TITLE_PART2
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TRAVEL_POPUP/TITLE_PART2"); }
            }
        }
        
        /// <summary>
        /// The unlocked travel group has three terms (BUTTON, DESCRIPTION, TITLE), while the locked
        /// group above has two and no BUTTON key.
        /// </summary>
        public static class POPUP_TRAVEL_UNLOCKED
        {
            public static string BUTTON
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TRAVEL_UNLOCKED/BUTTON"); }
            }
            
            public static string DESCRIPTION
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TRAVEL_UNLOCKED/DESCRIPTION"); }
            }
            
            public static string TITLE
            {
                get { return LocalizationManager.GetTranslation ("POPUP/TRAVEL_UNLOCKED/TITLE"); }
            }
        }
        
        /// <summary>
        /// The key path POPUP/VIDEO_SKIP/DESCRIPTION differs from POPUP/TITLE/VIDEO_REWARD_SKIP
        /// above. Heading and description come from unrelated branches.
        /// </summary>
        public static class POPUP_VIDEO_SKIP
        {
            public static string DESCRIPTION
            {
                get { return LocalizationManager.GetTranslation ("POPUP/VIDEO_SKIP/DESCRIPTION"); }
            }
        }
        
        /// <summary>
        /// Restoration keys have only two segments, RESTORATION/&lt;name&gt;, with no POPUP prefix,
        /// even for members whose names mention a popup.
        /// </summary>
        public static class RESTORATION
        {
            public static string CELL_INFO
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/CELL_INFO"); }
            }
            
            /// <summary>
            /// CELL_INFO_2 is a separate term, not a formatted form of CELL_INFO. The two getters
            /// return independent strings.
            /// </summary>
            public static string CELL_INFO_2
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/CELL_INFO_2"); }
            }
            
            public static string COINS_BONUS_LABEL
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/COINS_BONUS_LABEL"); }
            }
            
            public static string CONFIRM_RESTORATION
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/CONFIRM_RESTORATION"); }
            }
            
            /// <summary>
            /// LOCKED_RESTORE_BUTTON_INFO and UNLOCKED_RESTORE_BUTTON_INFO (below) are separate
            /// keys. Choosing between them by state is not done here, since neither getter inspects
            /// anything.
            /// </summary>
            public static string LOCKED_RESTORE_BUTTON_INFO
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/LOCKED_RESTORE_BUTTON_INFO"); }
            }
            
            public static string RESTORE
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/RESTORE"); }
            }
            
            /// <summary>
            /// RESTORE_FOR_STARS_BUTTON_INFO and RESTORE_FOR_STARS_POPUP_INFO are distinct terms,
            /// which lets button and popup wording differ.
            /// </summary>
            public static string RESTORE_FOR_STARS_BUTTON_INFO
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/RESTORE_FOR_STARS_BUTTON_INFO"); }
            }
            
            public static string RESTORE_FOR_STARS_POPUP_INFO
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/RESTORE_FOR_STARS_POPUP_INFO"); }
            }
            
            public static string RESTORE_NOW
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/RESTORE_NOW"); }
            }
            
            public static string RESTORE_POPUP_INFO
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/RESTORE_POPUP_INFO"); }
            }
            
            /// <summary>
            /// RESTORE_POPUP_REMINDER is read the same way as every other entry. Nothing here
            /// tracks whether a reminder was already shown.
            /// </summary>
            public static string RESTORE_POPUP_REMINDER
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/RESTORE_POPUP_REMINDER"); }
            }
            
            public static string UNLOCKED_RESTORE_BUTTON_INFO
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/UNLOCKED_RESTORE_BUTTON_INFO"); }
            }
            
            public static string YOU_HAVE_RESTORED_INFO
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/YOU_HAVE_RESTORED_INFO"); }
            }
            
            /// <summary>
            /// YOU_HAVE_RESTORED_TITLE pairs with YOU_HAVE_RESTORED_INFO above as two separate
            /// lookups.
            /// </summary>
            public static string YOU_HAVE_RESTORED_TITLE
            {
                get { return LocalizationManager.GetTranslation ("RESTORATION/YOU_HAVE_RESTORED_TITLE"); }
            }
        }
        
        /// <summary>
        /// This group, REWARDS_NAMES and REWARDS_NAMES_WITH_VALUES use the same seven member names.
        /// Their keys differ only in the middle segment, for example REWARDS/DESCRIPTIONS/STARS
        /// versus REWARDS/NAMES/STARS.
        /// </summary>
        public static class REWARDS_DESCRIPTIONS
        {
            /// <summary>
            /// Adding a reward to one of the three parallel groups does not add it to the others.
            /// Each group needs its own property and its own term.
            /// </summary>
            public static string BANK_STATEMENT
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/DESCRIPTIONS/BANK_STATEMENT"); }
            }
            
            public static string BEST_INVESTMENT_LOSS
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/DESCRIPTIONS/BEST_INVESTMENT_LOSS"); }
            }
            
            public static string BOILING_COINS
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/DESCRIPTIONS/BOILING_COINS"); }
            }
            
            public static string CHOP_VALUE
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/DESCRIPTIONS/CHOP_VALUE"); }
            }
            
            public static string INVESTMENTS_INCOME
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/DESCRIPTIONS/INVESTMENTS_INCOME"); }
            }
            
            /// <summary>
            /// INVESTMENTS_INCOME_STOP is its own key, not a variant derived from
            /// INVESTMENTS_INCOME by this code.
            /// </summary>
            public static string INVESTMENTS_INCOME_STOP
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/DESCRIPTIONS/INVESTMENTS_INCOME_STOP"); }
            }
            
            public static string STARS
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/DESCRIPTIONS/STARS"); }
            }
        }
        
        /// <summary>
        /// Same member set as REWARDS_DESCRIPTIONS, keyed under REWARDS/NAMES/.
        /// </summary>
        public static class REWARDS_NAMES
        {
            public static string BANK_STATEMENT
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES/BANK_STATEMENT"); }
            }
            
            public static string BEST_INVESTMENT_LOSS
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES/BEST_INVESTMENT_LOSS"); }
            }
            
            public static string BOILING_COINS
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES/BOILING_COINS"); }
            }
            
            public static string CHOP_VALUE
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES/CHOP_VALUE"); }
            }
            
            public static string INVESTMENTS_INCOME
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES/INVESTMENTS_INCOME"); }
            }
            
            public static string INVESTMENTS_INCOME_STOP
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES/INVESTMENTS_INCOME_STOP"); }
            }
            
            public static string STARS
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES/STARS"); }
            }
        }
        
        /// <summary>
        /// The getters in this group pass no value to GetTranslation, so each one returns the
        /// stored term text exactly as the localization data holds it.
        /// </summary>
        public static class REWARDS_NAMES_WITH_VALUES
        {
            public static string BANK_STATEMENT
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES_WITH_VALUES/BANK_STATEMENT"); }
            }
            
            public static string BEST_INVESTMENT_LOSS
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES_WITH_VALUES/BEST_INVESTMENT_LOSS"); }
            }
            
            public static string BOILING_COINS
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES_WITH_VALUES/BOILING_COINS"); }
            }
            
            public static string CHOP_VALUE
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES_WITH_VALUES/CHOP_VALUE"); }
            }
            
            public static string INVESTMENTS_INCOME
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES_WITH_VALUES/INVESTMENTS_INCOME"); }
            }
            
            public static string INVESTMENTS_INCOME_STOP
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES_WITH_VALUES/INVESTMENTS_INCOME_STOP"); }
            }
            
            /// <summary>
            /// REWARDS/NAMES_WITH_VALUES/STARS is the last of the seven parallel entries. Its
            /// suffix matches the STARS members of the two groups above.
            /// </summary>
            public static string STARS
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/NAMES_WITH_VALUES/STARS"); }
            }
        }
        
        /// <summary>
        /// Only two tip terms exist. The second is keyed CUT_VALUE, not the CHOP_VALUE used in the
        /// three reward groups above, and each key must match the terms exactly as written.
        /// </summary>
        public static class REWARDS_TIPS
        {
            public static string BOILING_COINS
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/TIPS/BOILING_COINS"); }
            }
            
            public static string CUT_VALUE
            {
                get { return LocalizationManager.GetTranslation ("REWARDS/TIPS/CUT_VALUE"); }
            }
        }
        
        /// <summary>
        /// Store item names use four key segments, STORE/ITEMS/NAMES/&lt;item&gt;. Members are
        /// listed alphabetically, so any display order comes from the code that uses them.
        /// </summary>
        public static class STORE_ITEMS_NAMES
        {
            public static string BARREL_OF_STARS
            {
                get { return LocalizationManager.GetTranslation ("STORE/ITEMS/NAMES/BARREL_OF_STARS"); }
            }
            
            public static string CUP_OF_STARS
            {
                get { return LocalizationManager.GetTranslation ("STORE/ITEMS/NAMES/CUP_OF_STARS"); }
            }
            
            public static string FISTFUL_OF_STARS
            {
                get { return LocalizationManager.GetTranslation ("STORE/ITEMS/NAMES/FISTFUL_OF_STARS"); }
            }
            
            public static string PANTRY_OF_STARS
            {
                get { return LocalizationManager.GetTranslation ("STORE/ITEMS/NAMES/PANTRY_OF_STARS"); }
            }
            
            public static string POT_OF_STARS
            {
                get { return LocalizationManager.GetTranslation ("STORE/ITEMS/NAMES/POT_OF_STARS"); }
            }
            
            /// <summary>
            /// SACKS_OF_STARS is plural while the other item keys use singular containers, and the
            /// key must keep that exact form.
            /// </summary>
            public static string SACKS_OF_STARS
            {
                get { return LocalizationManager.GetTranslation ("STORE/ITEMS/NAMES/SACKS_OF_STARS"); }
            }
        }
        
        /// <summary>
        /// PURCHASE_FAILED exists both here, under STORE/POPUPS/DESCRIPTIONS/, and under
        /// STORE/POPUPS/TITLES/ below. The two getters read different terms despite sharing a
        /// property name.
        /// </summary>
        public static class STORE_POPUPS_DESCRIPTIONS
        {
            public static string PURCHASE_FAILED
            {
                get { return LocalizationManager.GetTranslation ("STORE/POPUPS/DESCRIPTIONS/PURCHASE_FAILED"); }
            }
        }
        
        /// <summary>
        /// The title group has PURCHASE_FAILED, PURCHASE_SUCCEED and YOU_BOUGHT. Only
        /// PURCHASE_FAILED has a matching description term here.
        /// </summary>
        public static class STORE_POPUPS_TITLES
        {
            public static string PURCHASE_FAILED
            {
                get { return LocalizationManager.GetTranslation ("STORE/POPUPS/TITLES/PURCHASE_FAILED"); }
            }
            
            public static string PURCHASE_SUCCEED
            {
                get { return LocalizationManager.GetTranslation ("STORE/POPUPS/TITLES/PURCHASE_SUCCEED"); }
            }
            
            /// <summary>
            /// YOU_BOUGHT returns only the stored heading. No item name is inserted, since the
            /// getter takes no arguments.
            /// </summary>
            public static string YOU_BOUGHT
            {
                get { return LocalizationManager.GetTranslation ("STORE/POPUPS/TITLES/YOU_BOUGHT"); }
            }
        }
        
        /// <summary>
        /// Tutorial text outside any section lives under TUTORIAL/NO_SECTION/. Section steps
        /// instead use TUTORIAL/SECTION/&lt;section&gt;/&lt;step&gt;.
        /// </summary>
        public static class TUTORIAL_NO_SECTION
        {
            public static string COMPLETE_TUTORIAL
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/NO_SECTION/COMPLETE_TUTORIAL"); }
            }
        }
        
        /// <summary>
        /// Worked example: TUTORIAL_SECTION_FIRST_COOKING.SHOW_HOW_TO_COOK_CONTENT reads
        /// TUTORIAL/SECTION/FIRST_COOKING/SHOW_HOW_TO_COOK_CONTENT, where FIRST_COOKING stays one
        /// segment.
        /// </summary>
        public static class TUTORIAL_SECTION_FIRST_COOKING
        {
            public static string SHOW_HOW_TO_COOK_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/FIRST_COOKING/SHOW_HOW_TO_COOK_CONTENT"); }
            }
        }
        
        /// <summary>
        /// The offline and online investment sections are separate classes with separate key
        /// branches, so their step texts never overlap.
        /// </summary>
        public static class TUTORIAL_SECTION_INVESTMENT_OFFLINE
        {
            public static string BUY_INVESTMENT_OFFLINE_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/INVESTMENT_OFFLINE/BUY_INVESTMENT_OFFLINE_CONTENT"); }
            }
            
            public static string SHOW_OFFLINE_INVESTMENT_COMPLETED_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/INVESTMENT_OFFLINE/SHOW_OFFLINE_INVESTMENT_COMPLETED_CONTENT"); }
            }
        }
        
        public static class TUTORIAL_SECTION_INVESTMENT_ONLINE
        {
            public static string BUY_INVESTMENT_ONLINE_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/INVESTMENT_ONLINE/BUY_INVESTMENT_ONLINE_CONTENT"); }
            }
            
            public static string CHEF_SHOW_ONLINE_INVESTMENT_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/INVESTMENT_ONLINE/CHEF_SHOW_ONLINE_INVESTMENT_CONTENT"); }
            }
            
            /// <summary>
            /// The property name and the key both spell OPEN_COFFE_INVESTMENT_CELL_CONTENT. Editing
            /// one spelling without the other stops them from matching.
            /// </summary>
            public static string OPEN_COFFE_INVESTMENT_CELL_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/INVESTMENT_ONLINE/OPEN_COFFE_INVESTMENT_CELL_CONTENT"); }
            }
            
            public static string OPEN_INVESTMENTS_MENU_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/INVESTMENT_ONLINE/OPEN_INVESTMENTS_MENU_CONTENT"); }
            }
        }
        
        /// <summary>
        /// Four step texts for this section, each a separate term. This code does not define the
        /// order the steps run in.
        /// </summary>
        public static class TUTORIAL_SECTION_RAISE_CHEFERY
        {
            public static string BUY_CHEFERY_LEVEL_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/RAISE_CHEFERY/BUY_CHEFERY_LEVEL_CONTENT"); }
            }
            
            public static string CHEF_SHOW_CHEFERY_LEVEL_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/RAISE_CHEFERY/CHEF_SHOW_CHEFERY_LEVEL_CONTENT"); }
            }
            
            public static string OPEN_CHEFERY_CELL_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/RAISE_CHEFERY/OPEN_CHEFERY_CELL_CONTENT"); }
            }
            
            public static string OPEN_UPGRADES_MENU_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/RAISE_CHEFERY/OPEN_UPGRADES_MENU_CONTENT"); }
            }
        }
        
        /// <summary>
        /// CHEF_SAD_COMMENT_CONTENT and CHEF_SAD_COMMENT_TAP_TO_EARN share a prefix but are
        /// independent keys.
        /// </summary>
        public static class TUTORIAL_SECTION_TAPPING
        {
            public static string CHEF_SAD_COMMENT_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/TAPPING/CHEF_SAD_COMMENT_CONTENT"); }
            }
            
            public static string CHEF_SAD_COMMENT_TAP_TO_EARN
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/TAPPING/CHEF_SAD_COMMENT_TAP_TO_EARN"); }
            }
        }
        
        /// <summary>
        /// The welcome section is the only tutorial group here with a _TITLE term alongside its
        /// _CONTENT term.
        /// </summary>
        public static class TUTORIAL_SECTION_WELCOME
        {
            public static string WELCOME_CHEF_CONTENT
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/WELCOME/WELCOME_CHEF_CONTENT"); }
            }
            
            public static string WELCOME_CHEF_TITLE
            {
                get { return LocalizationManager.GetTranslation ("TUTORIAL/SECTION/WELCOME/WELCOME_CHEF_TITLE"); }
            }
        }
        
        /// <summary>
        /// The three numbered entries are separate terms. No getter picks among them by index, so
        /// any selection happens where they are used.
        /// </summary>
        public static class WHATS_COOKING_STORY_BOILING_COINS
        {
            public static string NO_INVESTMENT_REQUIRED_1
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/NO_INVESTMENT_REQUIRED_1"); }
            }
            
            public static string NO_INVESTMENT_REQUIRED_2
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/NO_INVESTMENT_REQUIRED_2"); }
            }
            
            public static string NO_INVESTMENT_REQUIRED_3
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/NO_INVESTMENT_REQUIRED_3"); }
            }
        }
        
        /// <summary>
        /// Story entries for this group are keyed
        /// WHATS_COOKING/STORY/BOILING_COINS/CHINA/&lt;entry&gt;, one getter per entry, listed
        /// alphabetically.
        /// </summary>
        public static class WHATS_COOKING_STORY_BOILING_COINS_CHINA
        {
            /// <summary>
            /// A C# identifier cannot start with a digit, so the property carries a leading
            /// underscore while the key starts with 5SPICE and has no underscore.
            /// </summary>
            public static string _5SPICE_POWDER_JARS
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/5SPICE_POWDER_JARS"); }
            }
            
            public static string BAIJIU_DISTRIBUTION
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/BAIJIU_DISTRIBUTION"); }
            }
            
            public static string CHOPSTICKS_EXPORT
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/CHOPSTICKS_EXPORT"); }
            }
            
            public static string CINNAMON_TREES
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/CINNAMON_TREES"); }
            }
            
            public static string FISH_SAUCE_MANUFACTURE
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/FISH_SAUCE_MANUFACTURE"); }
            }
            
            public static string FORTUNE_COOKIES_MANUFACTURE
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/FORTUNE_COOKIES_MANUFACTURE"); }
            }
            
            public static string GINSENG_CULTIVATION
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/GINSENG_CULTIVATION"); }
            }
            
            public static string GOJI_BERRIES_PLANTATION
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/GOJI_BERRIES_PLANTATION"); }
            }
            
            public static string GREEN_TEA_PLANTATION
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/GREEN_TEA_PLANTATION"); }
            }
            
            public static string HOMEMADE_SESAME_PASTE
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/HOMEMADE_SESAME_PASTE"); }
            }
            
            public static string KIWI_ICE_CREAMS
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/KIWI_ICE_CREAMS"); }
            }
            
            public static string KUMQUAT_JAM
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/KUMQUAT_JAM"); }
            }
            
            public static string MANDARIN_TREE_GARDEN
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/MANDARIN_TREE_GARDEN"); }
            }
            
            public static string MANTOU_STALLS
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/MANTOU_STALLS"); }
            }
            
            public static string MOONCAKE_BAKERY
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/MOONCAKE_BAKERY"); }
            }
            
            public static string NAPA_CABBAGE_GREENHOUSE
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/NAPA_CABBAGE_GREENHOUSE"); }
            }
            
            /// <summary>
            /// A hyphen is not allowed in an identifier, so the property uses PU_ERH while the key
            /// keeps PU-ERH. Replacing the hyphen in the string would point to a different term.
            /// </summary>
            public static string PU_ERH_TEA_BALLS
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/PU-ERH_TEA_BALLS"); }
            }
            
            public static string RICE_PADDIES
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/RICE_PADDIES"); }
            }
            
            public static string RICE_PAPER_FACTORY
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/RICE_PAPER_FACTORY"); }
            }
            
            public static string SOYBEAN_FARMING
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/SOYBEAN_FARMING"); }
            }
            
            public static string SPRING_ROLLS_FACTORY
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/SPRING_ROLLS_FACTORY"); }
            }
            
            public static string STARFRUIT_SMOOTHIES
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/STARFRUIT_SMOOTHIES"); }
            }
            
            public static string STREET_FOOD_BIKES
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/STREET_FOOD_BIKES"); }
            }
            
            /// <summary>
            /// Property names track the key suffix one to one here, apart from the two adjusted
            /// identifiers above.
            /// </summary>
            public static string TOFU_PRODUCTION
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/TOFU_PRODUCTION"); }
            }
            
            public static string WOLFBERRIES_WINE
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/CHINA/WOLFBERRIES_WINE"); }
            }
        }
        
        public static partial class WHATS_COOKING_STORY_BOILING_COINS_ITALY
        {
            /// <summary>
            /// Italy story entries follow the same pattern under
            /// WHATS_COOKING/STORY/BOILING_COINS/ITALY/, in alphabetical order.
            /// </summary>
            public static string BAKERS_SHOP
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/BAKERS_SHOP"); }
            }
            
            /// <summary>
            /// The property and the key both read BREADSICS_MANUFACTURE. The string must stay
            /// exactly as the term is stored for the lookup to match.
            /// </summary>
            public static string BREADSICS_MANUFACTURE
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/BREADSICS_MANUFACTURE"); }
            }
            
            public static string CANDY_STORE
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/CANDY_STORE"); }
            }
            
            public static string CHICKEN_ECO_FARM
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/CHICKEN_ECO_FARM"); }
            }
            
            public static string DAIRY_COOPERATIVE
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/DAIRY_COOPERATIVE"); }
            }
            
            public static string DESSERT_PRODUCTION
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/DESSERT_PRODUCTION"); }
            }
            
            public static string ESPRESSO_MACHINE
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/ESPRESSO_MACHINE"); }
            }
            
            /// <summary>
            /// EXTRA_VIRGIN_OLIVE_OIL and OLIVE_FARM below are unrelated keys that happen to share
            /// a word. Each returns its own term.
            /// </summary>
            public static string EXTRA_VIRGIN_OLIVE_OIL
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/EXTRA_VIRGIN_OLIVE_OIL"); }
            }
            
            public static string FISHER_BOATS
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/FISHER_BOATS"); }
            }
            
            public static string HERB_GARDENING
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/HERB_GARDENING"); }
            }
            
            public static string HERD_OF_SHEEP
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/HERD_OF_SHEEP"); }
            }
            
            public static string ICE_CREAM_PARLOR
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/ICE_CREAM_PARLOR"); }
            }
            
            /// <summary>
            /// This is the last getter in the file. Like every other one, it runs a fresh
            /// GetTranslation call on each read and keeps nothing between calls.
            /// </summary>
            public static string OLIVE_FARM
            {
                get { return LocalizationManager.GetTranslation ("WHATS_COOKING/STORY/BOILING_COINS/ITALY/OLIVE_FARM"); }
            }
        }
    }
}
