/*
 * Statistics card that holds only a view model; CardName throws until Initialize has created it.
 */
using UnityEngine;

public class SettingsStatisticsCardView : MonoBehaviour, ISettingsCard
{
    private SettingsStatisticsCardViewModel viewModel = null;

    public string CardName => viewModel.CardName;

    public void Initialize()
    {
        viewModel = new SettingsStatisticsCardViewModel();
    }
}
