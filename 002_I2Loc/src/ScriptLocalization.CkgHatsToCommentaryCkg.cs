/*
 * Exposes localized UI and commentary strings as static read-only properties, grouped into nested
 * static classes whose names mirror the slash-separated term keys they read. Each getter makes one
 * call to LocalizationManager.GetTranslation with a hard-coded term string and the same six
 * trailing arguments, and returns the result unchanged. Nothing is stored or cached, so every read
 * is a fresh lookup against whatever language LocalizationManager currently holds. Reading the
 * same property before and after a language switch can therefore give different text. No call
 * order is needed beyond LocalizationManager being able to answer lookups when a property is read.
 */
namespace I2.Loc
{
    public static partial class ScriptLocalization
    {
        public static partial class CKG_HATS
        {
            /// <summary>
            /// The property name is only the C# handle; the string literal alone drives the lookup.
            /// Renaming the property leaves the term it reads unchanged, while editing the literal
            /// points it at a different term, which has to exist in the localization source for any
            /// text to come back.
            /// </summary>
            public static string SPACE_HELMET
            {
                get
                {
                    // Under I2's GetTranslation signature, the arguments after the term are: fix
                    // right-to-left text (true), maximum RTL line length (0), ignore RTL numbers
                    // (true), apply parameters (false), local parameter root (null) and language
                    // override (null). The null override means the current language is used. Every
                    // getter in this file passes this exact tuple, so a change to lookup behaviour
                    // has to be repeated in each one.
                    return LocalizationManager.GetTranslation("CKG/HATS/SPACE_HELMET", true, 0, true, false, null, null);
                }
            }

            public static string SUPERCHEF_HAT
            {
                get
                {
                    // Because parameter application is passed as false, any parameter placeholders
                    // stored in the translated text come back unreplaced. A caller that needs them
                    // filled must substitute them itself.
                    return LocalizationManager.GetTranslation("CKG/HATS/SUPERCHEF_HAT", true, 0, true, false, null, null);
                }
            }

            /// <summary>
            /// TEAHAT is a single segment with no underscore in both the name and the key, while
            /// other hat keys such as SUPERCHEF_HAT end in _HAT. The literal is authoritative, not
            /// a naming pattern.
            /// </summary>
            public static string TEAHAT
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/HATS/TEAHAT", true, 0, true, false, null, null);
                }
            }

            /// <summary>
            /// TITLE sits among the item names only because members are declared in alphabetical
            /// order. It reads CKG/HATS/TITLE and has no link to CKG_KNIVES.TITLE or
            /// CKG_PETS.TITLE, whose keys differ only in the middle segment.
            /// </summary>
            public static string TITLE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/HATS/TITLE", true, 0, true, false, null, null);
                }
            }

            public static string TURBAN
            {
                get
                {
                    // What comes back when a term is absent from the loaded sources is decided
                    // inside LocalizationManager. This getter, like the others, passes the result
                    // through without a null or empty check, so callers should not assume a
                    // non-empty string.
                    return LocalizationManager.GetTranslation("CKG/HATS/TURBAN", true, 0, true, false, null, null);
                }
            }

            public static string USHANKA
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/HATS/USHANKA", true, 0, true, false, null, null);
                }
            }

            public static string WARBONNET_HAT
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/HATS/WARBONNET_HAT", true, 0, true, false, null, null);
                }
            }

            public static string WIZARD_HUT
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/HATS/WIZARD_HUT", true, 0, true, false, null, null);
                }
            }

            /// <summary>
            /// The key uses a hyphen, WOOL-KNIT_CAP, where the property name has an underscore,
            /// since a hyphen is not legal in a C# identifier. Rebuilding the key from the property
            /// name would give CKG/HATS/WOOL_KNIT_CAP and miss this term.
            /// </summary>
            public static string WOOL_KNIT_CAP
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/HATS/WOOL-KNIT_CAP", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Declared as a sibling of CKG_HATS rather than nested inside it, yet its keys continue
        /// the CKG/HATS path with a SECTION_HEADER segment; for example, ACHIEVEMENTS reads
        /// CKG/HATS/SECTION_HEADER/ACHIEVEMENTS. The class name turns both the slash after HATS and
        /// the underscore inside SECTION_HEADER into underscores, so the key layout can only be
        /// read from the literals.
        /// </summary>
        public static class CKG_HATS_SECTION_HEADER
        {
            public static string ACHIEVEMENTS
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/HATS/SECTION_HEADER/ACHIEVEMENTS", true, 0, true, false, null, null);
                }
            }

            /// <summary>
            /// Shares its name with CKG_KNIVES_SECTION_HEADER.STARS, but the two read different
            /// terms. A caller must qualify by class to get the header for the intended section.
            /// </summary>
            public static string STARS
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/HATS/SECTION_HEADER/STARS", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Holds one property per named entry plus a TITLE, all under CKG/KNIVES/, declared in
        /// alphabetical order. The order has no effect on lookup, so a new entry works wherever it
        /// is placed. Two properties with the same name in this class would not compile, which
        /// guards against duplicate entries here but not against two names sharing one key literal.
        /// </summary>
        public static class CKG_KNIVES
        {
            public static string BLUE_FLASHSWORD
            {
                get
                {
                    // BLUE, GREEN and RED FLASHSWORD are three separate terms. Nothing here
                    // derives one from another, so each colour's text is translated and looked up
                    // on its own.
                    return LocalizationManager.GetTranslation("CKG/KNIVES/BLUE_FLASHSWORD", true, 0, true, false, null, null);
                }
            }

            public static string BREAD_KNIFE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/BREAD_KNIFE", true, 0, true, false, null, null);
                }
            }

            public static string CARVING_FORK
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/CARVING_FORK", true, 0, true, false, null, null);
                }
            }

            public static string CHEFS_KNIFE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/CHEFS_KNIFE", true, 0, true, false, null, null);
                }
            }

            public static string CHINESE_CHOPPER
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/CHINESE_CHOPPER", true, 0, true, false, null, null);
                }
            }

            public static string CLEAVER
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/CLEAVER", true, 0, true, false, null, null);
                }
            }

            public static string CREATURE_SLAYER
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/CREATURE_SLAYER", true, 0, true, false, null, null);
                }
            }

            public static string DECORATING_KNIFE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/DECORATING_KNIFE", true, 0, true, false, null, null);
                }
            }

            public static string DRAGONBORN
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/DRAGONBORN", true, 0, true, false, null, null);
                }
            }

            public static string DURENDAL
            {
                get
                {
                    // Reading ScriptLocalization.CKG_KNIVES.DURENDAL calls GetTranslation once
                    // with CKG/KNIVES/DURENDAL, and reading it twice performs two lookups. A
                    // caller that needs the text repeatedly, for example in a loop, can hold the
                    // returned string in a local.
                    return LocalizationManager.GetTranslation("CKG/KNIVES/DURENDAL", true, 0, true, false, null, null);
                }
            }

            public static string EXCALIBUR
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/EXCALIBUR", true, 0, true, false, null, null);
                }
            }

            public static string FILLETING_KNIFE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/FILLETING_KNIFE", true, 0, true, false, null, null);
                }
            }

            public static string FINAL_BLADE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/FINAL_BLADE", true, 0, true, false, null, null);
                }
            }

            public static string GRANTON_SLICER
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/GRANTON_SLICER", true, 0, true, false, null, null);
                }
            }

            public static string GREEN_FLASHSWORD
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/GREEN_FLASHSWORD", true, 0, true, false, null, null);
                }
            }

            public static string JEWEL_SWORD
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/JEWEL_SWORD", true, 0, true, false, null, null);
                }
            }

            public static string MACHETE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/MACHETE", true, 0, true, false, null, null);
                }
            }

            public static string MAN_SLAYER
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/MAN_SLAYER", true, 0, true, false, null, null);
                }
            }

            public static string MASSIVE_EFFECTIVE_SWORD
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/MASSIVE_EFFECTIVE_SWORD", true, 0, true, false, null, null);
                }
            }

            public static string MASTER_SABER
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/MASTER_SABER", true, 0, true, false, null, null);
                }
            }

            public static string NINJA_BLADE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/NINJA_BLADE", true, 0, true, false, null, null);
                }
            }

            public static string PEELING_KNIFE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/PEELING_KNIFE", true, 0, true, false, null, null);
                }
            }

            public static string RED_FLASHSWORD
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/RED_FLASHSWORD", true, 0, true, false, null, null);
                }
            }

            public static string ROYAL_SCEPTER
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/ROYAL_SCEPTER", true, 0, true, false, null, null);
                }
            }

            public static string SALMON_KNIFE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/SALMON_KNIFE", true, 0, true, false, null, null);
                }
            }

            public static string TANDOORIL
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/TANDOORIL", true, 0, true, false, null, null);
                }
            }

            public static string TIME_DAGGER
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/TIME_DAGGER", true, 0, true, false, null, null);
                }
            }

            /// <summary>
            /// Placed between TIME_DAGGER and TOMATO_KNIFE only by alphabetical order. It is the
            /// heading term for this group, not one of the entries.
            /// </summary>
            public static string TITLE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/TITLE", true, 0, true, false, null, null);
                }
            }

            public static string TOMATO_KNIFE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/TOMATO_KNIFE", true, 0, true, false, null, null);
                }
            }

            public static string UTILITY_KNIFE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/UTILITY_KNIFE", true, 0, true, false, null, null);
                }
            }

            public static string WATER_DANCE_SWORD
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/WATER_DANCE_SWORD", true, 0, true, false, null, null);
                }
            }

            public static string WINTER_BLADE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/WINTER_BLADE", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Mirrors CKG_HATS_SECTION_HEADER member for member, ACHIEVEMENTS and STARS, with KNIVES
        /// in place of HATS in every key. Nothing ties the two classes together, so adding a header
        /// to one section does not add it to the other.
        /// </summary>
        public static class CKG_KNIVES_SECTION_HEADER
        {
            public static string ACHIEVEMENTS
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/SECTION_HEADER/ACHIEVEMENTS", true, 0, true, false, null, null);
                }
            }

            public static string STARS
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/KNIVES/SECTION_HEADER/STARS", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Fourteen properties under CKG/PETS/, including TITLE. Unlike CKG_HATS, this class is not
        /// declared partial, so all of its members must sit in this one declaration. Two of its
        /// keys contain hyphens that the property names cannot carry, so for those the name-to-key
        /// mapping is not a plain rewrite of underscores.
        /// </summary>
        public static class CKG_PETS
        {
            public static string BROWNIE_PANDA
            {
                get
                {
                    // ScriptLocalization.CKG_PETS.BROWNIE_PANDA expands to the term
                    // CKG/PETS/BROWNIE_PANDA. The class contributes CKG/PETS/ and the property
                    // contributes the last segment unchanged, which is the common case in this
                    // file.
                    return LocalizationManager.GetTranslation("CKG/PETS/BROWNIE_PANDA", true, 0, true, false, null, null);
                }
            }

            public static string CHOCOLATE_BUNNY
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/PETS/CHOCOLATE_BUNNY", true, 0, true, false, null, null);
                }
            }

            public static string FRIED_CHICKEN
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/PETS/FRIED_CHICKEN", true, 0, true, false, null, null);
                }
            }

            public static string FRUIT_DRAGON
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/PETS/FRUIT_DRAGON", true, 0, true, false, null, null);
                }
            }

            public static string GASTRO_MECH_DROID
            {
                get
                {
                    // The key segment is GASTRO-MECH_DROID. The first separator is a hyphen and
                    // the second an underscore, so a mechanical rewrite of the property name would
                    // get the first one wrong.
                    return LocalizationManager.GetTranslation("CKG/PETS/GASTRO-MECH_DROID", true, 0, true, false, null, null);
                }
            }

            public static string GINGERBREAD_MAN
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/PETS/GINGERBREAD_MAN", true, 0, true, false, null, null);
                }
            }

            public static string HAMSTER
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/PETS/HAMSTER", true, 0, true, false, null, null);
                }
            }

            public static string HOT_DOG
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/PETS/HOT_DOG", true, 0, true, false, null, null);
                }
            }

            public static string LOW_FAT_BOOTED_CAT
            {
                get
                {
                    // Same pattern as GASTRO_MECH_DROID: LOW-FAT keeps its hyphen in the key,
                    // while BOOTED_CAT keeps its underscore.
                    return LocalizationManager.GetTranslation("CKG/PETS/LOW-FAT_BOOTED_CAT", true, 0, true, false, null, null);
                }
            }

            public static string NUTCRACKER
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/PETS/NUTCRACKER", true, 0, true, false, null, null);
                }
            }

            public static string PASTA_PINOCCHIO
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/PETS/PASTA_PINOCCHIO", true, 0, true, false, null, null);
                }
            }

            public static string TEACUP_PIG
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/PETS/TEACUP_PIG", true, 0, true, false, null, null);
                }
            }

            public static string TITLE
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/PETS/TITLE", true, 0, true, false, null, null);
                }
            }

            public static string UNICORN
            {
                get
                {
                    return LocalizationManager.GetTranslation("CKG/PETS/UNICORN", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Three terms under COF/CELL/: a TITLE plus two descriptions. Like every class here, it
        /// only supplies text and holds no state.
        /// </summary>
        public static class COF_CELL
        {
            public static string DESCRIPTION
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/CELL/DESCRIPTION", true, 0, true, false, null, null);
                }
            }

            /// <summary>
            /// Pairs with DESCRIPTION, which has no number; this class has no DESCRIPTION1.
            /// </summary>
            public static string DESCRIPTION2
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/CELL/DESCRIPTION2", true, 0, true, false, null, null);
                }
            }

            public static string TITLE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/CELL/TITLE", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Three sibling terms, AVAILABLE, LOCKED and UNAVAILABLE, under COF/CELL/SUBTITLE/. The
        /// class only supplies the text for each case; choosing which one applies is not done here.
        /// </summary>
        public static class COF_CELL_SUBTITLE
        {
            public static string AVAILABLE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/CELL/SUBTITLE/AVAILABLE", true, 0, true, false, null, null);
                }
            }

            public static string LOCKED
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/CELL/SUBTITLE/LOCKED", true, 0, true, false, null, null);
                }
            }

            public static string UNAVAILABLE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/CELL/SUBTITLE/UNAVAILABLE", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// A class with a single member. The key still gets its own class, so the C# path
        /// ScriptLocalization.COF_CLAIM.YOU_WON lines up segment for segment with the term
        /// COF/CLAIM/YOU_WON.
        /// </summary>
        public static class COF_CLAIM
        {
            public static string YOU_WON
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/CLAIM/YOU_WON", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Six terms under COF/COOKIE/DESCRIPTION/. Five of its names also appear in
        /// COF_REWARD_NAME under a different path: BOILING_COINS, INVESTMENT, INVESTMENT_INCOME,
        /// PUZZLE_CITY and PUZZLE_PET. Nothing in the code links the two lists, so adding an entry
        /// to one does not add it to the other.
        /// </summary>
        public static class COF_COOKIE_DESCRIPTION
        {
            public static string BOILING_COINS
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/COOKIE/DESCRIPTION/BOILING_COINS", true, 0, true, false, null, null);
                }
            }

            /// <summary>
            /// The only member of this class with no matching COF_REWARD_NAME property. A caller
            /// that pairs every cookie description with a reward name finds no counterpart for this
            /// one.
            /// </summary>
            public static string COCKROACH
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/COOKIE/DESCRIPTION/COCKROACH", true, 0, true, false, null, null);
                }
            }

            public static string INVESTMENT
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/COOKIE/DESCRIPTION/INVESTMENT", true, 0, true, false, null, null);
                }
            }

            public static string INVESTMENT_INCOME
            {
                get
                {
                    // COF_COOKIE_DESCRIPTION.INVESTMENT_INCOME resolves
                    // COF/COOKIE/DESCRIPTION/INVESTMENT_INCOME, whereas
                    // COF_REWARD_NAME.INVESTMENT_INCOME resolves
                    // COF/REWARD_NAME/INVESTMENT_INCOME. The property name is the same, but the
                    // terms are different.
                    return LocalizationManager.GetTranslation("COF/COOKIE/DESCRIPTION/INVESTMENT_INCOME", true, 0, true, false, null, null);
                }
            }

            public static string PUZZLE_CITY
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/COOKIE/DESCRIPTION/PUZZLE_CITY", true, 0, true, false, null, null);
                }
            }

            public static string PUZZLE_PET
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/COOKIE/DESCRIPTION/PUZZLE_PET", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Pairs a BUTTON label with a DESCRIPTION under COF/RECEIPT/EXIT/. The EXIT segment is
        /// folded into the class name, which keeps the property names to the final segment only.
        /// </summary>
        public static class COF_RECEIPT_EXIT
        {
            public static string BUTTON
            {
                get
                {
                    // Shares the BUTTON name with COF_WELCOME.BUTTON. The keys
                    // COF/RECEIPT/EXIT/BUTTON and COF/WELCOME/BUTTON are separate terms, so their
                    // texts can differ in any language.
                    return LocalizationManager.GetTranslation("COF/RECEIPT/EXIT/BUTTON", true, 0, true, false, null, null);
                }
            }

            public static string DESCRIPTION
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/RECEIPT/EXIT/DESCRIPTION", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// The class name keeps REWARD_NAME as one key segment, giving COF/REWARD_NAME/..., while
        /// COF_COOKIE_DESCRIPTION splits into COF/COOKIE/DESCRIPTION/. An underscore in a class
        /// name can stand for either a slash or an underscore in the key.
        /// </summary>
        public static class COF_REWARD_NAME
        {
            public static string BOILING_COINS
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/REWARD_NAME/BOILING_COINS", true, 0, true, false, null, null);
                }
            }

            public static string INVESTMENT
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/REWARD_NAME/INVESTMENT", true, 0, true, false, null, null);
                }
            }

            public static string INVESTMENT_INCOME
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/REWARD_NAME/INVESTMENT_INCOME", true, 0, true, false, null, null);
                }
            }

            public static string PUZZLE_CITY
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/REWARD_NAME/PUZZLE_CITY", true, 0, true, false, null, null);
                }
            }

            public static string PUZZLE_PET
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/REWARD_NAME/PUZZLE_PET", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Two numbered titles, TITLE1 and TITLE2, under COF/ROACH/. The number is part of the term
        /// name, and this class has no unnumbered TITLE.
        /// </summary>
        public static class COF_ROACH
        {
            public static string TITLE1
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/ROACH/TITLE1", true, 0, true, false, null, null);
                }
            }

            public static string TITLE2
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/ROACH/TITLE2", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Four button labels, GIVEUP, KEEP_PLAYING, KILL and LOSE_ALL, under COF/ROACH/BUTTON/.
        /// The class supplies text only; which buttons appear together is not decided here.
        /// </summary>
        public static class COF_ROACH_BUTTON
        {
            public static string GIVEUP
            {
                get
                {
                    // Written as one word in both the property and the key, GIVEUP rather than
                    // GIVE_UP. A lookup using the underscore form would name a different term.
                    return LocalizationManager.GetTranslation("COF/ROACH/BUTTON/GIVEUP", true, 0, true, false, null, null);
                }
            }

            public static string KEEP_PLAYING
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/ROACH/BUTTON/KEEP_PLAYING", true, 0, true, false, null, null);
                }
            }

            public static string KILL
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/ROACH/BUTTON/KILL", true, 0, true, false, null, null);
                }
            }

            public static string LOSE_ALL
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/ROACH/BUTTON/LOSE_ALL", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Three terms under COF/SUMMARY/: TITLE, SUBTITLE and SUBTITLE_MONSTER.
        /// </summary>
        public static class COF_SUMMARY
        {
            public static string SUBTITLE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/SUMMARY/SUBTITLE", true, 0, true, false, null, null);
                }
            }

            public static string SUBTITLE_MONSTER
            {
                get
                {
                    // A separate term from SUBTITLE, not a parameterised form of it. Switching
                    // between the two means reading a different property, not passing an argument.
                    return LocalizationManager.GetTranslation("COF/SUMMARY/SUBTITLE_MONSTER", true, 0, true, false, null, null);
                }
            }

            public static string TITLE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/SUMMARY/TITLE", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// EXIT and STAY labels under COF/SUMMARY/BUTTON/. They sit in their own class, apart from
        /// COF_SUMMARY, because the BUTTON segment becomes part of the class name even though both
        /// share the COF/SUMMARY prefix.
        /// </summary>
        public static class COF_SUMMARY_BUTTON
        {
            public static string EXIT
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/SUMMARY/BUTTON/EXIT", true, 0, true, false, null, null);
                }
            }

            public static string STAY
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/SUMMARY/BUTTON/STAY", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// TITLE and SUBTITLE under COF/TRASHING/. Declaring SUBTITLE first follows the alphabet
        /// and has no effect on lookup.
        /// </summary>
        public static class COF_TRASHING
        {
            public static string SUBTITLE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/TRASHING/SUBTITLE", true, 0, true, false, null, null);
                }
            }

            public static string TITLE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/TRASHING/TITLE", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Five terms under COF/WELCOME/, including three numbered descriptions, DESCRIPTION1 to
        /// DESCRIPTION3. The numbering starts at 1 here, while COF_CELL uses an unnumbered
        /// DESCRIPTION followed by DESCRIPTION2. The two schemes cannot be treated as one when
        /// choosing between description variants.
        /// </summary>
        public static class COF_WELCOME
        {
            public static string BUTTON
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/WELCOME/BUTTON", true, 0, true, false, null, null);
                }
            }

            public static string DESCRIPTION1
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/WELCOME/DESCRIPTION1", true, 0, true, false, null, null);
                }
            }

            public static string DESCRIPTION2
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/WELCOME/DESCRIPTION2", true, 0, true, false, null, null);
                }
            }

            public static string DESCRIPTION3
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/WELCOME/DESCRIPTION3", true, 0, true, false, null, null);
                }
            }

            public static string TITLE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COF/WELCOME/TITLE", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Seven numbered variants, RANDOM_1 to RANDOM_7, under
        /// COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/, where everything after COMMENTARY_ forms
        /// one key segment. The class offers no array or count, so picking a variant falls to the
        /// caller, which has to list the properties itself. A new RANDOM_8 term needs both a
        /// property here and a change in whatever chooses among them.
        /// </summary>
        public static class COMMENTARY_BAD_INVESTMENT_INCOME_MODIFIER_END
        {
            public static string RANDOM_1
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_1", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_2
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_2", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_3
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_3", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_4
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_4", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_5
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_5", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_6
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_6", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_7
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BAD_INVESTMENT_INCOME_MODIFIER_END/RANDOM_7", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Same seven-variant layout under COMMENTARY/BEST_INVESTMENT_LOSS/. The RANDOM_n names
        /// repeat across classes, so COMMENTARY_BEST_INVESTMENT_LOSS.RANDOM_3 and
        /// COMMENTARY_CHARACTER_CHANGE.RANDOM_3 read unrelated terms.
        /// </summary>
        public static class COMMENTARY_BEST_INVESTMENT_LOSS
        {
            public static string RANDOM_1
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_1", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_2
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_2", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_3
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_3", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_4
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_4", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_5
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_5", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_6
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_6", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_7
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/BEST_INVESTMENT_LOSS/RANDOM_7", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Seven variants again, RANDOM_1 to RANDOM_7, with no indexed accessor. Code that draws a
        /// number from 1 to 7 must map each value to the matching property by hand; for example, 5
        /// must become RANDOM_5, which reads COMMENTARY/CHARACTER_CHANGE/RANDOM_5.
        /// </summary>
        public static class COMMENTARY_CHARACTER_CHANGE
        {
            public static string RANDOM_1
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CHARACTER_CHANGE/RANDOM_1", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_2
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CHARACTER_CHANGE/RANDOM_2", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_3
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CHARACTER_CHANGE/RANDOM_3", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_4
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CHARACTER_CHANGE/RANDOM_4", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_5
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CHARACTER_CHANGE/RANDOM_5", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_6
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CHARACTER_CHANGE/RANDOM_6", true, 0, true, false, null, null);
                }
            }

            public static string RANDOM_7
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CHARACTER_CHANGE/RANDOM_7", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Commentary keyed by cookbook entry under COMMENTARY/CKG/COOKBOOK/. Here the class name
        /// splits into three key segments, COMMENTARY, CKG and COOKBOOK, unlike the RANDOM_
        /// commentary classes above, whose trailing words form a single segment.
        /// </summary>
        public static class COMMENTARY_CKG_COOKBOOK
        {
            public static string ASSASSINS_MEAD
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/ASSASSINS_MEAD", true, 0, true, false, null, null);
                }
            }

            public static string BALDUR_ATE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/BALDUR_ATE", true, 0, true, false, null, null);
                }
            }

            public static string CIDER_FELLAS
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/CIDER_FELLAS", true, 0, true, false, null, null);
                }
            }

            public static string COMPANY_OF_WHITE_RUSSIANS
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/COMPANY_OF_WHITE_RUSSIANS", true, 0, true, false, null, null);
                }
            }

            public static string DARK_SHOTS
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/DARK_SHOTS", true, 0, true, false, null, null);
                }
            }

            public static string DEUSEX_ON_THE_BEACH
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/DEUSEX_ON_THE_BEACH", true, 0, true, false, null, null);
                }
            }

            public static string DRINKING_SIMULATOR
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/DRINKING_SIMULATOR", true, 0, true, false, null, null);
                }
            }

            /// <summary>
            /// Declared after DRINKING_SIMULATOR because the members follow ordinal order, in which
            /// the underscore after DRINK sorts above the letter I.
            /// </summary>
            public static string DRINK_OF_THE_COLOSSUS
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/DRINK_OF_THE_COLOSSUS", true, 0, true, false, null, null);
                }
            }

            public static string FALLSTOUT
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/FALLSTOUT", true, 0, true, false, null, null);
                }
            }

            public static string FINLAND_FANTASY
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/FINLAND_FANTASY", true, 0, true, false, null, null);
                }
            }

            public static string GOD_OF_BAR
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/GOD_OF_BAR", true, 0, true, false, null, null);
                }
            }

            public static string HEAVY_RUM
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/HEAVY_RUM", true, 0, true, false, null, null);
                }
            }

            public static string KVASS_EFFECT
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/KVASS_EFFECT", true, 0, true, false, null, null);
                }
            }

            public static string NEED_FOR_MEAD
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/NEED_FOR_MEAD", true, 0, true, false, null, null);
                }
            }

            public static string PILLARS_COLADA
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/PILLARS_COLADA", true, 0, true, false, null, null);
                }
            }

            public static string SKYRUM
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/SKYRUM", true, 0, true, false, null, null);
                }
            }

            /// <summary>
            /// Both THE_ entries sort under T by their full name, leading word included. The key
            /// keeps the THE_ prefix too, so dropping it from the property name alone would not
            /// change the term read.
            /// </summary>
            public static string THE_LEGEND_OF_ZEQUILA
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/THE_LEGEND_OF_ZEQUILA", true, 0, true, false, null, null);
                }
            }

            public static string THE_WHEATCHER_WHITE_HUNT
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/THE_WHEATCHER_WHITE_HUNT", true, 0, true, false, null, null);
                }
            }

            public static string TOTALE_WAR
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/TOTALE_WAR", true, 0, true, false, null, null);
                }
            }

            public static string WORLD_OF_RICECRAFT
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/COOKBOOK/WORLD_OF_RICECRAFT", true, 0, true, false, null, null);
                }
            }
        }

        /// <summary>
        /// Twelve commentary terms under COMMENTARY/CKG/GLOVES/. Each property name is copied
        /// verbatim as the last key segment, including long names such as
        /// TURQUOISE_CREME_DE_LA_CREME, whose underscores stay underscores.
        /// </summary>
        public static class COMMENTARY_CKG_GLOVES
        {
            public static string BLACK_SAUCE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/GLOVES/BLACK_SAUCE", true, 0, true, false, null, null);
                }
            }

            public static string BLUE_LOBSTER
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/GLOVES/BLUE_LOBSTER", true, 0, true, false, null, null);
                }
            }

            public static string GOLDEN_APPLE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/GLOVES/GOLDEN_APPLE", true, 0, true, false, null, null);
                }
            }

            public static string GREEN_SMOOTHIE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/GLOVES/GREEN_SMOOTHIE", true, 0, true, false, null, null);
                }
            }

            public static string MINT_MERINGUE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/GLOVES/MINT_MERINGUE", true, 0, true, false, null, null);
                }
            }

            public static string ORANGE_JUICE
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/GLOVES/ORANGE_JUICE", true, 0, true, false, null, null);
                }
            }

            public static string PINK_CREAM
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/GLOVES/PINK_CREAM", true, 0, true, false, null, null);
                }
            }

            public static string RED_JELLY
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/GLOVES/RED_JELLY", true, 0, true, false, null, null);
                }
            }

            public static string TURQUOISE_CREME_DE_LA_CREME
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/GLOVES/TURQUOISE_CREME_DE_LA_CREME", true, 0, true, false, null, null);
                }
            }

            public static string VIOLET_SYRUP
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/GLOVES/VIOLET_SYRUP", true, 0, true, false, null, null);
                }
            }

            public static string WHITE_SUGAR
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/GLOVES/WHITE_SUGAR", true, 0, true, false, null, null);
                }
            }

            public static string YELLOW_HONEY
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/GLOVES/YELLOW_HONEY", true, 0, true, false, null, null);
                }
            }
        }

        public static partial class COMMENTARY_CKG_HATS
        {
            /// <summary>
            /// Hat commentary lives in COMMENTARY_CKG_HATS under COMMENTARY/CKG/HATS/, apart from
            /// the hat names in CKG_HATS under CKG/HATS/. A hat's name and its commentary are two
            /// separate terms read through two separate classes.
            /// </summary>
            public static string BAD_GUYS_HELMET
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/HATS/BAD_GUYS_HELMET", true, 0, true, false, null, null);
                }
            }

            /// <summary>
            /// Declared after BAD_GUYS_HELMET because D sorts before M in ordinal order. As
            /// elsewhere, the declaration order has no bearing on which term is read.
            /// </summary>
            public static string BAMBOO_HAT
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/HATS/BAMBOO_HAT", true, 0, true, false, null, null);
                }
            }

            public static string BASEBALL_CAP
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/HATS/BASEBALL_CAP", true, 0, true, false, null, null);
                }
            }

            public static string BLACK_CAT
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/HATS/BLACK_CAT", true, 0, true, false, null, null);
                }
            }

            /// <summary>
            /// Like every getter in the file, this one gives no fallback text of its own. If the
            /// term is missing or untranslated, the call site gets whatever LocalizationManager
            /// returns for COMMENTARY/CKG/HATS/COWBOY_HAT.
            /// </summary>
            public static string COWBOY_HAT
            {
                get
                {
                    return LocalizationManager.GetTranslation("COMMENTARY/CKG/HATS/COWBOY_HAT", true, 0, true, false, null, null);
                }
            }
        }
    }
}
