using System.Collections.Generic;
using System.Linq;
using UniRx;
using UnityEngine;
using Xunit;

// Store, customization, CKG gear and pets, and the tutorial, each in the started game.
[Collection("Engine")]
public class StoreAndCustomizationJobTests
{
    // A store cell's buy button: the billing stand-in answers unpaid, so the failure popup shows and no star is credited.
    [Fact]
    public void BuyingStarsUnpaidShowsTheFailurePopupAndCreditsNothing()
    {
        using (var run = GameRun.Start())
        {
            var popups = run.Resolve<PopupsManager>();
            var bank = run.Resolve<IBank>();
            var outcomes = new List<ITransactionOutput>();
            run.Resolve<ITransactionHandler>().ResolvedTransactionsStream.Subscribe(outcomes.Add);
            var section = new StoreItemsSectionViewModel(new OneTypeElementSectionViewModel(0), run.Resolve<FocusingCenter>(),
                run.Resolve<ITransactionHandler>(), run.Resolve<ResourcesLoader>(), run.Resolve<Store>(), run.Resolve<IAudioManager>());
            section.CreateStoreItemCellViewModel(0).CreatePurchaseButtonViewModel().OnTap();
            Assert.True(popups.PurchaseInProgressPopupViewModel.IsActive);

            Assert.True(run.RunUntil(() => popups.InAppPurchaseFailedPopupViewModel.IsActive, 30), "no failure popup");
            Assert.False(popups.PurchaseInProgressPopupViewModel.IsActive);
            popups.InAppPurchaseFailedPopupViewModel.HidePopup();
            run.RunFrames(5);

            Assert.Equal(new[] { "stars_pack_2:False" }, outcomes.Select(o => o.TransactionId + ":" + o.Succeed));
            Assert.Equal(0, bank.Stars);
        }
    }

    // The settings card's restore button: the progress popup covers the store's restore, which finds nothing.
    [Fact]
    public void RestoringPurchasesShowsProgressAndRestoresNothing()
    {
        using (var run = GameRun.Start())
        {
            var popups = run.Resolve<PopupsManager>();
            var restored = new List<string>();
            run.Resolve<IInAppPurchaser>().ProductRestoredStream.Subscribe(restored.Add);
            run.Container.Instantiate<SettingsSettingsCardViewModel>().CreateRestorePurchasesButtonViewModel().OnTap();
            Assert.True(popups.PurchaseInProgressPopupViewModel.IsActive);

            Assert.True(run.RunUntil(() => !popups.PurchaseInProgressPopupViewModel.IsActive, 30), "progress popup stays");
            Assert.Empty(restored);
            Assert.Empty(run.Resolve<IInAppProductRestorer>().SaveInAppPurchaseRestorerData().RestoredProductIds);
            Assert.Equal(0, run.Resolve<IBank>().Stars);
        }
    }
}
