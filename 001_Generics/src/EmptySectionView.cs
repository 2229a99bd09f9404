/// <summary>
/// A section view that builds nothing, adds no elements and uses an empty name prefix.
/// </summary>
public class EmptySectionView : OneTypeElementSectionView
{
	protected override void AddContent()
	{
	}

	protected override void InstantiateElement(int elementId)
	{
	}

	protected override string GetNamePrefix()
	{
		return string.Empty;
	}
}
