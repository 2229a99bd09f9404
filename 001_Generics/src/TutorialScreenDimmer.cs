/*
 * Dims the screen with an image and can lift one target above the dim. To lift it, the target is
 * swapped out of its layout for a placeholder with the same size and sibling index, then
 * reparented under the dimmer. Restoring passes the dimmer, the target and the placeholder to the
 * restorer set through SetHierarchyRestorer, and fades out. currentDimmedObject and the
 * placeholder are state shared by pull-out and restore. A restorer must therefore be set before
 * RestoreFromDimm runs with a dimmed object.
 */
using UnityEngine.UI;
using System.Collections;
using System;
using UnityEngine;
using UniRx;

public class TutorialScreenDimmer : MonoBehaviour, ITutorialScreenDimmer
{
    [SerializeField]
    protected GameObject dummyObject;

    [SerializeField]
    private float dimmAnimationTime;
    [SerializeField, Range(0, 1)]
    private Image dimmImage;

    protected GameObject currentDimmedObject;
    protected RectTransform dummyObjectRectTransform;
    protected const string dimmPlaceholderName = "DimmPlaceholder";

    private LayoutElement dummyObjectLayoutElement;
    private ITutorialHierarchyRestorer tutorialHierarchyRestorer;

    private void Start()
    {
        // The dim starts fully transparent.
        dimmImage.canvasRenderer.SetAlpha(alpha: 0f);
        SetupDummyGameObject();
        SetPositionInHierarchy();
    }

    private void SetPositionInHierarchy()
    {
        transform.SetSiblingIndex(0);
    }

    private void SetupDummyGameObject()
    {
        dummyObjectRectTransform = dummyObject.GetComponent<RectTransform>();
        dummyObjectLayoutElement = dummyObject.GetComponent<LayoutElement>();

        // The placeholder starts hidden and outside layout. PullOutObject sets ignoreLayout again
        // for each target.
        dummyObjectLayoutElement.ignoreLayout = true;
        dummyObject.SetActive(false);
    }

    public IObservable<Unit> DimmWithTarget(GameObject target, float targetAlpha)
    {
        // Concat starts the fade only after the target has been moved.
        return PullOutObject(target).Concat(DimmWhole(targetAlpha));
    }

    public IObservable<Unit> DimmWhole(float targetAlpha)
    {
        // The coroutine sets alpha and raycast blocking, then waits dimmAnimationTime seconds
        // while the fade plays.
        return SetDimm(targetAlpha, blockRaycasts: true).ToObservable(immediatelyComplete: false);
    }

    public IObservable<Unit> RestoreFromDimm()
    {
        // Unity's bool conversion is false for a null or destroyed object. In that case nothing
        // was lifted, so the dimmer only fades out.
        if (!currentDimmedObject)
        {
            return Undimm();
        }

        // The restorer's value is emitted as soon as the hierarchy is rebuilt. The fade coroutine
        // is started on subscription and is not awaited.
        return tutorialHierarchyRestorer
            .RestoreHierarchy(transform, currentDimmedObject.transform, dummyObject.transform)
            .DoOnSubscribe(() => CoroutineRunner.Start(SetDimm(alpha: 0, blockRaycasts: false)));
    }

    private IObservable<Unit> Undimm()
    {
        // Emits one value at once, while the fade runs on its own.
        return Observable.ReturnUnit()
            .DoOnSubscribe(() => CoroutineRunner.Start(SetDimm(alpha: 0, blockRaycasts: false)));
    }

    private IObservable<Unit> PullOutObject(GameObject target)
    {
        return Observable.Create<Unit>(observer =>
        {
            currentDimmedObject = target;

            // The placeholder joins the target's parent so it can hold the target's place in that
            // layout.
            dummyObjectRectTransform.SetParent(currentDimmedObject.transform.parent);
            LayoutElement layoutElement = currentDimmedObject.GetComponent<LayoutElement>();

            if (layoutElement != null)
            {
                // The placeholder follows the target's own layout setting; a target without a
                // LayoutElement is treated as in layout.
                dummyObjectLayoutElement.ignoreLayout = layoutElement.ignoreLayout;
            }
            else
            {
                dummyObjectLayoutElement.ignoreLayout = false;
            }

            // For a target at index 2, the placeholder is inserted at 2 and the target shifts to
            // 3. The target is reparented last, so this index is still its original one.
            dummyObjectRectTransform.SetSiblingIndex(currentDimmedObject.transform.GetSiblingIndex());
            dummyObjectRectTransform.sizeDelta = currentDimmedObject.GetComponent<RectTransform>().sizeDelta;
            // For example, a target named "Buy" gives the placeholder the name
            // "DimmPlaceholderBuy".
            dummyObject.name = dimmPlaceholderName + currentDimmedObject.name;

            dummyObject.SetActive(true);
            currentDimmedObject.transform.SetParent(transform);

            observer.OnNext(Unit.Default);
            observer.OnCompleted();
            return Disposable.Empty;
        });
    }

    private void SetBlockRaycasts(bool shouldBlockRaycasts)
    {
        dimmImage.raycastTarget = shouldBlockRaycasts;
    }

    private void SetDimmAlpha(float alpha)
    {
        // With ignoreTimeScale false, the fade follows Time.timeScale.
        dimmImage.CrossFadeAlpha(alpha, dimmAnimationTime, false);
    }

    private IEnumerator SetDimm(float alpha, bool blockRaycasts)
    {
        SetDimmAlpha(alpha);
        // Raycast blocking switches at once. When fading out, clicks therefore pass through while
        // the image is still visible.
        SetBlockRaycasts(blockRaycasts);
        yield return new WaitForSeconds(dimmAnimationTime);
    }

    public void SetHierarchyRestorer(ITutorialHierarchyRestorer tutorialHierarchyRestorer)
    {
        this.tutorialHierarchyRestorer = tutorialHierarchyRestorer;
    }
}
