/*
 * Static checks for account input: an email pattern matched case-insensitively, equality of two
 * password entries, and a minimum password length. Null or empty input fails each check.
 */
using System.Text.RegularExpressions;
using UnityEngine;

public static class CredentialsValidator
{
    private const string emailRegex = "^(?(\")(\".+?(?<!\\\\)\"@)|(([0-9a-z]((\\.(?!\\.))|[-!#\\$%&'\\*\\+/=\\?\\^`\\{\\}\\|~\\w])*)(?<=[0-9a-z])@))(?(\\[)(\\[(\\d{1,3}\\.){3}\\d{1,3}\\])|(([0-9a-z][-\\w]*[0-9a-z]*\\.)+[a-z0-9][\\-a-z0-9]{0,22}[a-z0-9]))$";

    public static bool ValidateEmail(string email)
    {
        if(string.IsNullOrEmpty(email))
        {
            return false;
        }
        var match = Regex.Match(email, emailRegex, RegexOptions.IgnoreCase);
        return match.Success;
    }

    public static bool ValidatePasswordsTheSame(string password, string confirmingPassword)
    {
        return !string.IsNullOrEmpty(password) && password == confirmingPassword;
    }

    public static bool ValidatePasswordLength(string password)
    {
        // Length counts UTF-16 code units, so "abcdef" passes and "abcde" fails.
        return !string.IsNullOrEmpty(password) && password.Length >= 6;
    }
}
