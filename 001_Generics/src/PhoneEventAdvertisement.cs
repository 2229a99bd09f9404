/*
 * Runs a phone-call event whose reward is an advertisement shown through the transaction system.
 * The constructor sets the popup text and builds one transaction item priced by an ad placement.
 * QueueSequence lists two steps: open the call popup, then start that transaction.
 * AddSequenceTasksTriggers sends both outcomes to ReportTaskResult: the popup's accept stream and
 * the finalization of that same transaction.
 */
using I2.Loc;
using System.Collections.Generic;
using UnityEngine.Events;
using UniRx;
using Generics.Advertisements.Placements;

public class PhoneEventAdvertisement : PhoneEvent
{
    private ITransactionHandler transactionHandler;
    private TransactionItemData phoneAdTransactionData;

    public PhoneEventAdvertisement(float chance, Country currentCountry, IModifiersBuilder modifiersBuilder, IPopupsManager popupsManager, ITransactionHandler transactionHandler, IAudioManager audioManager) : base(chance, currentCountry, popupsManager, modifiersBuilder, audioManager)
    {
        this.popupsManager = popupsManager;
        this.currentCountry = currentCountry;
        this.transactionHandler = transactionHandler;
        EventInfo = new PhoneEventInfo(ScriptLocalization.PHONE_AD.TITLE, ScriptLocalization.PHONE_AD.BADGE_INFO.ToUpper(), ScriptLocalization.GENERAL.VIEW.ToUpper(), ScriptLocalization.GENERAL.THANK_YOU, true);

        // The Ad context selects this placement, and its Id is used both for the AdPrice and for
        // the item Id that the finalization trigger listens for.
        IPlacement placementAd = new Phone(Phone.Context.Ad);
        phoneAdTransactionData = new TransactionItemData(new AdPrice(placementAd.Id, Currency.advertisment, placementAd), string.Empty, string.Empty, TransactionSource.Menu);

        phoneBook = new PhoneBookAdvertisement(currentCountry);
    }

    public override PhoneEventType PhoneEventType
    {
        get
        {
            return PhoneEventType.AdBanner;
        }
    }

    protected override void QueueSequence()
    {
        // Steps are listed in the order the triggers below report them: first the popup, then the
        // transaction.
        eventSequence = new List<UnityAction>
        {
            () => {
                phoneCallPopupViewModel.OpenPopup();
            },
            () => {
                transactionHandler.MakeTransaction(phoneAdTransactionData);
            }
        };
    }

    protected override void AddSequenceTasksTriggers()
    {
        triggersDisposeBag.AddDisposable(phoneCallPopupViewModel.AcceptStream.Subscribe(ReportTaskResult));
        // This trigger is keyed by phoneAdTransactionData.Id, so other transactions do not report
        // here, and the transaction's Succeed flag becomes the step result.
        triggersDisposeBag.AddDisposable(TransactionOutputListener.TransactionFinalized(transactionHandler, phoneAdTransactionData.Id).Subscribe(x => ReportTaskResult(x.Succeed)));
    }
}
