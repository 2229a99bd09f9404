/*
 * Formats durations given in seconds as display strings. Some methods use colons, and others use
 * localized unit abbreviations. The abbreviation arrays are read from the localization once, in
 * the constructor, so a later language change does not reach them. FormatWithHoursMinutesSeconds
 * reads the abbreviations on every call instead.
 */
using System;
using System.Globalization;

using I2.Loc;

using UnityEngine;

public class TimeFormatter
{
    /// <summary>
    /// Ordered from the smallest unit up: seconds, minutes, hours, days. The loops below rely on
    /// this order.
    /// </summary>
    readonly string[] timeAbbrevations;

    readonly string[] timeAbbreviations3letters;

    public TimeFormatter()
    {
        timeAbbrevations = new string[] {ScriptLocalization.GENERAL.SECONDS_ABBREVIATION, ScriptLocalization.GENERAL.MINUTES_ABBREVIATION, ScriptLocalization.GENERAL.HOURS_ABBREVIATION, ScriptLocalization.GENERAL.DAYS_ABBREVIATION};

        timeAbbreviations3letters = new string[] {ScriptLocalization.GENERAL.SECONDS_ABBREVIATION_3_LETTERS, ScriptLocalization.GENERAL.MINUTES_ABBREVIATION_3_LETTERS};
    }
    
    /// <summary>
    /// Whole minutes and seconds, with seconds padded to two digits. For example, 125.7 gives
    /// minutes 2 and seconds 5, which becomes "2:05".
    /// </summary>
    public string FormatWithColon (float value)
    {
        var numberOfMinutes = (int)(value / 60f);
        var numberOfSeconds = (int)(value % 60f);
        return numberOfSeconds >= 10 ? string.Format("{0}:{1}", numberOfMinutes, numberOfSeconds) 
            : string.Format("{0}:0{1}", numberOfMinutes, numberOfSeconds);
    }

    public string FormatTimeWithColonHMS(float value)
    {
        // Uses TimeSpan's default format. For example, 3725 gives "01:02:05"; a day or more adds a
        // leading days part, and fractional seconds add a fraction.
        return TimeSpan.FromSeconds((double)value).ToString();
    }
    
    public string FormatTimeWithTotalSeconds(float value)
    {
        // Rounds up to whole seconds. For example, 4.2 gives "5", written in the current culture.
        return System.Math.Ceiling(TimeSpan.FromSeconds((double)value).TotalSeconds).ToString(CultureInfo.CurrentCulture);
    }

    /// <summary>
    /// Builds the string from the right, seconds first, then minutes. The last unit keeps the whole
    /// remaining count, so 3700 seconds shows 61 minutes and 40 seconds.
    /// </summary>
    public string FormatWithSecondsAndMinutesUsing3Letters (float timeInSeconds, int importantDigits)
    {
        var finalString = string.Empty;
        var timeLeft = Mathf.Round(timeInSeconds);

        for (var i = 0; i < timeAbbreviations3letters.Length; i++) {
            var remainder = timeLeft % 60f;
            // Example with 125: the first pass gives 5 seconds, and timeLeft becomes 2. The second
            // pass is the last unit, so the full 2 is kept, giving "2<min> 5<sec>" with the
            // lowercased abbreviations.
            var timeInIndex = timeLeft >= 60f && i < timeAbbreviations3letters.Length - 1 ? remainder : timeLeft;
            var timeAbbreviation = timeAbbreviations3letters[i].ToLower();
            var spacing = i == 0 ? string.Empty : " ";
            
            finalString = string.Format("{0}{1}{2}{3}", timeInIndex, timeAbbreviation, spacing, finalString);
            
            // The loop stops once no higher unit is left. For example, 45 gives only "45<sec>".
            timeLeft = Mathf.Max(Mathf.FloorToInt(timeLeft / 60f), 0);
            if (timeLeft <= 0f) {
                break;
            }
        }

        return finalString;
    }
    /// <summary>
    /// Shows hours and minutes, or seconds alone when under a minute. Seconds are dropped once any
    /// minute or hour is present. For example, 3725 gives "1&lt;h&gt; 2&lt;m&gt;", and 45.6 gives
    /// "46&lt;s&gt;".
    /// </summary>
    public string FormatWithHoursMinutesSeconds (float timeInSeconds)
    {
        var finalString = string.Empty;

        var numberOfHours = Mathf.FloorToInt(timeInSeconds / 3600f);

        if (numberOfHours > 0)
            finalString += string.Format("{0}{1} ", numberOfHours, ScriptLocalization.GENERAL.HOURS_ABBREVIATION);

        var hoursInSeconds = numberOfHours * 3600f;
        var remainingSeconds = timeInSeconds - hoursInSeconds;
        var numberOfMinutes = Mathf.FloorToInt(remainingSeconds / 60f);

        if (numberOfHours > 0 || numberOfMinutes > 0)
        {
            finalString += string.Format("{0}{1}", numberOfMinutes, ScriptLocalization.GENERAL.MINUTES_ABBREVIATION);
        }
        else
        {
            // Reached only when both hours and minutes are zero. Seconds are rounded to the
            // nearest whole number.
            finalString += string.Format("{0}{1}", System.Math.Round(remainingSeconds, 0), ScriptLocalization.GENERAL.SECONDS_ABBREVIATION);
        }

        return finalString;
    }

    /// <summary>
    /// Splits the time into seconds, minutes, hours and days. The spacing is added after every
    /// unit, including the last one written. Without minimal, all four units always appear, so 45
    /// gives "0&lt;d&gt; 0&lt;h&gt; 0&lt;m&gt; 45&lt;s&gt; ". With minimal, it stops after the
    /// first unit that leaves nothing over, so 45 gives "45&lt;s&gt; ".
    /// </summary>
    public string FormatWithMaxRangeInDays (float timeInSeconds, bool minimal = false, string spacing = " ") 
    {
        var finalString = string.Empty;
        var timeLeft = Mathf.Round(timeInSeconds);

        for (var i = 0; i < timeAbbrevations.Length; i++) {
            // The first two steps divide by 60 (seconds to minutes to hours), and the next divides
            // by 24 (hours to days). Days are last and keep the full count. For example, 90061
            // gives one of each unit.
            var unitSize = i < 2 ? 60f : 24f;
            var remainder = timeLeft % unitSize;
            var timeInIndex = timeLeft >= unitSize && i < timeAbbrevations.Length - 1 ? remainder : timeLeft;
            var timeAbbreviation = timeAbbrevations[i].ToLower();
            
            finalString = string.Format("{0}{1}{2}{3}", timeInIndex, timeAbbreviation, spacing, finalString);
            
            timeLeft = Mathf.Max(Mathf.FloorToInt(timeLeft / unitSize), 0);
            if (timeLeft <= 0f && minimal) {
                break;
            }
        }

        return finalString;
    }
}
