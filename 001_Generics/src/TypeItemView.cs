/*
 * Type palette slot that stores its view model and shows the entry's sprite; TypePickerController
 * and the types palette read the model back.
 */
using UnityEngine;
using UnityEngine.UI;

public class TypeItemView : MonoBehaviour
{
    [SerializeField] private Image iconImage;

    public TypeItemViewModel ViewModel { get; private set; }

    public void SetViewModel(TypeItemViewModel viewModel)
    {
        ViewModel = viewModel;
        SetSprite();
    }

    private void SetSprite()
    {
        iconImage.sprite = ViewModel.ImageData.Sprite;
    }
}
