/*
 * Settings card for the credits, whose name comes from a view model created in Initialize.
 */
using UnityEngine;

public class SettingsCreditsCardView : MonoBehaviour, ISettingsCard
{
    #region Private variables
    private SettingsCreditsCardViewModel viewModel;
    #endregion

    #region Public properties
    /// <summary>
    /// Initialize must run first; until then viewModel is null and this throws.
    /// </summary>
    public string CardName => viewModel.CardName;
    #endregion

    #region Public methods
    public void Initialize()
    {
        viewModel = new SettingsCreditsCardViewModel();
    }
    #endregion
}
