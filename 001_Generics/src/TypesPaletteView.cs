/*
 * Type palette built on the base palette: slots show entries of a TypesPaletteViewModel.
 * Initialization uses the base toggle of the available and unavailable parts, then centres on the
 * canvas view model's current TypeId. Focusing by saved data uses its ElementId. Unlike the colors
 * palette, it has no "_none" case that hides both parts.
 */
using UnityEngine;
using UniRx;
using Zenject;

public class TypesPaletteView<T, K> : BasePaletteView<T, K> where T : TypesPaletteViewModel where K : TypeItemView
{
    private GUIController guiController;

    [Inject]
    public void ConstructWithInjection(GUIController guiController)
    {
        this.guiController = guiController;
    }

    protected override void InitializePalette()
    {
        base.InitializePalette();
        FocusItemWithId(guiController.CustomizationCanvasViewModel.TypeId);
    }

    public override void SetViewModel(T viewModel)
    {
        // Seven slots from the view model, read before base setup builds them.
        paletteSize = viewModel.PaletteSize;
        base.SetViewModel(viewModel);
    }

    public override void FocusOnItem(CustomizableElementSaveLoadData item)
    {
        FocusItemWithId(item.ElementId);
    }

    protected override void FocusItemWithId(string middleItemId)
    {
        int colorDataIndex = ViewModel.GetTypeDataIndex(middleItemId);
        // The count check guards FocusOnItem's modulo; an unknown id gives -1 and centres the last
        // type.
        if (ViewModel.TypesCount > 0)
        {
            FocusOnItem(colorDataIndex);
        }
    }

    protected override int GetItemsCount()
    {
        return ViewModel.TypesCount;
    }

    protected override void SetViewModelForItem(int containerId, int itemId)
    {
        K itemContainer = containers[containerId];
        itemContainer.SetViewModel(ViewModel.CreateViewModelForTypeItem(itemId));
    }

    protected override int CalculateNextLastItemIndex()
    {
        // Type after the one in the last object, wrapping to 0 past the end.
        return (ViewModel.GetTypeDataIndex(infiniteScroll.LastObject.GetComponent<TypeItemView>().ViewModel.ImageData) + 1) % ViewModel.TypesCount;
    }

    protected override void SetViewModelForItem(GameObject item, int itemId)
    {
        item.GetComponent<TypeItemView>().SetViewModel(ViewModel.CreateViewModelForTypeItem(itemId));
    }

    protected override int CalculateNextFirstItemIndex()
    {
        // Can return -1; the base turns it into the last index.
        return ViewModel.GetTypeDataIndex(infiniteScroll.FirstObject.GetComponent<TypeItemView>().ViewModel.ImageData) - 1;
    }
}
