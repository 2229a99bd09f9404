/// <summary>
/// An ArrowView that also keeps the model cast to CheferyLevelArrowViewModel; any other model type
/// throws on the cast.
/// </summary>
public class CheferyLevelArrowView : ArrowView
{
    private CheferyLevelArrowViewModel cheferyLevelArrowViewModel;

    public override void SetViewModel(ArrowViewModel viewModel)
    {
        base.SetViewModel(viewModel);
        cheferyLevelArrowViewModel = (CheferyLevelArrowViewModel)viewModel;
    }
}
