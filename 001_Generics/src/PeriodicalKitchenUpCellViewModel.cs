/*
 * View model for time- or count-limited kitchen ups. It turns the model's progress-left stream
 * into button text, shown as a count for VipBreakfast and as a colon-separated time otherwise.
 * Once purchased, the button shows the remaining amount; before that it shows the cost.
 */
using System;
using UniRx;

public class PeriodicalKitchenUpCellViewModel : KitchenUpCellViewModel
{
    private TimeFormatter timeFormatter;
    private string leftText;


    public PeriodicalKitchenUpCellViewModel(KitchenUp model, int elementId, FocusingCenter focusingCenter, ITransactionHandler transactionHandler, IAudioManager audioManager) 
        : base(model, elementId, focusingCenter, transactionHandler, audioManager)
    {
        timeFormatter = new TimeFormatter();
        // Localized template whose #1 placeholder receives the count.
        leftText = I2.Loc.ScriptLocalization.GENERAL.LEFT_2.ToUpper();
        
        model.ModifierProgressLeftChangeStream.Subscribe(PublishProgressLeft);
    }

    private void PublishProgressLeft(float progressLeft)
    {
        if (model is VipBreakfast)
        {
            kitchenUpProgressChange.OnNext(FormatAsNumber(progressLeft));
        }
        else
        {
            kitchenUpProgressChange.OnNext(FormatAsTime(progressLeft));
        }
    }

    private string FormatAsNumber(float value)
    {
        // For example, a value of 3 replaces #1 with the text 3.
        return leftText.Replace("#1", value.ToString());
    }

    private string FormatAsTime(float value)
    {
        return timeFormatter.FormatWithColon(value);
    }

    public override void GetButtonText(Action<string> completion)
    {
        // If the kitchen up is not yet purchased, the label is the cost, as in the base class.
        if (!model.Purchased)
        {
            GetCost(completion);
        }
        else
        {
            if (model is VipBreakfast)
            {
                completion(FormatAsNumber(((VipBreakfast)model).RemainingCloches));
            }
            else
            {
                completion(FormatAsTime(model.TimeLeft));
            }
        }
    }
}
