/// <summary>
/// Marker base: the controller treats only these states as eligible for jugglery and for timed
/// rolls.
/// </summary>
public class PetIdleState : BaseState<PetController>
{
    public PetIdleState(PetController parent) : base(parent)
    {
    }
}
