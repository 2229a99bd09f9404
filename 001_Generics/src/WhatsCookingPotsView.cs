/*
 * Binds three pot views, the reveal buttons and a stars fountain to one pots view model, giving
 * each a child view model the pots view model creates. It also subscribes to that view model's
 * streams. A visibility value toggles the whole object, a purchased reveal fires the animator's
 * Reveal trigger, and a reset restarts every pot's timer. The tile and towel sprites are chosen
 * from the view model's current country each time a view model is bound.
 */
using UniRx;
using UnityEngine;
using UnityEngine.UI;

public class WhatsCookingPotsView : MonoBehaviour
{
  [Header("References")] 
  [SerializeField]
  private WhatsCookingPotView potLeft; 
  [SerializeField]
  private WhatsCookingPotView potMiddle;
  [SerializeField]
  private WhatsCookingPotView potRight;
  [SerializeField]
  private WhatsCookingRevealButtonsView revealButtonsView;
  [SerializeField] 
  private SpriteFountainView starsFountainView;

  [Header("Country Dependant Parts")]
  [SerializeField] 
  private Image smallTilesImage;
  [SerializeField] 
  private CountryDependantSprite smallTiles;
  [SerializeField]
  private Image towelImage;
  [SerializeField] 
  private CountryDependantSprite towels;
  
  /// <summary>
  /// Fetched in Awake, so a reveal arriving before Awake has run would find it unset.
  /// </summary>
  private Animator animator;
  private WhatsCookingPotsViewModel viewModel;
  private DisposeBag disposeBag = new DisposeBag();

  private void Awake()
  {
    animator = GetComponent<Animator>();
  }

  public void SetViewModel(WhatsCookingPotsViewModel viewModel)
  {
    // Clears the bag first so that binding again does not leave the earlier view model's
    // subscriptions in it next to the new ones.
    disposeBag.ClearDisposables();
    this.viewModel = viewModel;
    disposeBag.AddDisposable(this.viewModel.VisibleStream.Subscribe(SetVisible));
    disposeBag.AddDisposable(this.viewModel.RevealPurchasedStream.Subscribe(_ => OnRevealPurchase()));
    disposeBag.AddDisposable(this.viewModel.RevealUpdateStream.Subscribe(UpdateReveal));
    disposeBag.AddDisposable(this.viewModel.ResetTimeStream.Subscribe(_ => ResetTimers()));
    potLeft.SetViewModel(this.viewModel.CreatePotViewModel(WhatsCookingPotsViewModel.PotIndex.Left));
    potMiddle.SetViewModel(this.viewModel.CreatePotViewModel(WhatsCookingPotsViewModel.PotIndex.Middle));
    potRight.SetViewModel(this.viewModel.CreatePotViewModel(WhatsCookingPotsViewModel.PotIndex.Right));
    revealButtonsView.SetViewModel(this.viewModel.CreateRevealButtonsViewModel());
    starsFountainView.SetViewModel(this.viewModel.StarsFountainViewModel);
    // Runs after the assignment above because it reads CurrentCountry from the new view model.
    SetSkin();
  }

  private void SetSkin()
  {
    smallTilesImage.sprite = smallTiles.GetOptionForCountry(viewModel.CurrentCountry);
    towelImage.sprite = towels.GetOptionForCountry(viewModel.CurrentCountry);
  }

  private void SetVisible(bool visible)
  {
    gameObject.SetActive(visible);
  }

  private void OnRevealPurchase()
  {
    UpdateReveal(true);
  }

  private void UpdateReveal(bool purchased)
  {
    // A false update does nothing, so the view never plays a reverse of the reveal.
    if (purchased)
    {
      ShowBonusXRayVision();
    }
  }

  private void ShowBonusXRayVision()
  {
    animator.SetTrigger("Reveal");
  }

  private void ResetTimers()
  {
    potLeft.ResetTimer();
    potMiddle.ResetTimer();
    potRight.ResetTimer();
  }
  
  private void RemoveBubbleArrows()
  {
    potLeft.RemoveBubbleArrow();
    potMiddle.RemoveBubbleArrow();
    potRight.RemoveBubbleArrow();
  }

  /// <summary>
  /// Also runs when SetVisible(false) deactivates the object, so the arrows are removed on hide.
  /// </summary>
  private void OnDisable()
  {
    RemoveBubbleArrows();
  }
}
