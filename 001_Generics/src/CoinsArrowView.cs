/// <summary>
/// An ArrowView that also keeps the model cast to CoinsArrowViewModel; other types throw.
/// </summary>
public class CoinsArrowView : ArrowView
{
    private CoinsArrowViewModel coinsArrowViewModel;

    public override void SetViewModel(ArrowViewModel viewModel)
    {
        base.SetViewModel(viewModel);
        coinsArrowViewModel = (CoinsArrowViewModel)viewModel;
    }
}
