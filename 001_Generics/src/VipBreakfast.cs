/*
 * A kitchen-up that lasts for a number of opened cloches rather than a length of time. Purchased
 * stays true while cloches remain. Activation waits until open popups have closed, then starts a
 * VIP breakfast for (int)Value cloches and counts down on each cloche-opened event. The resume
 * constructor restarts with the saved remaining count but sends neither the active flag nor the
 * progress value that a fresh activation sends.
 */
using System;
using UniRx;

public class VipBreakfast : KitchenUp
{
    private IPopupsManager popupsManager;
    private IServingPlatterManager servingPlatterManager;
    private IDisposable clocheOpenedStreamSubscription;
    public int RemainingCloches { get; private set; }
    public override bool Purchased => RemainingCloches > 0;

    public VipBreakfast(KitchenUpModel kitchenUpModel, IResourcesLoader resourcesLoader,
        ITransactionHandler transactionHandler, IPopupsManager popupsManager,
        IServingPlatterManager servingPlatterManager) : base(kitchenUpModel, resourcesLoader, transactionHandler)
    {
        BehaviourType = KitchenUpBehaviourType.Periodical;
        this.popupsManager = popupsManager;
        this.servingPlatterManager = servingPlatterManager;
    }

    public VipBreakfast(KitchenUpModel kitchenUpModel, IResourcesLoader resourcesLoader,
        ITransactionHandler transactionHandler, IPopupsManager popupsManager,
        IServingPlatterManager servingPlatterManager, int remainingNumberOfCloches) : this(kitchenUpModel,
        resourcesLoader, transactionHandler, popupsManager, servingPlatterManager)
    {
        if (remainingNumberOfCloches > 0)
            ResumeModifier(remainingNumberOfCloches);
    }

    private void ResumeModifier(int remainingNumberOfCloches)
    {
        EnableVipBreakfast(remainingNumberOfCloches);
    }

    public override void ActivateKitchenUp()
    {
        base.ActivateKitchenUp();
        // The breakfast starts from the close callback, only once all popups are gone.
        popupsManager.CloseAllActivePopups(ActivateVipBreakfast);
    }

    private void ActivateVipBreakfast()
    {
        EnableVipBreakfast((int) Value);
        modifierActiveSubject.OnNext(true);
        modifierProgressLeftChangeSubject.OnNext((int) Value);
    }

    private void EnableVipBreakfast(int numberOfCloches)
    {
        RemainingCloches = numberOfCloches;
        servingPlatterManager.CommenceVipBreakfast(numberOfCloches);
        // A new subscription is made on each enable and disposed only when the count reaches zero.
        clocheOpenedStreamSubscription = servingPlatterManager.ClocheOpenedStream.Subscribe(_ => DecrementRemainingClochesCount());
    }

    private void DecrementRemainingClochesCount()
    {
        // With Value 3, three opened cloches publish 2, 1 and 0, and the third also ends the
        // breakfast.
        RemainingCloches--;

        modifierProgressLeftChangeSubject.OnNext(RemainingCloches);

        if (RemainingCloches <= 0)
            ManageVipBreakfastEnd();
    }

    private void ManageVipBreakfastEnd()
    {
        clocheOpenedStreamSubscription.Dispose();
        modifierActiveSubject.OnNext(false);
    }

    protected override string GetDescription()
    {
        // Only tag 1 is replaced; the description has no duration to fill in.
        return
            description.Replace(Constants.ReplacementTag(1), Value.ToString());
    }
}
