/*
 * Abstract base for purchasable kitchen upgrades. It builds the modifier from a KitchenUpModel and
 * subscribes to successful transactions for the model's price id, calling ActivateKitchenUp on
 * each one.
 */
using System;
using I2.Loc;
using UniRx;
using UnityEngine;

public abstract class KitchenUp : Modifier
{
    protected IScriptLocalization scriptLocalization;

    public virtual BasePrice Price { get; protected set; }
    public virtual bool Purchased { get; protected set; }
    public virtual bool Available { get; private set; }
    public KitchenUpType KitchenUpType { get; private set; }

    public KitchenUpBehaviourType BehaviourType { get; protected set; }

    /// <summary>
    /// The base receives an empty nameWithValues and is never negative.
    /// </summary>
    protected KitchenUp(KitchenUpModel kitchenUpModel, IResourcesLoader resourcesLoader, ITransactionHandler transactionHandler) : base(kitchenUpModel.Name, string.Empty,
        kitchenUpModel.Description, kitchenUpModel.ModifierRules.Value, kitchenUpModel.IconPath, resourcesLoader, false)
    {
        Price = kitchenUpModel.Price;
        Duration = kitchenUpModel.ModifierRules.Duration.Value;
        Available = kitchenUpModel.Available;
        IconPath = kitchenUpModel.IconPath;
        KitchenUpType = kitchenUpModel.Type;

        TransactionOutputListener.TransactionSucceed(transactionHandler, kitchenUpModel.Price.Id).Subscribe(_ =>
        {
            ActivateKitchenUp();
        });
    }

    public virtual void ActivateKitchenUp()
    {
        // Resets the timer rather than extending it: activating with 30 seconds left and a
        // Duration of 300 leaves 300.
        TimeLeft = Duration;
    }
}
