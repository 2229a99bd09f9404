/// <summary>
/// Bridges tap input to actions. OnTap passes each raw tap to the shared MultitapManager, and
/// GetTapAction maps a grouped count: a count of 1 runs the one-tap action, and any other count
/// runs the two-tap action.
/// </summary>
public class GastromechTapManager
{
    private readonly MultitapManager tapManager;
    private GastromechActionChooser gastromechActionChooser;

    public GastromechTapManager(GastromechActionChooser gastromechActionChooser, MultitapManager tapManager)
    {
        this.gastromechActionChooser = gastromechActionChooser;
        this.tapManager = tapManager; 
    }

    public void OnTap()
    { 
        tapManager.Tap(); 
    } 

    public void GetTapAction(int tapCount)
    {
        switch (tapCount)
        {
            case 1:
                gastromechActionChooser.GoToOneTapAction();
                break;
            default:
                gastromechActionChooser.GoToTwoTapAction();
                break;
        }

    }

}
