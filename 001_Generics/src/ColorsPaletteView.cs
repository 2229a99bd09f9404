/*
 * Palette specialised for colors: it maps the base palette's slots to entries of a
 * ColorsPaletteViewModel and reads the current type and color from the injected GUIController's
 * canvas view model. When the current type id contains "_none", both the available and unavailable
 * parts are hidden; this happens at initialization, when focusing on an item and on a type change.
 * Otherwise initialization shows one part according to the count and centres the palette on the
 * current color id.
 */
using UniRx;
using UnityEngine;
using Zenject;

public class ColorsPaletteView<T, K> : BasePaletteView<T, K> where T : ColorsPaletteViewModel where K : PaletteItemView
{
    private GUIController guiController;

    [Inject]
    public void ConstructWithInjection(GUIController guiController)
    {
        this.guiController = guiController;
    }

    private void Start()
    {
        // Start runs after injection, so guiController is set; only type changes to an "_none"
        // item reach this handler.
        guiController.CustomizationCanvasViewModel.TypeChangeStream.Where(IsSelectedItemEmpty).Subscribe(_ => DisableColorsPalette());
    }

    protected override void InitializePalette()
    {
        if (IsSelectedItemEmpty(guiController.CustomizationCanvasViewModel.TypeId))
        {
            DisableColorsPalette();
            return;
        }
        // Same toggling as the base, done here because the base version is replaced to add the
        // empty-selection check.
        partOnUnavailable.SetActive(GetItemsCount() <= 0);
        partOnAvailable.SetActive(GetItemsCount() > 0);
        FocusItemWithId(guiController.CustomizationCanvasViewModel.ColorId);
    }

    public override void SetViewModel(T viewModel)
    {
        paletteSize = viewModel.PaletteSize;
        base.SetViewModel(viewModel);
    }

    public override void FocusOnItem(CustomizableElementSaveLoadData item)
    {
        if (IsSelectedItemEmpty(item.ElementId))
        {
            DisableColorsPalette();
            return;
        }
        FocusItemWithId(item.ColorPackId);
    }

    private bool IsSelectedItemEmpty(string itemId)
    {
        // Any id containing "_none" counts as an empty selection.
        return itemId.Contains("_none");
    }

    private void DisableColorsPalette()
    {
        partOnAvailable.SetActive(false);
        partOnUnavailable.SetActive(false);
    }

    protected override void FocusItemWithId(string middleItemId)
    {
        int colorDataIndex = ViewModel.GetColorDataIndex(middleItemId);
        // The count check guards FocusOnItem's modulo. An unknown id gives index -1, which centres
        // the last color, e.g. color 9 of 10.
        if (ViewModel.ColorsCount > 0)
        {
            FocusOnItem(colorDataIndex);
        }
    }

    protected override int GetItemsCount()
    {
        return ViewModel.ColorsCount;
    }

    protected override void SetViewModelForItem(int containerId, int itemId)
    {
        K itemContainer = containers[containerId];
        itemContainer.SetViewModel(ViewModel.CreateViewModelForPaletteItem(itemId));
    }

    protected override int CalculateNextLastItemIndex()
    {
        // Color after the one shown in the last object, wrapping to 0 past the end.
        return (ViewModel.GetColorDataIndex(infiniteScroll.LastObject.GetComponent<PaletteItemView>().ViewModel.ColorData) + 1) % ViewModel.ColorsCount;
    }

    protected override void SetViewModelForItem(GameObject item, int itemId)
    {
        item.GetComponent<PaletteItemView>().SetViewModel(ViewModel.CreateViewModelForPaletteItem(itemId));
    }

    protected override int CalculateNextFirstItemIndex()
    {
        // Returns -1 when the first object shows color 0; the base wraps this to the last color.
        return ViewModel.GetColorDataIndex(infiniteScroll.FirstObject.GetComponent<PaletteItemView>().ViewModel.ColorData) - 1;
    }
}
