public interface ICkgObject
{
    CkgType Type { get; }
    string NameTag { get; }
}
