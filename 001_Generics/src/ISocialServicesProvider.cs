public interface ISocialServicesProvider
{
    SocialService[] SocialServices { get; }
}
