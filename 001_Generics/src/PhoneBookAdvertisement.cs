/*
 * Supplies advertisement caller lists for three countries, each built from localized name and
 * description strings. Every list pairs caller name N with description N for N from 1 to 8, giving
 * the phone book's picker eight calls per country. These builders are called from the PhoneBook
 * constructor, so they run before this class's own constructor body and must not depend on
 * instance state set there.
 */
using System.Collections.Generic;

public class PhoneBookAdvertisement : PhoneBook
{
    /// <summary>
    /// The country is only passed on; the base constructor uses it to choose which builder below to
    /// call.
    /// </summary>
    public PhoneBookAdvertisement(Country currentCountry) : base(currentCountry)
    {
    }

    /// <summary>
    /// Each call builds a new list. The text stored is whatever the localization properties return
    /// at that moment, and the entries do not change afterwards.
    /// </summary>
    protected override List<PhoneCallInfo> CreatePhonceCallsForItaly()
    {
        // To add a caller, add a NAME key and a DESCRIPTION key with the same suffix plus one more
        // entry here; mismatched suffixes pair a name with another caller's story.
        return new List<PhoneCallInfo>
        {
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_NAME._1, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_DESCRIPTION._1),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_NAME._2, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_DESCRIPTION._2),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_NAME._3, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_DESCRIPTION._3),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_NAME._4, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_DESCRIPTION._4),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_NAME._5, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_DESCRIPTION._5),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_NAME._6, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_DESCRIPTION._6),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_NAME._7, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_DESCRIPTION._7),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_NAME._8, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_ITALY_DESCRIPTION._8),
        };
    }
    
    /// <summary>
    /// Same eight-entry layout as the Italy list, using the USA name and description keys.
    /// </summary>
    protected override List<PhoneCallInfo> CreatePhonceCallsForUsa()
    {
        // The list is handed to the picker in this order, entry 1 first.
        return new List<PhoneCallInfo>
        {
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_NAME._1, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_DESCRIPTION._1),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_NAME._2, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_DESCRIPTION._2),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_NAME._3, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_DESCRIPTION._3),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_NAME._4, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_DESCRIPTION._4),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_NAME._5, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_DESCRIPTION._5),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_NAME._6, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_DESCRIPTION._6),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_NAME._7, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_DESCRIPTION._7),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_NAME._8, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_USA_DESCRIPTION._8),
        };
    }
    
    /// <summary>
    /// Same layout with the China keys; a fourth country needs a new abstract builder in PhoneBook,
    /// a case in GetCallsList and an override here.
    /// </summary>
    protected override List<PhoneCallInfo> CreatePhonceCallsForChina()
    {
        // Entries are structs, so each list holds its own copies of the name and story pairs.
        return new List<PhoneCallInfo>
        {
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_NAME._1, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_DESCRIPTION._1),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_NAME._2, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_DESCRIPTION._2),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_NAME._3, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_DESCRIPTION._3),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_NAME._4, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_DESCRIPTION._4),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_NAME._5, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_DESCRIPTION._5),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_NAME._6, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_DESCRIPTION._6),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_NAME._7, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_DESCRIPTION._7),
            new PhoneCallInfo(I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_NAME._8, 
                I2.Loc.ScriptLocalization.PHONE_AD_CALLER_CHINA_DESCRIPTION._8),
        };
    }
}
