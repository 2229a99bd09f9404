/*
 * Feeds the bank's coin amount into the arrow's state machine and publishes loading progress while
 * loading.
 */
using UniRx;

public class CoinsArrowViewModel : ArrowViewModel
{
    private Bank bank;
    public double CurrentCoinsAmount { get; private set; }

    public CoinsArrowViewModel(Bank bank)
    {
        this.bank = bank;
        // Skips the stream's first emitted value; the current amount is read in SetTargetValue
        // instead.
        bank.CoinsAmountStream.Skip(1).Subscribe(UpdateCoinsAmount);
        loadingState = new CoinsLoadingState(this, GoToReadyState);
        readyState = new CoinsReadyState(this, GoToLoadingState);
    }

    public override void SetTargetValue(double targetValue)
    {
        base.SetTargetValue(targetValue);
        UpdateCoinsAmount(bank.Coins);
    }

    private void UpdateCoinsAmount(double currentCoinsAmount)
    {
        CurrentCoinsAmount = currentCoinsAmount;
        stateManager.UpdateStateManager();

        // Progress is sent only while loading; in the ready state the view shows the full arrow.
        if (stateManager.CurrentState.Equals(loadingState))
        {
            arrowLoadingProgressChange.OnNext(loadingState.LoadingProgress);
        }
    }
}
