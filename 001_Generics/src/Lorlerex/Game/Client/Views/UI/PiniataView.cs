/*
 * Drives the visuals of a tappable piniata from a PiniataViewModel. SetViewModel subscribes to the
 * model's streams and creates the animation players and the tap detector, so it must run before
 * any stream fires. A tap on the piniata body becomes a world point sent to ViewModel.HitPiniata,
 * and the model answers on the hit stream or the destroyed stream. Showing places the view at an
 * offset and moves the line handle toward the target. Destroying plays the animation, particles
 * and prize, then hides when that animation ends.
 */
using System.Collections;
using Spine.Unity;
using UniRx;
using UnityEngine;
using UnityEngine.Events;
namespace Lorlerex.Game.Client.Views.UI
{
    public class PiniataView : MonoBehaviour
    {
        [Header("References")]
        [SerializeField] private ParticleSystem destroyParticles;
        [SerializeField] private SkeletonAnimation piniataSkeleton;
        [SerializeField] private SkeletonAnimation tapSkeleton;
        [SerializeField] private ObjectPooler pooler;
        [SerializeField] private PiniataPrize piniataPrize;
        [SerializeField] private Rigidbody2D piniataRigibody;
        [SerializeField] private Rigidbody2D lineHandleRigidbody;
        private Sprite prizeSprite;
        private SpineAnimationPlayer piniataAnimationPlayer;
        private SpineAnimationPlayer tapAnimationPlayer;
        private Camera cameraForPiniata;
        private PreciseTapDetector piniataTapDetector;
        private Coroutine movePiniataCoroutine;
        private System.IDisposable animationFinishedSubscription;
        [Header("Parameters")]
        [SerializeField] private float forceModifier = 400f;
        [SerializeField] private Vector2 hitEffectMinimalScale = new Vector3(0.5f, 0.5f);
        [SerializeField] private Vector2 hitEffectMaximalScale = new Vector3(1.5f, 1.5f);
        [SerializeField] private Vector3 showHidePositionOffset = new Vector3(0, 10, 0);
        [SerializeField] private float piniataShowHideSpeed = 10f;
        private string piniataDestroyAnimationName = "destroi";
        private string piniataHitAnimationName = "tap";
        private string piniataIdleAnimationName = "idle_01";
        public PiniataViewModel ViewModel { get; private set; }
        /// <summary>
        /// Every handler below relies on the players, the camera and the detector built here, so
        /// this must be called once before the model raises any stream.
        /// </summary>
        public void SetViewModel(PiniataViewModel viewModel, Camera cameraForPiniata)
        {
            ViewModel = viewModel;
            ViewModel.OnPiniataHitStream.Subscribe(HitPiniata);
            ViewModel.OnPiniataDestroyedStream.Subscribe(_ =>
            {
                DestroyPiniata();
            });
            ViewModel.ShowPiniataStream.Subscribe(ShowPiniata);
            ViewModel.HidePiniataStream.Subscribe(_ =>
            {
                HidePiniata();
            });
            ViewModel.HidePrizeStream.Subscribe(_ =>
            {
                HidePrize();
            });
            ViewModel.SetPiniataPrizeStream.Subscribe(SetPrize);
            piniataAnimationPlayer = new SpineAnimationPlayer(piniataSkeleton);
            tapAnimationPlayer = new SpineAnimationPlayer(tapSkeleton);
            this.cameraForPiniata = cameraForPiniata;
            AddTapDetector(cameraForPiniata);
        }
        private void AddTapDetector(Camera cameraForPiniata)
        {
            // The detector is added at runtime to the piniata body's GameObject, so only taps that
            // hit that body count.
            piniataTapDetector = piniataRigibody.gameObject.AddComponent<PreciseTapDetector>();
            piniataTapDetector.CameraForRaycast = cameraForPiniata;
            piniataTapDetector.AllowsTapsOverGui = true;
            // The detector reports a screen position, and the camera turns it into the world point
            // that the model passes back to HitPiniata.
            piniataTapDetector.OnTap.AddListener((x) => { ViewModel.HitPiniata(cameraForPiniata.ScreenToWorldPoint(x)); });
        }
        private void ShowPiniata(Vector3 handlePosition)
        {
            // Resetting here gives each shown piniata its full hit count from the model.
            ViewModel.ResetPiniataDurability();
            // DestroyPiniata removes the tap listener, so it is added again here. Clearing the
            // listeners first keeps repeated shows from stacking duplicate listeners.
            piniataTapDetector.OnTap.RemoveAllListeners();
            piniataTapDetector.OnTap.AddListener((x) => { ViewModel.HitPiniata(cameraForPiniata.ScreenToWorldPoint(x)); });
            piniataAnimationPlayer.RunAnimation(piniataIdleAnimationName, false);
            // The view starts displaced by the offset from the handle. For example, a handle at
            // (2,0,0) with the default offset starts the view at (2,10,0).
            gameObject.transform.position = handlePosition + showHidePositionOffset;
            // Any earlier move is stopped first, so two coroutines never push the line handle
            // toward different targets.
            if (movePiniataCoroutine != null)
                StopCoroutine(movePiniataCoroutine);
            movePiniataCoroutine = StartCoroutine(MoveOverTime(handlePosition));
        }
        private void HidePiniata()
        {
            // Disposing stops a later animation end from calling HidePiniata again, including when
            // this call comes from that subscription.
            if (animationFinishedSubscription != null)
                animationFinishedSubscription.Dispose();
            if (movePiniataCoroutine != null)
                StopCoroutine(movePiniataCoroutine);
            // The target is fixed when the hide starts: the handle's current position plus the
            // offset.
            movePiniataCoroutine = StartCoroutine(MoveOverTime(lineHandleRigidbody.transform.position + showHidePositionOffset));
        }
        IEnumerator MoveOverTime(Vector3 targetPosition)
        {
            // MoveTowards lands exactly on the target once it is within one step, so the loop
            // ends. Each frame moves at most speed times deltaTime, for example 10 × 0.016 = 0.16
            // units.
            while (lineHandleRigidbody.transform.position != targetPosition)
            {
                lineHandleRigidbody.MovePosition(Vector3.MoveTowards(lineHandleRigidbody.transform.position, targetPosition,
                    piniataShowHideSpeed * UnityEngine.Time.deltaTime));
                yield return null;
            }
        }
        private void HitPiniata(Vector3 hitPosition)
        {
            AddForce(hitPosition);
            SpawnHitParticles(hitPosition);
            PlayHitAnimation();
        }
        private void SpawnHitParticles(Vector2 fingerPosition)
        {
            // Takes the object in slot 0 of the pooler and reuses it for every hit effect.
            var hitEffect = pooler.GetPooledObject(0);
            hitEffect.SetActive(true);

            hitEffect.transform.position = fingerPosition;
            // Rotate adds to the pooled object's existing rotation rather than replacing it.
            // Random.Range with ints gives whole degrees from 0 to 359.
            hitEffect.transform.Rotate(GetRandom2dRotation());
            hitEffect.transform.localScale = GetRandomScale();
            hitEffect.GetComponent<HitEffect>().PlayEffect();
        }
        private Vector3 GetRandom2dRotation()
        {
            return new Vector3(0, 0, Random.Range(0, 360));
        }
        private Vector3 GetRandomScale()
        {
            // The x and y scales are drawn independently, so the effect can be stretched, by
            // default anywhere between 0.5 and 1.5 on each axis. The z scale stays at 1.
            return new Vector3(Random.Range(hitEffectMinimalScale.x, hitEffectMaximalScale.x), Random.Range(hitEffectMinimalScale.y, hitEffectMaximalScale.y), 1f);
        }
        private void PlayHitAnimation()
        {
            piniataAnimationPlayer.RunAnimation(piniataHitAnimationName, false);
        }
        private void DestroyPiniata()
        {
            // Removing the listeners stops further taps from reaching the model, whose durability
            // would otherwise keep dropping and fire the destroy stream again.
            piniataTapDetector.OnTap.RemoveAllListeners();
            PlayPiniataDestroyedAnimation();
        }
        private void PlayPiniataDestroyedAnimation()
        {
            piniataAnimationPlayer.RunAnimation(piniataDestroyAnimationName, false);
            // The subscription is kept so HidePiniata can dispose it. The piniata is hidden once
            // the destroy animation reports it has finished.
            animationFinishedSubscription = piniataAnimationPlayer.AnimationFinishedStream.Subscribe(_ => {
                HidePiniata();
            });

            SpawnDestroyParticles();
            ShowPrize();
        }
        private void SpawnDestroyParticles()
        {
            destroyParticles.Play();
        }
        private void AddForce(Vector3 hitPosition)
        {
            piniataRigibody.AddForce(CalculateHitForce(hitPosition));
        }
        private Vector2 CalculateHitForce(Vector3 hitPosition)
        {
            // The force points from the hit toward the body's center, scaled by forceModifier. For
            // example, body (0,0) and hit (0.5,-0.2) give (-0.5,0.2) × 400 = (-200,80).
            return (piniataRigibody.transform.position - hitPosition) * forceModifier;
        }
        private void ShowPrize()
        {
            // Uses the sprite last received through SetPrize, starting at the piniata's position,
            // with the camera's world point at the screen's center as the second point.
            piniataPrize.Show(prizeSprite, piniataRigibody.transform.position, cameraForPiniata.GetWorldPositionBasedOnScreenAnchor(new Vector2(0.5f, 0.5f)));
        }

        private void SetPrize(Sprite prizeIcon)
        {
            prizeSprite = prizeIcon;
        }
        private void HidePrize()
        {
            piniataPrize.Hide();
        }

    }
}
