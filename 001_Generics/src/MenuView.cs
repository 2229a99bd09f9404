using System;
using System.Collections.Generic;
using UniRx;
using UnityEngine;

/// <summary>
/// Builds the menu from its view model: the tab bar, and per card id its tab bar item and card,
/// whose sections get their view models from the card. A card is shown while its view model is
/// active; CardBuildingFinishStream gives each card id once it is built.
/// </summary>
public class MenuView : MonoBehaviour
{
    [SerializeField]
    private TabBarShowView tabBarShowView;
    [SerializeField]
    private List<TabBarItemView> tabBarItems = new List<TabBarItemView>();
    [SerializeField]
    private List<GameObject> cards = new List<GameObject>();

    private readonly Subject<int> cardBuildingFinishSubject = new Subject<int>();

    public MenuViewModel ViewModel { get; private set; }

    public IObservable<int> CardBuildingFinishStream { get { return cardBuildingFinishSubject.AsObservable(); } }

    public void SetViewModel(MenuViewModel viewModel)
    {
        ViewModel = viewModel;
        tabBarShowView.SetViewModel(viewModel.CreateTabBarViewModel());

        for (int cardId = 0; cardId < viewModel.NumberOfCards; cardId++)
            BuildCard(cardId);
    }

    private void BuildCard(int cardId)
    {
        MenuCardViewModel cardViewModel = ViewModel.CreateMenuCardViewModel(cardId);

        if (cardId < tabBarItems.Count)
            tabBarItems[cardId].SetViewModel(cardViewModel.CreateTabBarItemViewModel());

        if (cardId < cards.Count)
        {
            GameObject card = cards[cardId];
            SectionView[] sections = card.GetComponentsInChildren<SectionView>(true);
            for (int sectionId = 0; sectionId < sections.Length; sectionId++)
            {
                sections[sectionId].SetViewModel(cardViewModel.CreateSectionViewModel(sectionId));
                sections[sectionId].WantsFocusStream.Subscribe(_ => cardViewModel.OpenPopup());
            }

            cardViewModel.PopupActiveStream.Subscribe(isActive => ShowCard(card, cardViewModel, isActive));
            card.SetActive(cardViewModel.IsActive);
        }

        cardBuildingFinishSubject.OnNext(cardId);
    }

    private void ShowCard(GameObject card, MenuCardViewModel cardViewModel, bool isActive)
    {
        card.SetActive(isActive);
        if (isActive)
            cardViewModel.OnPopupShowAnimationEnd();
        else
            cardViewModel.OnPopupHideAnimationEnd();
    }
}
