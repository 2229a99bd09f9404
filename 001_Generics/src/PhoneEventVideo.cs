/*
 * Runs a phone-call event whose reward is a video ad, following the same flow as the banner ad
 * event but with a different placement context, title and button label. The constructor builds one
 * transaction item for the video placement. QueueSequence opens the call popup and then runs that
 * transaction. AddSequenceTasksTriggers reports the popup's accept value and the transaction's
 * success through ReportTaskResult, with both subscriptions held in triggersDisposeBag.
 */
using I2.Loc;
using System.Collections.Generic;
using UnityEngine.Events;
using UniRx;
using Generics.Advertisements.Placements;

public class PhoneEventVideo : PhoneEvent
{
    private ITransactionHandler transactionHandler;
    private TransactionItemData phoneVideoAdTransactionData;

    public PhoneEventVideo(float chance, Country currentCountry, IModifiersBuilder modifiersBuilder, IPopupsManager popupsManager, ITransactionHandler transactionHandler, IAudioManager audioManager) : base(chance, currentCountry, popupsManager, modifiersBuilder, audioManager)
    {
        this.popupsManager = popupsManager;
        this.currentCountry = currentCountry;
        this.transactionHandler = transactionHandler;
        EventInfo = new PhoneEventInfo(ScriptLocalization.PHONE_VIDEO.TITLE, ScriptLocalization.PHONE_AD.BADGE_INFO.ToUpper(), ScriptLocalization.GENERAL.WATCH.ToUpper(), ScriptLocalization.GENERAL.THANK_YOU, true);

        // The Video context picks the placement whose Id identifies this transaction when it is
        // started and when it is finalized.
        IPlacement placementVideo = new Phone(Phone.Context.Video);
        phoneVideoAdTransactionData = new TransactionItemData(new AdPrice(placementVideo.Id, Currency.advertisment, placementVideo), string.Empty, string.Empty, TransactionSource.Menu);

        phoneBook = new PhoneBookAdvertisement(currentCountry);
    }

    public override PhoneEventType PhoneEventType
    {
        get
        {
            return PhoneEventType.Video;
        }
    }

    protected override void QueueSequence()
    {
        // The first step only opens the popup, and the second starts the video transaction.
        eventSequence = new List<UnityAction>
        {
            () => {
                phoneCallPopupViewModel.OpenPopup();
            },
            () => {
                transactionHandler.MakeTransaction(phoneVideoAdTransactionData);
            }
        };
    }

    protected override void AddSequenceTasksTriggers()
    {
        triggersDisposeBag.AddDisposable(phoneCallPopupViewModel.AcceptStream.Subscribe(ReportTaskResult));
        // Only finalization of phoneVideoAdTransactionData.Id is reported, and its Succeed value
        // becomes the result.
        triggersDisposeBag.AddDisposable(TransactionOutputListener.TransactionFinalized(transactionHandler, phoneVideoAdTransactionData.Id).Subscribe(x => ReportTaskResult(x.Succeed)));
    }
}
