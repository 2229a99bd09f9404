/*
 * Keeps the piniata's remaining durability and sends view commands as UniRx streams. The show,
 * hide, prize and hide-prize methods only forward their argument to a subject. HitPiniata holds
 * the logic: it lowers durability and either plays a hit sound and emits the hit position, or
 * plays the purchase sound and emits destruction. Durability starts at zero, so
 * ResetPiniataDurability must run before the first hit, or that hit destroys the piniata at once.
 */
using UniRx;
using UnityEngine;
using System;
namespace Lorlerex.Game.Client.Views.UI
{
    public class PiniataViewModel
    {
        private Subject<Vector3> onPiniataHitSubject = new Subject<Vector3>();
        private Subject<Unit> onPiniataDestroyedSubject = new Subject<Unit>();
        private Subject<Vector3> showPiniataSubject = new Subject<Vector3>();
        private Subject<Unit> hidePiniataSubject = new Subject<Unit>();
        private Subject<Sprite> setPiniatPrizeSubject = new Subject<Sprite>();
        private Subject<Unit> hidePrizeSubject = new Subject<Unit>();

        /// <summary>
        /// Hits a freshly reset piniata can take; the tenth hit destroys it.
        /// </summary>
        private readonly int maxDurability = 10;
        private int currentDurability;

        private readonly IOnActionSFXCreator<Unit> hitSfxCreator;
        private readonly IOnActionSFXCreator<Unit> purchasedSfxCreator;


        public PiniataViewModel(IAudioManager audioManager)
        {
            hitSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXSmall/pinata_hit");
            purchasedSfxCreator = new OnActionSfxCreator(audioManager, "Audio/SFXMedium/pinata_purchase");

        }

        /// <summary>
        /// AsObservable hands out a read-only view, so subscribers cannot push values into the
        /// subject.
        /// </summary>
        public IObservable<Vector3> OnPiniataHitStream
        {
            get { return onPiniataHitSubject.AsObservable(); }
        }
        public IObservable<Unit> OnPiniataDestroyedStream
        {
            get { return onPiniataDestroyedSubject.AsObservable(); }
        }
        public IObservable<Vector3> ShowPiniataStream
        {
            get { return showPiniataSubject.AsObservable(); }
        }
        public IObservable<Unit> HidePiniataStream
        {
            get { return hidePiniataSubject.AsObservable(); }
        }
        public IObservable<Sprite> SetPiniataPrizeStream
        {
            get { return setPiniatPrizeSubject.AsObservable(); }
        }
        public IObservable<Unit> HidePrizeStream
        {
            get { return hidePrizeSubject.AsObservable(); }
        }

        public void HitPiniata(Vector3 hitPosition)
        {
            // After a reset to 10, hits one to nine leave 9 down to 1 and count as ordinary hits,
            // and the tenth leaves 0 and destroys. Later hits go negative and destroy again each
            // time.
            currentDurability--;

            if (currentDurability > 0)
            {
                hitSfxCreator.CreateSoundWithoutStream(Unit.Default);
                onPiniataHitSubject.OnNext(hitPosition);
            }
            else
            {
                DestroyPiniata();
            }
        }
        private void DestroyPiniata()
        {
            purchasedSfxCreator.CreateSoundWithoutStream(Unit.Default);
            onPiniataDestroyedSubject.OnNext(Unit.Default);
        }
        public void ResetPiniataDurability()
        {
            currentDurability = maxDurability;
        }
        public void ShowPiniata(Vector3 handlePosition)
        {
            showPiniataSubject.OnNext(handlePosition);
        }
        public void HidePiniata()
        {
            hidePiniataSubject.OnNext(Unit.Default);
        }
        public void SetPrize(Sprite prizeSprite)
        {
            setPiniatPrizeSubject.OnNext(prizeSprite);
        }
        public void HidePrize()
        {
            hidePrizeSubject.OnNext(Unit.Default);
        }
    }
}
