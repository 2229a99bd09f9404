/// <summary>
/// An unset field of this type holds FlyOut, the first member, because it is value zero.
/// </summary>
public enum GastromechTwoTapAction
{
    FlyOut,
    FlyUp
}
