/*
 * Shows one settings category tab. The label is set once from the view model's tab name, and the
 * tab's sprite switches between the active and disabled sprite each time the view model's active
 * stream emits. Taps are handled by the nested button view, whose view model the tab view model
 * creates.
 */
using TMPro;
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class SettingsCategoryTabView : MonoBehaviour
{
    [Header("References")]
    [SerializeField]
    private TextMeshProUGUI tabLabel=null;
    [SerializeField]
    private ReactiveButtonView tabButton=null;
    [SerializeField]
    private Image tabButtonImage=null;

    [Header("Paramters")]
    [SerializeField]
    private Sprite activeTabSprite=null;
    [SerializeField]
    private Sprite disabledTabSprite = null;

    private SettingsCategoryTabViewModel viewModel = null;

    public void SetViewModel(SettingsCategoryTabViewModel viewModel)
    {
        this.viewModel = viewModel;
        viewModel.ActiveStream.Subscribe(SetActive);
        tabButton.SetViewModel(viewModel.CreateTabButtonViewModel());
        SetData();
        // The tab starts with the disabled sprite until the active stream emits true.
        SetActive(false);
    }

    private void SetData()
    {
        tabLabel.text = viewModel.TabName;
    }

    private void SetActive(bool active)
    {
        tabButtonImage.sprite = active ? activeTabSprite : disabledTabSprite;
    }
}
