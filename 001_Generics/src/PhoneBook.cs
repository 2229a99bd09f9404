/*
 * Base for country-specific phone call lists. The constructor takes the subclass's list for the
 * given country and hands it to a NonRepeatableRandomElementPicker, which GetRandomPhoneCall then
 * draws from.
 */
using System;
using System.Collections.Generic;

public abstract class PhoneBook
{
    private NonRepeatableRandomElementPicker<PhoneCallInfo> randomPhoneCallPicker;
    
    protected PhoneBook(Country currentCountry)
    {
        // The abstract list builders run here, inside the base constructor, before any subclass
        // constructor body.
        randomPhoneCallPicker = new NonRepeatableRandomElementPicker<PhoneCallInfo>(GetCallsList(currentCountry));
    }

    public PhoneCallInfo GetRandomPhoneCall()
    {
        return randomPhoneCallPicker.PickRandomElement();
    }
    
    protected List<PhoneCallInfo> GetCallsList(Country currentCountry)
    {
        switch (currentCountry)
        {
            case Country.italy: return CreatePhonceCallsForItaly();
            case Country.usa: return CreatePhonceCallsForUsa();
            case Country.china: return CreatePhonceCallsForChina();
            // Countries other than italy, usa and china throw here, so construction fails for
            // them.
            default: throw new ArgumentException("Advertisement phone call does not support " + currentCountry);
        }
    }
    
    protected abstract List<PhoneCallInfo> CreatePhonceCallsForItaly();

    protected abstract List<PhoneCallInfo> CreatePhonceCallsForUsa();
 
    protected abstract List<PhoneCallInfo> CreatePhonceCallsForChina();
    
}
