/// <summary>
/// Holds a reply's body text and its raw HTTP Date header for later parsing.
/// </summary>
public class CofServerResponse
{
    public CofServerResponse(string text, string dateString)
    {
        Text = text;
        DateString = dateString;
    }

    public string Text { get; private set; }

    public string DateString { get; private set; }
}
