/*
 * Popup that spawns one card per prefab through the DI container and builds the tab strip from the
 * cards' names. It shows only the card whose index arrives on the view model's activation stream,
 * and puts that card's upper-cased name in the header.
 */
using System.Linq;
using TMPro;
using UniRx;
using UnityEngine;
using Zenject;

public class SettingsPopupView<T> : BasePopupWithDisablingLayerView<T> where T : SettingsPopupViewModel
{
    [Header("References")]
    [SerializeField]
    private Transform cardsContainer=null;
    [SerializeField]
    private SettingsTabsView settingsTabView=null;
    [SerializeField]
    private TextMeshProUGUI headerLabel=null;

    [Header("Parameters")]
    [SerializeField]
    private GameObject[] cardPrefabs = null;
    private DiContainer diContainer = null;
    private GameObject[] cardsGameObjects = null;
    private ISettingsCard[] cardsInterfaces = null;

    [Inject]
    public void ConstructWithInjection(DiContainer diContainer)
    {
        this.diContainer = diContainer;
    }

    public override void SetViewModel(T viewModel)
    {
        base.SetViewModel(viewModel);
        // This subscribes before any cards exist; once spawning is done, SetViewModel shows card 0
        // explicitly.
        ViewModel.CardActivationStream.Subscribe(SetActiveCard);
        SpawnCardsWithTabs();
        SetActiveCard(0);
    }

    private void SpawnCardsWithTabs()
    {
        cardsGameObjects = new GameObject[cardPrefabs.Length];
        cardsInterfaces = new ISettingsCard[cardPrefabs.Length];

        for (int i = 0; i < cardPrefabs.Length; i++)
        {
            // Instantiating through the container lets injected cards receive their dependencies
            // before Initialize is called below.
            var cardGO = diContainer.InstantiatePrefab(cardPrefabs[i],cardsContainer);
            cardsGameObjects[i] = cardGO;
            cardsInterfaces[i] = cardGO.GetComponent<ISettingsCard>();
            cardsInterfaces[i].Initialize();
        }
        // Tabs are built in card order, so a tab index is also a card index.
        settingsTabView.SetViewModel(ViewModel.CreateSettingsTabViewModel(cardsInterfaces.Select(card => card.CardName).ToArray()));
    }

    private void SetActiveCard(int cardIndex)
    {
        for (int i = 0; i < cardsGameObjects.Length; i++)
        {
            cardsGameObjects[i].SetActive(cardIndex == i);
        }

        // A negative index hides every card and leaves the header text unchanged.
        if (cardIndex<0)
        {
            return;
        }

        headerLabel.text = cardsInterfaces[cardIndex].CardName.ToUpper();
    }
}
