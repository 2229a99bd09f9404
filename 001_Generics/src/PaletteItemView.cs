/*
 * Palette slot that stores its item view model and paints its image with that entry's color;
 * ColorPickerController reads the stored model back.
 */
using UnityEngine;
using UnityEngine.UI;

public class PaletteItemView : MonoBehaviour
{
    [SerializeField] private Image colorImage;

    public PaletteItemViewModel ViewModel { get; private set; }

    public void SetViewModel(PaletteItemViewModel viewModel)
    {
        ViewModel = viewModel;
        SetColor();
    }

    private void SetColor()
    {
        colorImage.color = ViewModel.ColorData.Color;
    }
}
