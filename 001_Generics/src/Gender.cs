/// <summary>
/// An unset field of this type holds Male, the first member, because it is value zero.
/// </summary>
public enum Gender
{
    Male,
    Female,
    Unisex
}
