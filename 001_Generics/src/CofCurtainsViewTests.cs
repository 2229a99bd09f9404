/// <summary>
/// On Start, binds a new curtains view model and activates it.
/// </summary>
public class CofCurtainsViewTests : CofCurtainsView
{
    void Start()
    {
        SetViewModel(new CofCurtainsViewModel(true));
        ViewModel.SetActive(true);
    }
}
