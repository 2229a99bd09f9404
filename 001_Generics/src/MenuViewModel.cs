/*
 * Keeps a set of menu card popups in step so that opening one card closes the card that was open
 * before. CreateMenuCardViewModel builds each card view model and registers it with the popups
 * manager. It routes the card's popup-active changes into OnCardStateChange. It also subscribes
 * the card to the enable and disable subjects, filtered by its own id. EnabledCardTabBarItemPairId
 * is the shared state: it holds the id of the tracked open card, or -1 when none is tracked.
 */
using UniRx;
using Zenject;
using System;

public class MenuViewModel : BasePopupViewModel
{
	private GUIController guiController;
	private PopupsManager popupsManager;
	private ModifiersManager modifiersManager;
	private FocusingCenter focusingCenter;

	private readonly MenuModel model = new MenuModel();

	private readonly Subject<int> enableCardSubject = new Subject<int>();
	private readonly Subject<int> disableCardSubject = new Subject<int>();

	[Inject]
	public MenuViewModel(PopupsManager popupsManager, ModifiersManager modifiersManager, GUIController guiController, FocusingCenter focusingCenter, IAudioManager audioManager) : base(audioManager)
	{
		this.guiController = guiController;
		this.popupsManager = popupsManager;
		this.modifiersManager = modifiersManager;
		this.focusingCenter = focusingCenter;
		// -1 is the "no card open" marker that AreAllCardsDisabled tests for.
		EnabledCardTabBarItemPairId = -1;
	}

	public int NumberOfCards => model.NumberOfCards;

	public IObservable<int> EnableCardStream => enableCardSubject.AsObservable();
	public IObservable<int> DisableCardStream => disableCardSubject.AsObservable();

	public int EnabledCardTabBarItemPairId { get; private set; }

	public TabBarShowViewModel CreateTabBarViewModel()
	{
		var tabBarViewModel = new TabBarShowViewModel(modifiersManager);
		return tabBarViewModel;
	}

	public MenuCardViewModel CreateMenuCardViewModel(int cardId)
	{
		var viewModel = new MenuCardViewModel(cardId, modifiersManager, guiController, focusingCenter, audioManager);

		// Opening is always reported, but closing is reported only for the card currently tracked
		// as open; a close of any other card is ignored.
		viewModel.PopupActiveStream.Where(x => true == x).Subscribe(_ => OnCardStateChange(cardId));
		viewModel.PopupActiveStream.Where(x => false == x && EnabledCardTabBarItemPairId == cardId).Subscribe(_ => OnCardStateChange(cardId));

		popupsManager.RegisterPopup(viewModel);

		// These filters let one shared subject drive every card: only the card whose id matches
		// reacts.
		EnableCardStream.Where(x => x == cardId).Subscribe(_ => viewModel.OpenPopup());
		DisableCardStream.Where(x => x == cardId).Subscribe(_ => viewModel.HidePopup());

		return viewModel;
	}

	/// <summary>
	/// Example: card 2 is open and card 5 reports a change, so card 2 is disabled, card 5 is
	/// enabled and the tracked id becomes 5. If card 5 reports again, it is disabled and the
	/// tracked id resets to -1.
	/// </summary>
	private void OnCardStateChange(int id)
	{
		if (AreAllCardsDisabled())
		{
			EnableCardWithId(id);
		}
		else
		{
			DisableActiveCard();
			
			if (!DoesEqualActiveCardId(id))
			{
				EnableCardWithId(id);
			}
			else
			{
				ResetActiveCardId(id);
			}
		}
	}

	private bool AreAllCardsDisabled()
	{
		return -1 == EnabledCardTabBarItemPairId;
	}

	private bool DoesEqualActiveCardId(int id)
	{
		return EnabledCardTabBarItemPairId == id;
	}

	private void EnableCardWithId(int id)
	{
		enableCardSubject.OnNext(id);
		// The id is stored after the enable event is pushed, so subscribers to that event still
		// see the previous id.
		EnabledCardTabBarItemPairId = id;
	}

	private void DisableActiveCard()
	{
		// Pushes the tracked id, which is -1 only when no card is open.
		disableCardSubject.OnNext(EnabledCardTabBarItemPairId);
	}

	private void ResetActiveCardId(int cardId)
	{
		EnabledCardTabBarItemPairId = -1;
	}
}
