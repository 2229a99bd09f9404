/*
 * Base for a wrap-around palette whose item objects are recycled as it scrolls. On the first
 * SetViewModel it builds paletteSize objects from the prefab, adds them to the InfiniteScroll and
 * subscribes to its two recycling streams. Subclasses supply the item count and turn an item index
 * into a view model. FocusOnItem fills every container with consecutive indexes centred on the
 * focused one. After that, the recycling handlers refill one object at either end, and the
 * containers list is rotated to match so slot positions stay in scroll order.
 */
using System.Collections.Generic;
using UniRx;
using UnityEngine;

public abstract class BasePaletteView<T, K> : MonoBehaviour
{
    [Header("Components")]
    [SerializeField] protected InfiniteScroll infiniteScroll;
    [SerializeField] protected GameObject partOnAvailable;
    [SerializeField] protected GameObject partOnUnavailable;
    [Header("Resources")]
    [SerializeField] private GameObject paletteItemPrefab;

    /// <summary>
    /// Item components in display order; FocusOnItem's refill addresses them by slot index.
    /// </summary>
    protected List<K> containers;
    /// <summary>
    /// Subclasses must set this before calling base.SetViewModel, because container creation reads
    /// it.
    /// </summary>
    protected int paletteSize;

    public T ViewModel { get; protected set; }

    public virtual void SetViewModel(T viewModel)
    {
        // Only the first view model builds containers and subscribes, so later calls reuse the
        // same objects without adding recycle handlers again.
        if(ViewModel == null)
        {
            CreateScrollItemsContainers();
            infiniteScroll.FirstObjectRecyclingStream.Subscribe(ReloadAsLastDisplayedItem);
            infiniteScroll.LastObjectRecyclingStream.Subscribe(ReloadAsFirstDisplayedItem);
        }
        ViewModel = viewModel;
        InitializePalette();
    }

    private void CreateScrollItemsContainers()
    {
        containers = new List<K>();
        for (int i = 0; i < paletteSize; i++)
        {
            GameObject paletteItem = Instantiate(paletteItemPrefab, Vector3.zero, Quaternion.identity);
            K itemContainer = paletteItem.GetComponent<K>();
            containers.Add(itemContainer);
            infiniteScroll.AddToScrollView(paletteItem);
        }
    }

    protected virtual void InitializePalette()
    {
        partOnAvailable.SetActive(GetItemsCount() > 0);
        partOnUnavailable.SetActive(GetItemsCount() <= 0);
    }

    protected abstract int GetItemsCount();
    protected abstract void SetViewModelForItem(int containerId, int itemId);

    public abstract void FocusOnItem(CustomizableElementSaveLoadData item);

    public void FocusOnItem(int focusedItemIndex)
    {
        // Middle slot: 3 for a size of 7, 6 for 13. With 7 slots, 10 items and focus 1, start is
        // -2, which wraps to 8, giving 8,9,0,1,2,3,4; slot 3 then shows item 1.
        int focusedItemDisplayPosition = (paletteSize - 1) / 2;
        int startItemIndex = focusedItemIndex - focusedItemDisplayPosition;
        startItemIndex = startItemIndex < 0 ? GetItemsCount() + startItemIndex : startItemIndex;
        int[] itemsIndexes = new int[paletteSize];
        for (int i = 0; i < paletteSize; i++)
        {
            int itemsCount = GetItemsCount();
            // The double modulo maps any negative sum into 0..count-1, so a start that is still
            // negative after the single wrap above works; the count must be above zero.
            itemsIndexes[i] = ((startItemIndex + i) % itemsCount + itemsCount) % itemsCount;
        }
        ReloadContentUsingItemsIndexes(itemsIndexes, focusedItemDisplayPosition);
    }

    protected abstract void FocusItemWithId(string middleItemId);

    private void ReloadContentUsingItemsIndexes(int[] indexes, int centerPaletteItemIndex)
    {
        for (int i = 0; i < paletteSize; i++)
        {
            SetViewModelForItem(i, indexes[i]);
        }
        infiniteScroll.SetScrollHorizontaPositionToFocusItem(centerPaletteItemIndex);
    }

    private void ReloadAsLastDisplayedItem(GameObject item)
    {
        int nextItemIndex = CalculateNextLastItemIndex();
        SetViewModelForItem(item, nextItemIndex);
        // The object left the front and now shows the next item at the back, so the list rotates
        // the same way.
        containers.RemoveAt(0);
        containers.Add(item.GetComponent<K>());
    }

    protected abstract int CalculateNextLastItemIndex();

    protected abstract void SetViewModelForItem(GameObject item, int itemId);

    private void ReloadAsFirstDisplayedItem(GameObject item)
    {
        int nextItemIndex = CalculateNextFirstItemIndex();
        // A result of -1 (the front showed item 0) wraps to the last item.
        nextItemIndex = nextItemIndex < 0 ? GetItemsCount() - 1 : nextItemIndex % GetItemsCount();
        SetViewModelForItem(item, nextItemIndex);
        containers.RemoveAt(containers.Count - 1);
        containers.Insert(0, item.GetComponent<K>());
    }

    protected abstract int CalculateNextFirstItemIndex();
}
