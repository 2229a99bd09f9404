/*
 * Section view model that snapshots the extra sceneries as DecorationData when it is built and
 * creates one cell view model per index. It wires each cell's activation into this section, and
 * the section's activation signal back into every cell's DisableElement.
 */
using System.Collections.Generic;
using UniRx;

public class ExtraSceneriesSectionViewModel : OneTypeElementSectionViewModel
{
  private List<DecorationData> decorations;

  private DecorationManager decorationManager;
  private CofManager cofManager;
  private PopupsManager popupsManager;
  private FocusingCenter focusingCenter;
  private IAudioManager audioManager;

  private ExtraSceneriesDataSource cofDecorationsDataSource;

  public ExtraSceneriesSectionViewModel(OneTypeElementSectionViewModel viewModel, DecorationManager decorationManager, CofManager cofManager, PopupsManager popupsManager
    , FocusingCenter focusingCenter, IAudioManager audioManager) : base(viewModel)
  {
    this.decorationManager = decorationManager;
    this.cofManager = cofManager;
    this.popupsManager = popupsManager;
    this.focusingCenter = focusingCenter;
    this.audioManager = audioManager;

    this.cofDecorationsDataSource = decorationManager.ExtraSceneriesDataSource;

    // ConvertAll makes a new list, so a later reload of the data source is not reflected here.
    this.decorations = this.cofDecorationsDataSource.CofDecorationsData.ConvertAll(x => (DecorationData)x);
  }

  public int DecorationsCount => decorations.Count;

  /// <summary>
  /// cellIndex must be below DecorationsCount, or the list indexer throws.
  /// </summary>
  public ExtraSceneryCellViewModel CreateDecorationCellViewModel(int cellIndex)
  {
    ExtraSceneryCellViewModel viewModel = new ExtraSceneryCellViewModel(decorations[cellIndex], cellIndex, popupsManager, decorationManager, cofManager, focusingCenter, audioManager);

    viewModel.ElementActivatedStream.Subscribe(ElementActivated);
    elementActivation.Subscribe(viewModel.DisableElement);

    return viewModel;
  }
}
