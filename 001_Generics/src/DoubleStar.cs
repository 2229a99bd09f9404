/*
 * Eternal upgrade whose activation only marks it Purchased and emits true on the active stream;
 * its description shows the base star limit scaled by Value.
 */
using System;

public class DoubleStar : KitchenUp
{
    private double baseStarsLimit;

    public DoubleStar(KitchenUpModel kitchenUpModel, double baseStarsLimit, IResourcesLoader resourcesLoader, ITransactionHandler transactionHandler)
        : base(kitchenUpModel, resourcesLoader, transactionHandler)
    {
        BehaviourType = KitchenUpBehaviourType.Eternal;
        this.baseStarsLimit = baseStarsLimit;
    }

    public DoubleStar(KitchenUpModel kitchenUpModel, double baseStarsLimit, bool purchased, IResourcesLoader resourcesLoader, ITransactionHandler transactionHandler) 
        : this(kitchenUpModel, baseStarsLimit, resourcesLoader, transactionHandler)
    {
        // Restoring a purchased flag replays activation, so the active stream reports true from
        // construction.
        if (purchased)
        {
            ActivateKitchenUp();
        }
    }

    public override void ActivateKitchenUp()
    {
        if (Purchased)
        {
            return;
        }

        Purchased = true;
        modifierActiveSubject.OnNext(true);
    }

    protected override string GetDescription()
    {
        // Value is truncated before multiplying, so a limit of 100 with Value 2.5 shows 200.
        return description.Replace(Constants.ReplacementTag(1), (baseStarsLimit * (int)Value).ToString());
    }
}
