
/// <summary>
/// Secret achievement for CkgOwn events, tied to no country, that exposes the CkgType it tracks as
/// a public read-only field.
/// </summary>
public class OwnCkgAchievement : SecretAchievement
{
    public readonly CkgType CkgType;

    public OwnCkgAchievement(int identifier, double target, CkgType ckgType, string name, string unlockDescription, string secretDescription, string iconPath) 
        : base(new System.Collections.Generic.List<InternalEventType>{InternalEventType.CkgOwn},
               identifier,
               target,
               name,
               unlockDescription,
               secretDescription,
               iconPath,
               Country.none)
    {
        CkgType = ckgType;
    }
}
