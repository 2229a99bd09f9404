/*
 * Builds the extra-sceneries section of the customization UI, with one cell per extra-scenery
 * decoration. SetViewModel wraps the generic section view model in an
 * ExtraSceneriesSectionViewModel, which AddContent then uses to decide how many cells to create
 * and to give each one its view model. Each cell's show-fully and focus streams feed the section's
 * own subjects.
 */
using UnityEngine;
using UniRx;

using Zenject;

public class ExtraSceneriesSectionView : OneTypeElementSectionView
{
  private DecorationManager decorationManager;
  private CofManager cofManager;
  private PopupsManager popupsManager;
  private FocusingCenter focusingCenter;
  private DiContainer diContainer;
  private IAudioManager audioManager;

  public ExtraSceneriesSectionViewModel ViewModel { get; private set; }

  [Inject]
  public void ConstructWithInjection(DecorationManager decorationManager, CofManager cofManager, PopupsManager popupsManager, FocusingCenter focusingCenter, DiContainer diContainer
    , IAudioManager audioManager)
  {
    this.decorationManager = decorationManager;
    this.cofManager = cofManager;
    this.popupsManager = popupsManager;
    this.focusingCenter = focusingCenter;
    this.diContainer = diContainer;
    this.audioManager = audioManager;
  }

  public override void SetViewModel(OneTypeElementSectionViewModel viewModel)
  {
    // ViewModel is assigned before the base call, because AddContent and InstantiateElement read
    // it.
    ViewModel = new ExtraSceneriesSectionViewModel(viewModel, decorationManager, cofManager, popupsManager, focusingCenter, audioManager);
    base.SetViewModel(viewModel);
  }

  protected override void AddContent()
  {
    for (int i = 0, length = ViewModel.DecorationsCount; i < length; i++)
      InstantiateElement(i);
  }

  /// <summary>
  /// The cell is created through the Zenject container so its own injections happen. It is named
  /// prefix plus index, for example "ExtraSceneriesCell3".
  /// </summary>
  protected override void InstantiateElement(int elementId)
  {
    GameObject instance = diContainer.InstantiatePrefab(elementPrefab, gameObject.transform);
    instance.name = GetNamePrefix() + elementId;

    var cofDecorationCell = instance.GetComponent<ExtraSceneryCellView>();
    if (cofDecorationCell != null)
    {
      cofDecorationCell.SetViewModel(ViewModel.CreateDecorationCellViewModel(elementId));
      // The cell's partially-hidden stream drives the section subject directly, while focus
      // requests are relayed through OnNext.
      cofDecorationCell.ElementToShowFullyIfPartiallyHiddenStream.Subscribe(elementToShowFullyIfPartiallyHiddenSubject);
      cofDecorationCell.ElementToFocusStream.Subscribe(elementToFocusSubject.OnNext);

      return;
    }

    // An instance without an ExtraSceneryCellView stays in the hierarchy; only an error is logged.
    Debug.LogError($"Section element {instance.name} does not have Section Element View or One Type Element Section View component. Add it!");
  }

  protected override string GetNamePrefix() => "ExtraSceneriesCell";
}
