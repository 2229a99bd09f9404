using System.Collections;
using UniRx;
using UnityEngine;
using UnityEngine.UI;
using System;

/// <summary>
/// This component dynamically recycle scrollview items when it goes out of scroll viewport borders to give illusion that
/// scrollview is infinite while it not the case.
/// 
/// Additionally it exposes <see cref="UniRx.Observable"/> streams to track high level update events of scrollview items (first and lasr items).
/// </summary>

[RequireComponent(typeof(OverridenScrollExtension))]
public class InfiniteScroll : MonoBehaviour
{
    [SerializeField]
    private OverridenScrollExtension overridenScroll;

    private float itemWidth;
    private float contentWidth;

    private ScrollDirection scrollDirection;
    private float lastScrollPositionX;
    private Rect boundaryRect;

    private bool initialized;

    private Subject<GameObject> firstObjectRecyclingSubject = new Subject<GameObject>();
    private Subject<GameObject> lastObjectRecyclingSubject = new Subject<GameObject>();

    /// <summary>
    /// Exposes stream of events which emits first object in recylcing queue. Subscribers could track it to execute any custom update function
    /// based on different state of <see cref="InfiniteScroll"/>.
    /// </summary>
    public IObservable<GameObject> FirstObjectRecyclingStream =>
        firstObjectRecyclingSubject.AsObservable();

    /// <summary>
    /// Exposes stream of events which emits last object in recylcing queue. Subscribers could track it to execute any custom update function
    /// based on different state of <see cref="InfiniteScroll"/>.
    /// </summary>
    public IObservable<GameObject> LastObjectRecyclingStream =>
        lastObjectRecyclingSubject.AsObservable();

    /// <summary>
    /// Exposes first object in recycling queue
    /// </summary>
    public GameObject FirstObject { get; private set; }

    /// <summary>
    /// Exposes last object in recycling queue
    /// </summary>
    public GameObject LastObject { get; private set; }

    private void OnEnable()
    {
        if (!initialized)
        {
            StartCoroutine(InitializeAfterFirstRenderLoop());
        }
    }
    
    //Workaround: we need to initialize algorithm after scroll item, layout groups and graphic components set itself in proper size
    //Unfortunately they take around 2 rendering loop to emit correct state of elements so we need to wait it by yield return.
    private IEnumerator InitializeAfterFirstRenderLoop()
    {
        // This waits about one frame's worth of time so that layout groups and graphics report
        // their final sizes before they are measured.
        yield return new WaitForSeconds(Time.deltaTime);
        
        InitializeBoundaryRect();
        // The listener is added only after the boundary exists, because OnScrollMove reads
        // boundaryRect.
        overridenScroll.onValueChanged.AddListener((Vector2 a) => OnScrollMove());

        initialized = true;
    }

    private void InitializeBoundaryRect()
    {
        itemWidth = overridenScroll.content.GetComponent<GridLayoutGroup>().cellSize.x;

        RectTransform rectTransform = GetComponent<RectTransform>();

        boundaryRect = new Rect(rectTransform.rect);
        // The margin is two item widths on each side, so an item is recycled only once it is well
        // outside the visible area.
        boundaryRect.size = boundaryRect.size + new Vector2(4 * itemWidth, 0f);
        boundaryRect.height *= transform.lossyScale.y;
        boundaryRect.width *= transform.lossyScale.x;
        // Position is then replaced with a world-space corner. This works because Contains is
        // tested against world positions of items, and the size above was scaled by lossyScale to
        // match.
        boundaryRect.center = rectTransform.rect.center;
        boundaryRect.position = rectTransform.position -
                                new Vector3(boundaryRect.size.x / 2, boundaryRect.size.y / 2, 0);
    }

    private void OnScrollMove()
    {
        UpdateScrollDirection();

        switch (scrollDirection)
        {
            case ScrollDirection.Left:
                ControlFirstObject();
                break;
            case ScrollDirection.Right:
                ControlLastObject();
                break;
        }

        lastScrollPositionX = overridenScroll.content.anchoredPosition.x;
    }

    private void UpdateScrollDirection()
    {
        // Equal positions count as Right, so a value change with no horizontal movement checks the
        // last object.
        if (lastScrollPositionX > overridenScroll.content.anchoredPosition.x)
        {
            scrollDirection = ScrollDirection.Left;
            return;
        }

        scrollDirection = ScrollDirection.Right;
    }

    private void ControlFirstObject()
    {
        // FirstObject must already be set by AddToScrollView before the user scrolls. The stream
        // fires before the reordering, so subscribers see the item while it is still first.
        if (!boundaryRect.Contains(FirstObject.transform.position))
        {
            firstObjectRecyclingSubject.OnNext(FirstObject);

            LastObject = FirstObject;
            // Moving the first item to the end makes the grid place it after the last item.
            // Shifting the content by one itemWidth then cancels the visual jump, so items on
            // screen do not move.
            LastObject.transform.SetAsLastSibling();

            FirstObject = overridenScroll.content.GetChild(0).gameObject;
            overridenScroll.content.anchoredPosition = overridenScroll.content.anchoredPosition + new Vector2(itemWidth, 0f);
        }
    }

    private void ControlLastObject()
    {
        if (!boundaryRect.Contains(LastObject.transform.position))
        {
            lastObjectRecyclingSubject.OnNext(LastObject);
            
            FirstObject = LastObject;
            // This mirrors ControlFirstObject: the last item moves to the front and the content
            // shifts back by one item width.
            FirstObject.transform.SetAsFirstSibling();

            LastObject = overridenScroll.content.transform.GetChild(overridenScroll.content.transform.childCount - 1).gameObject;
            overridenScroll.content.anchoredPosition = overridenScroll.content.anchoredPosition - new Vector2(itemWidth, 0f);
        }
    }

    /// <summary>
    /// Extends <see cref="OverridenScrollExtension.content"/> with new child gameObject. Element added to scroll view is added to last position in hierarchy.
    /// </summary>
    /// <param name="gameObject"> gameObject to add as new element</param>
    public void AddToScrollView(GameObject gameObject)
    {
        gameObject.transform.SetParent(overridenScroll.content.transform);
        gameObject.transform.localScale = Vector3.one;
        // The item is placed at this component's world position and then positioned by the grid
        // layout. First and last are refreshed on every add, so they always match the current ends
        // of the hierarchy.
        gameObject.transform.position = transform.position;

        FirstObject = overridenScroll.content.GetChild(0).gameObject;
        LastObject = overridenScroll.content.GetChild(overridenScroll.content.childCount - 1).gameObject;
    }

    /// <summary>
    /// Position <see cref="OverridenScrollExtension"/> horizontally by normalized value in scroll axis which positions <see cref="OverridenScrollExtension.content"/> child in center of viewport.
    /// </summary>
    /// <param name="childIndex">index of element in <see cref="OverridenScrollExtension.content"/> to focus in center</param>
    public void SetScrollHorizontaPositionToFocusItem(int childIndex)
    {
        itemWidth = overridenScroll.content.GetComponent<GridLayoutGroup>().cellSize.x;
        contentWidth = itemWidth * overridenScroll.content.childCount;
        
        float pivot = overridenScroll.content.GetChild(childIndex).GetComponent<RectTransform>().pivot.x;
        
        // This is the distance from the start of the content to the child's pivot. With itemWidth
        // 100, childIndex 2 and pivot 0.5, it is 250. Against a content width of 1000 (10 items),
        // that gives a normalized position of 0.25.
        float elementPositionScale = itemWidth * childIndex + itemWidth * pivot;

        overridenScroll.horizontalNormalizedPosition = elementPositionScale / contentWidth;
    }
}
