/// <summary>
/// A timed kitchen-up that switches on the power blender for its duration; Purchased is true while
/// TimeLeft is positive. Activation runs the base activation, registers with the modifiers manager,
/// closes open popups and enables the blender with (int)Value. Ending disables the blender with
/// that same value. The resume constructor, given a positive remaining time, restores TimeLeft,
/// re-enables the blender, registers without the extra flag and marks the modifier active. The
/// description fills tag 1 with Value and tag 2 with Duration divided by 60, so 300 becomes 5.
/// </summary>
public class PowerBlender : KitchenUp
{
    private IPopupsManager popupsManager;
    private IKitchenUpsManager kitchenUpsManager;
    private IModifiersManager modifiersManager;

    public PowerBlender(KitchenUpModel kitchenUpModel, IResourcesLoader resourcesLoader,
        ITransactionHandler transactionHandler,
        IPopupsManager popupsManager, IKitchenUpsManager kitchenUpsManager, IModifiersManager modifiersManager) : base(
        kitchenUpModel, resourcesLoader, transactionHandler)
    {
        this.popupsManager = popupsManager;
        this.kitchenUpsManager = kitchenUpsManager;
        this.modifiersManager = modifiersManager;
        ModifierType = ModifierType.PowerBlender;

        BehaviourType = KitchenUpBehaviourType.Periodical;
    }

    public PowerBlender(KitchenUpModel kitchenUpModel,
        float remainingTime, IResourcesLoader resourcesLoader, ITransactionHandler transactionHandler,
        IPopupsManager popupsManager, IKitchenUpsManager kitchenUpsManager, IModifiersManager modifiersManager) : this(
        kitchenUpModel, resourcesLoader, transactionHandler, popupsManager, kitchenUpsManager, modifiersManager)
    {
        if (remainingTime > 0)
            ResumeKitchenUp(remainingTime);
    }


    public override bool Purchased => TimeLeft > 0;

    private void ResumeKitchenUp(float remainingTime)
    {
        TimeLeft = remainingTime;
        EnableBlender();

        modifiersManager.AddModifier(this, InGameEvent.KitchenUps);
        modifierActiveSubject.OnNext(true);
    }

    private void EnableBlender()
    {
        kitchenUpsManager.EnablePowerBlender((int) Value);
    }

    public override void ActivateKitchenUp()
    {
        base.ActivateKitchenUp();
        modifiersManager.AddModifier(this, InGameEvent.KitchenUps, true);
        popupsManager.CloseAllActivePopups();
        EnableBlender();
    }

    public override void EndUsingModifier()
    {
        base.EndUsingModifier();
        DisableBlender();
    }

    private void DisableBlender()
    {
        kitchenUpsManager.DisablePowerBlender((int) Value);
    }

    protected override string GetDescription()
    {
        return
            description.Replace(Constants.ReplacementTag(1), Value.ToString())
                .Replace(Constants.ReplacementTag(2), (Duration / 60).ToString());
    }
}
