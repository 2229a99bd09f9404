/// <summary>
/// This interface declares no members, so implementing it only marks a type.
/// </summary>
public interface ICrossCountryMission
{
}
