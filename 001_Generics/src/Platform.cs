public enum Platform
{
    Android,
    iOS
}
