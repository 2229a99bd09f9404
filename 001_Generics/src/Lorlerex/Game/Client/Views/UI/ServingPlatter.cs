/*
 * Controls a serving platter that appears on a random side, falls down on request, and later hides
 * or comes back depending on its vessel. Zenject injects the manager, time manager and input
 * blocker. Awake caches the animator, labels and renderers, and Start picks the side. Each
 * LateUpdate applies the side factor to the x position and x scale. FallDown emits the dropped
 * stream, triggers the fall animation and enables opening after a second. HidePlatter then either
 * deactivates the platter or animates it out and asks the manager to destroy it.
 */
using System.Collections;
using UniRx;
using UnityEngine;
using UnityEngine.Events;
using Zenject;
using System;
using Random = UnityEngine.Random;
using ServingPlatter;
namespace Lorlerex.Game.Client.Views.UI
{
    public class ServingPlatter : MonoBehaviour
    {
        [SerializeField]
        private SmallVessel smallVessel;
        [SerializeField]
        private GameObject labelsCanvas;
        [SerializeField]
        private GameObject rewardObject;

        public Vector2 RewardPosition => rewardObject.transform.position;
        ServingPlatterLabels servingPlatterLabels;
        Animator servingPlatterAnimator;
        bool vesselOnTheFloor;
        float positionFactor;
        float scaleFactor;
        Renderer[] servingPlatterRenderers;
        ServingPlatterManager servingPlatterManager;
        TimeManager timeManager;
        InputBlocker inputBlocker;
        readonly Subject<Unit> servingPlatterDroppedSubject = new Subject<Unit>();


        public IObservable<Unit> ServingPlatterDroppedStream
        {
            get { return servingPlatterDroppedSubject.AsObservable(); }
        }

        [Inject]
        public void ConstructWithInjection(ServingPlatterManager servingPlatterManager, TimeManager timeManager, InputBlocker inputBlocker)
        {
            this.servingPlatterManager = servingPlatterManager;
            this.timeManager = timeManager;
            this.inputBlocker = inputBlocker;
        }

        void Awake()
        {
            servingPlatterAnimator = GetComponent<Animator>();
            servingPlatterLabels = GetComponentInChildren<ServingPlatterLabels>();
            servingPlatterRenderers = gameObject.GetComponentsInChildren<Renderer>();
            vesselOnTheFloor = false;
        }

        void Start()
        {
            // Random.value above 0.5 picks the left side, which happens about half the time.
            SetInstantiatonSide(Random.value > 0.5f ? true : false);
        }

        public void SetInstantiatonSide(bool left)
        {
            if (left)
            {
                // Left uses -1 for both factors, mirroring position and scale; right uses 1, which
                // leaves them unchanged.
                positionFactor = -1f;
                scaleFactor = -1f;
            }
            else
            {
                positionFactor = 1f;
                scaleFactor = 1f;
            }

            servingPlatterLabels.SetSideForCanvas(scaleFactor);
        }

        public void SetVipBreakfastLabel(int clochesLeft)
        {
            servingPlatterLabels.SetVipBreakfastLabel(clochesLeft);
        }


        void LateUpdate()
        {
            UpdatePosition();
        }

        void UpdatePosition()
        {
            // Applies the factor to whatever x the transform holds at this point in the frame.
            // With -1, x = 3 becomes -3, and a further call without x being rewritten gives 3
            // again.
            transform.position = new Vector3(positionFactor * transform.position.x, transform.position.y, transform.position.z);
            transform.localScale = new Vector3(scaleFactor * transform.localScale.x, transform.localScale.y, transform.localScale.z);
        }

        public void FallDown()
        {
            // While input is blocked, nothing happens: no stream event, no animation, no flag.
            if (!inputBlocker.ShouldHandleInput)
                return;

            servingPlatterDroppedSubject.OnNext(Unit.Default);
            servingPlatterAnimator.SetTrigger("FallDown");
            StartCoroutine(EnableOpen());
            // This flag decides whether HidePlatter and ShowPlatter treat the platter as lying on
            // the floor.
            vesselOnTheFloor = true;
        }

        public void HidePlatter()
        {
            if (gameObject.activeInHierarchy)
            {
                StartCoroutine(HideAfterAnimation());
            }
        }

        IEnumerator HideAfterAnimation()
        {
            if (vesselOnTheFloor)
            {
                // A fallen platter with an unopened vessel is only deactivated, so ShowPlatter can
                // bring it back. An opened vessel keeps it active, and neither case asks the
                // manager to destroy it.
                if (!smallVessel.IsAlreadyOpened)
                {
                    gameObject.SetActive(false);
                }
                yield return null;
            }
            else
            {
                servingPlatterAnimator.SetTrigger("Hide");
                // Waiting one fixed step gives the animator time to act on the Hide trigger before
                // the transition check below.
                yield return new WaitForSeconds(timeManager.FixedDeltaTime);
                while (true)
                {
                if (!servingPlatterAnimator.IsInTransition(0))
                {
                // Once no transition is running, waits the current state's length in seconds, then
                // asks the manager to remove this platter.
                yield return new WaitForSeconds(servingPlatterAnimator.GetCurrentAnimatorStateInfo(0).length);
                servingPlatterManager.DestroyCurrentPlatter();
                break;
                }
                yield return null;
                }
            }
        }

        public void ShowPlatter()
        {
            if (vesselOnTheFloor)
            {
                gameObject.SetActive(true);
                smallVessel.EnableOpenning();
                // Playing at normalized time 1 jumps to the end of the fall animation, so the
                // platter reappears already on the floor.
                servingPlatterAnimator.Play("PlatterFallDown", 0, 1f);
            }
        }

        IEnumerator EnableOpen()
        {
            // A fixed one-second delay before opening, separate from the fall animation's length.
            yield return new WaitForSeconds(1f);
            smallVessel.EnableOpenning();
        }

        public void AddOnHoldEnoughEvent(UnityAction onHoldEnough)
        {
            smallVessel.AddOnHoldEnoughEvent(onHoldEnough);
        }

        public void SetServingPlatterRendersEnabled(bool isEnabled)
        {
            // An opened vessel keeps its renderers, labels and tap detectors on. Only requests to
            // enable get past this check.
            if (!isEnabled && smallVessel.IsAlreadyOpened)
            {
                return;
            }

            foreach (var renderer in servingPlatterRenderers)
            {
                renderer.enabled = isEnabled;
            }

            servingPlatterLabels.SetLabelsRendersEnabled(isEnabled);
            smallVessel.SetTapDetectors(isEnabled);
        }
    }
}
