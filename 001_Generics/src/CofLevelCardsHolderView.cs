using System.Collections.Generic;
using UniRx;
using UnityEngine;

/// <summary>
/// Shows the current level's card and the next ones; on Increment the cards slide one slot forward.
/// </summary>
public class CofLevelCardsHolderView : MonoBehaviour
{
    [SerializeField] private List<CofLevelCardView> cards;
    [SerializeField] private float transitionDuration = 0.3f;

    private readonly DisposeBag disposeBag = new DisposeBag();
    private readonly List<Vector2> slotPositions = new List<Vector2>();
    private readonly List<Vector3> slotRotations = new List<Vector3>();

    public CofLevelCardsHolderViewModel ViewModel { get; private set; }

    /// <summary>
    /// Clears the previous view model's subscription so only the newest state stream drives the
    /// cards.
    /// </summary>
    public void SetViewModel(CofLevelCardsHolderViewModel viewModel)
    {
        ViewModel = viewModel;
        disposeBag.ClearDisposables();
        disposeBag.AddDisposable(ViewModel.StateStream.Subscribe(UpdateView));
    }

    private void UpdateView(CofLevelCardsHolderViewState state)
    {
        var visible = !state.Equals(CofLevelCardsHolderViewState.Hidden);
        gameObject.SetActive(visible);
        if (!visible) return;

        // Slots are taken from the cards' scene layout the first time the holder shows and reused
        // after that. If they were read later, positions in mid-move would be stored as slots.
        StoreSlots();
        // Card i shows level CurrentLevel + i. For example, at level 5 the slots show 5, 6 and 7.
        var count = Mathf.Min(cards.Count, ViewModel.MaxNumberOfCards);
        for (var i = 0; i < count; i++)
        {
            var card = cards[i];
            card.SetViewModel(ViewModel.CreateViewModelForCard(ViewModel.CurrentLevel + i));
            card.SetTransitionDuration(transitionDuration);
            // On Increment each card jumps to the slot behind it and moves into its own, so the
            // row advances by one. The last card has no slot behind it and moves from where it is.
            if (state.Equals(CofLevelCardsHolderViewState.Increment) && i + 1 < count)
            {
                ((RectTransform)card.transform).anchoredPosition = slotPositions[i + 1];
                card.transform.rotation = Quaternion.Euler(slotRotations[i + 1]);
            }
            card.ChangePosition(slotPositions[i]);
            card.ChangeRotation(slotRotations[i]);
        }
    }

    private void StoreSlots()
    {
        if (slotPositions.Count > 0) return;
        foreach (var card in cards)
        {
            slotPositions.Add(((RectTransform)card.transform).anchoredPosition);
            slotRotations.Add(card.transform.rotation.eulerAngles);
        }
    }
}
