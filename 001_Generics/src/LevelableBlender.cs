/*
 * A kitchen-up whose price, icon, name, value and purchase state all come from a BlenderModel. The
 * base class only gets a placeholder model with empty strings, a zero real-currency price and a
 * forever duration. The constructor mirrors the manager's activation stream into IsActive and sets
 * up the blender if a level is already owned. It also listens once for the purchase of each level
 * not yet bought, so each successful transaction upgrades the model by one step.
 */
using UniRx;
using System;

public class LevelableBlender : KitchenUp
{

    protected IKitchenUpsManager kitchenUpsManager;
    private BlenderModel blenderModel;
    
    public LevelableBlender(BlenderModel blenderModel, bool isActive, IResourcesLoader resourcesLoader, ITransactionHandler transactionHandler, IKitchenUpsManager kitchenUpsManager) : base(new KitchenUpModel(KitchenUpType.blender, string.Empty, string.Empty, string.Empty, new InGamePrice(string.Empty, Currency.real, 0), new ModifierRules(new Duration(DurationType.Forever.ToString(), 0), 0), true), resourcesLoader, transactionHandler)
    {
        this.blenderModel = blenderModel;
        IsActive = isActive;
        BehaviourType = KitchenUpBehaviourType.Upgradable;

        this.kitchenUpsManager = kitchenUpsManager;

        kitchenUpsManager.BlenderActivationStream.Subscribe(x => IsActive = x);

        if (blenderModel.IsAnyLevelPurchased && isActive)
        {
            this.kitchenUpsManager.InitializeBlender(blenderModel.TapsCurrentLevel);
        }

        // Covers NextBlenderLevel through the last index inclusive; with 5 levels and
        // NextBlenderLevel 2 it listens for the prices of levels 2, 3 and 4.
        for (int i = blenderModel.Levels.Count - 1, j = blenderModel.NextBlenderLevel; j <= i; j++)
        {
            int level = j;
            // Take(1) makes each level's price trigger at most one upgrade.
            TransactionOutputListener.TransactionSucceed(transactionHandler, blenderModel.Levels[level].Price.Id).Take(1).Subscribe(_ =>
            {
                UpgradeBlender();
            });
        }
    }

    public override double Value => blenderModel.TapsCurrentLevel;
    public override bool Purchased => blenderModel.MaxLevelReached;
    public override BasePrice Price => blenderModel.Price;
    public override bool Available => true;
    public override string IconPath => blenderModel.IconPath;

    public bool IsActive { get; private set; }
    public IObservable<int> BlenderUpgradeStream => blenderModel.BlenderUpgradeStream;
    
    private void UpgradeBlender()
    {
        // Purchased means max level reached, so upgrades past the top level are ignored.
        if (Purchased) return;
        blenderModel.UpgradeBlender();
    }

    public override UnityEngine.Sprite IconSprite()
    {
        return blenderModel.Icon;
    }

    public override void ActivateKitchenUp()
    {
    }

    protected override string GetName()
    {
        return blenderModel.Name;
    }

    protected override string GetDescription()
    {
        return blenderModel.Description;
    }
}
