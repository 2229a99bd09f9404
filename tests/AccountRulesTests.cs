using Xunit;

// Sign up and log in refuse what CredentialsValidator refuses, before anything reaches the sign-in service.
public class AccountRulesTests
{
    /// <summary>
    /// Addresses pass in any letter case; a missing domain, two dots in a row, empty and null all
    /// fail.
    /// </summary>
    [Theory]
    [InlineData("john@example.com", true)]
    [InlineData("John@Example.com", true)]
    [InlineData("john.doe@mail.example.org", true)]
    [InlineData("john@", false)]
    [InlineData("john..doe@example.com", false)]
    [InlineData("", false)]
    [InlineData(null, false)]
    public void EmailsAreCheckedAsAddresses(string email, bool valid)
    {
        Assert.Equal(valid, CredentialsValidator.ValidateEmail(email));
    }

    [Fact]
    public void PasswordsNeedSixCharactersAndTheSameConfirmation()
    {
        Assert.False(CredentialsValidator.ValidatePasswordLength("12345"));
        Assert.True(CredentialsValidator.ValidatePasswordLength("123456"));
        // Two empty passwords are refused even though they match.
        Assert.False(CredentialsValidator.ValidatePasswordsTheSame("", ""));
        Assert.False(CredentialsValidator.ValidatePasswordsTheSame("secret1", "secret2"));
        Assert.True(CredentialsValidator.ValidatePasswordsTheSame("secret1", "secret1"));
    }
}
