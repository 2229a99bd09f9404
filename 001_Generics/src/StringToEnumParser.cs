using System;

public static class StringToEnumParser
{
    public static T GetEnumFromString<T>(string value) where T : struct
    {
        // Throws ArgumentException for an unknown name; matching is case-sensitive, and numeric
        // strings parse too.
        return (T)Enum.Parse(typeof(T), value);
    }
}
